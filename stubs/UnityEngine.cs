// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
}

public class GameObject
{
    internal static List<GameObject> live = [];
    internal List<Component> components = [];
    internal bool kept;
    public string name;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        live.Add(this);
    }

    /// <summary>
    /// Matches the exact name on any live object, whereas Unity's Find also accepts a path and
    /// skips inactive objects.
    /// </summary>
    public static GameObject Find(string name) => live.Find(o => o.name == name);

    public T AddComponent<T>() where T : Component
    {
        // No Awake or OnEnable runs, unlike Unity, which calls Awake as soon as a component is
        // added.
        T component = (T)Activator.CreateInstance(typeof(T), IntPtr.Zero);
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public static void Frame()
    {
        // Stands in for one player-loop tick by calling only a non-public instance Update; Unity
        // also calls a public one, runs Start before the first Update and skips disabled
        // behaviours.
        foreach (Component component in live.SelectMany(o => o.components))
            component.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class Component(IntPtr ptr)
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Transform(IntPtr ptr) : Component(ptr)
{
    public Transform parent;
    /// <summary>
    /// Only direct children match here, whereas Unity's Transform.Find also resolves paths such as
    /// "a/b".
    /// </summary>
    public Transform Find(string name) => GameObject.live.Find(o => o.transform.parent == this && o.name == name)?.transform;
}

public class MonoBehaviour(IntPtr ptr) : Component(ptr);

public class Animator(IntPtr ptr) : Component(ptr)
{
    /// <summary>
    /// This starts false, whereas a component added in Unity is enabled by default.
    /// </summary>
    public bool enabled;
    public (string, int, float) played;
    /// <summary>
    /// Only records its arguments, whereas Unity's Animator would start the named state.
    /// </summary>
    public void Play(string stateName, int layer, float normalizedTime) => played = (stateName, layer, normalizedTime);
}
