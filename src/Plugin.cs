/*
 * Saves the logger, registers the controller with IL2CPP, and creates a persistent object that
 * carries it.
 */
using BepInEx;
using BepInEx.Unity.IL2CPP;
using BepInEx.Logging;
using UnityEngine;

using Il2CppInterop.Runtime.Injection;

[BepInPlugin("Direct.PermArsenal", "PermArsenal", "1.0.0")]
public class Plugin : BasePlugin
{
    /// <summary>
    /// Load fills this from base.Log so that ArsenalController can log through a static field.
    /// </summary>
    internal static new ManualLogSource Log;

    public override void Load()
    {
        Log = base.Log;
        Log.LogInfo("==============");
        Log.LogInfo("PermArsenal Loaded!");
        Log.LogInfo("==============");

        // Registration must come before AddComponent can attach this type.
        ClassInjector.RegisterTypeInIl2Cpp<ArsenalController>();

        GameObject obj = new GameObject("PermArsenal_Release");
        // Keeps the controller alive across scene loads.
        Object.DontDestroyOnLoad(obj);
        obj.AddComponent<ArsenalController>();
    }
}
