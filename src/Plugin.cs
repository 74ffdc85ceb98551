using BepInEx;
using BepInEx.Logging;
using System.Runtime.CompilerServices;

namespace NotReallyAGamer;

/// <summary>
/// BepInEx loads the plugin by this attribute; the GUID here differs from PluginInfo.PLUGIN_GUID,
/// which nothing uses.
/// </summary>
[BepInPlugin("com.zenvazo.notreallyagamer", "notreallyagamer", "1.0.0")]
public class Plugin : BaseUnityPlugin
{
    // Hooking code is done here
    private void OnEnable()
    {
        On.Room.PlaySound_SoundID_float_float_float += Room_PlaySound_SoundID_float_float_float;
    }

    /// <summary>
    /// Every room sound passes through here, so the final branch must call orig unchanged.
    /// </summary>
    private void Room_PlaySound_SoundID_float_float_float(On.Room.orig_PlaySound_SoundID_float_float_float orig, Room self, SoundID soundId, float pan, float vol, float pitch)
    {
        // Inv_GO plays the ordinary death sound with the caller's pan, volume and pitch.
        if (soundId == MoreSlugcats.MoreSlugcatsEnums.MSCSoundID.Inv_GO) {
            orig(self, SoundID.UI_Slugcat_Die, pan, vol, pitch);
        } else if (soundId == MoreSlugcats.MoreSlugcatsEnums.MSCSoundID.Inv_Hit) {
            //do nothing
        } else {
            orig(self, soundId, pan, vol, pitch);
        }
    }
}
