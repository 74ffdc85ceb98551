namespace NotReallyAGamer;

/// <summary>
/// These constants are not referenced by the plugin attribute.
/// </summary>
public static class PluginInfo
{
    public const string PLUGIN_GUID = "notreallyagamer";
    public const string PLUGIN_NAME = "notreallyagamer";
    public const string PLUGIN_VERSION = "1.0.0";
}
