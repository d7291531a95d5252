/// <summary>
/// The game's log: GameMgr.Awake sets EnableLog from its IsOpenDebug switch. Log and LogWarning are
/// written only while it is on; errors are always written.
/// </summary>
public class Debug
{
    public static bool EnableLog = true;

    public static void Log(object message)
    {
        if (EnableLog)
        {
            UnityEngine.Debug.Log(message);
        }
    }

    public static void LogWarning(object message)
    {
        if (EnableLog)
        {
            UnityEngine.Debug.LogWarning(message);
        }
    }

    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }
}
