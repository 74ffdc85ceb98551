// Plain stand-in for the game, BepInEx and the On.Room hook; Host loads and runs the plugin.
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are discarded here; BepInEx keeps the GUID, name and version on the attribute.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin { }
}

namespace BepInEx.Logging { public class ManualLogSource { } }

namespace MoreSlugcats
{
    public static class MoreSlugcatsEnums
    {
        public static class MSCSoundID
        {
            public static readonly SoundID Inv_GO = new("Inv_GO"), Inv_Hit = new("Inv_Hit");
        }
    }
}

namespace On
{
    public static class Room
    {
        public delegate void orig_PlaySound_SoundID_float_float_float(global::Room self, SoundID soundId, float pan, float vol, float pitch);

        internal static orig_PlaySound_SoundID_float_float_float play = (self, soundId, pan, vol, pitch) => Console.WriteLine($"{soundId.Name} {pan} {vol} {pitch}");

        public static event Action<orig_PlaySound_SoundID_float_float_float, global::Room, SoundID, float, float, float> PlaySound_SoundID_float_float_float
        {
            add { var orig = play; play = (self, soundId, pan, vol, pitch) => value(orig, self, soundId, pan, vol, pitch); }
            // Removing a hook does nothing here, unlike MonoMod hook events, which detach the
            // handler.
            remove { }
        }
    }
}

public record SoundID(string Name) { public static readonly SoundID UI_Slugcat_Die = new("UI_Slugcat_Die"); }

public class Room
{
    public void PlaySound(SoundID soundId, float pan, float vol, float pitch) => On.Room.play(this, soundId, pan, vol, pitch);
}

static class Host
{
    static void Main(string[] args)
    {
        foreach (var type in Assembly.LoadFrom(args[0]).GetTypes())
            if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
                type.GetMethod("OnEnable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
        for (int i = 1; i < args.Length; i += 4)
            new Room().PlaySound(new SoundID(args[i]), float.Parse(args[i + 1]), float.Parse(args[i + 2]), float.Parse(args[i + 3]));
    }
}
