// Stand-ins for BepInEx 6 and its Il2CppInterop.
using System;

namespace BepInEx
{
    /// <summary>
    /// BepInEx exposes these arguments as GUID, Name and Version; this stub keeps none of them.
    /// </summary>
    public class BepInPlugin(string guid, string name, string version) : Attribute;
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
        public void LogError(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public Logging.ManualLogSource Log = new();
        public abstract void Load();
    }
}

namespace Il2CppInterop.Runtime.Attributes {}

namespace Il2CppInterop.Runtime.Injection
{
    public static class ClassInjector
    {
        /// <summary>
        /// The body is empty, whereas Il2CppInterop registers the managed type with the IL2CPP
        /// runtime so that it can be added as a component.
        /// </summary>
        public static void RegisterTypeInIl2Cpp<T>() {}
    }
}
