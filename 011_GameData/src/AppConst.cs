/*
 * Names the hot update builds its paths from: the app's folder on the update server and the
 * resource set of this build (set by GameMgr.LoadGameInfo from the channel and version).
 */
public static class AppConst
{
    public const string AppName = "GameData";

    /// <summary>Resource set of this build, e.g. "android_google_1.0.0".</summary>
    public static string ResourceName = string.Empty;
}
