// Plain stand-ins for the hosts: BepInEx with R2API, and the game with its MMHOOK On. hook.
using System.Reflection;

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        /// <summary>
        /// Each access makes a new ConfigFile here, unlike BepInEx, which keeps one per plugin.
        /// </summary>
        protected Configuration.ConfigFile Config => new(GetType().Name + ".cfg");
    }

    public class BepInPlugin(params object[] info) : Attribute;

    public class BepInDependency(string guid, BepInDependency.DependencyFlags flags) : Attribute
    {
        public enum DependencyFlags { HardDependency }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile(string path)
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            if (!File.Exists(path))
                File.WriteAllText(path, $"[{section}]\n{key} = {defaultValue}\n");
            var value = File.ReadLines(path).First(line => line.StartsWith(key + " =")).Split('=')[1];
            // Only enum types parse here, and section and description are ignored, unlike BepInEx,
            // which converts many types.
            return new ConfigEntry<T>((T)Enum.Parse(typeof(T), value.Trim()));
        }
    }

    public record ConfigEntry<T>(T Value);
}

namespace R2API
{
    public class R2API
    {
        public const string PluginGUID = "com.bepis.r2api";
    }
}

namespace R2API.Utils
{
    public class CommandHelper;
    public class R2APISubmoduleDependency(params string[] submodules) : Attribute;
    public class NetworkCompatibility(CompatibilityLevel level, VersionStrictness strictness) : Attribute;
    public enum CompatibilityLevel { NoNeedForSync }
    public enum VersionStrictness { DifferentModVersionsAreOk }

    public static class Reflection
    {
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T GetFieldValue<T>(this object instance, string name) => (T)instance.GetType().GetField(name, Fields).GetValue(instance);

        public static void SetFieldValue<T>(this object instance, string name, T value) => instance.GetType().GetField(name, Fields).SetValue(instance, value);
    }
}

namespace EntityStates.Captain.Weapon
{
    public class ChargeCaptainShotgun
    {
        public float fixedAge;
        private float chargeDuration = 1.2f;
        private bool released;
        public bool fired;

        public void FixedUpdate() => (On.EntityStates.Captain.Weapon.ChargeCaptainShotgun.FixedUpdate ?? ((orig, self) => orig(self)))(Tick, this);

        // One fixed tick, the button held.
        private static void Tick(ChargeCaptainShotgun self)
        {
            self.fixedAge += 0.02f;
            self.fired |= self.released;
        }
    }
}

namespace On.EntityStates.Captain.Weapon
{
    public static class ChargeCaptainShotgun
    {
        public delegate void orig_FixedUpdate(global::EntityStates.Captain.Weapon.ChargeCaptainShotgun self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.Captain.Weapon.ChargeCaptainShotgun self);
        /// <summary>
        /// A plain field holding one hook, unlike MMHOOK, where this is an event that chains hooks.
        /// </summary>
        public static hook_FixedUpdate FixedUpdate;
    }
}
