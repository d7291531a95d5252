using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Build, channel and saved settings of the client. The login server's address and port are
/// settings: GameMgr.Awake overwrites LOGIN_SERVER_IP with one of its own addresses only when
/// GatewayServer (mOuterServer) is off. The Setting_* values are kept in a small key=value file
/// under Application.persistentDataPath (ReadConfigFile / WriteConfigFile); the TempSetting_*
/// values hold what the login screen typed until the login server accepts it.
/// </summary>
public static class GameDefines
{
    public static string GameVersion = "1.0.0";
    public static OutputVersionDefs OutputVerDefs = OutputVersionDefs.None;
    public static string OutPutChannelsIdentity = string.Empty;

    public static bool mOuterServer = false;
    public static string LOGIN_SERVER_IP = "127.0.0.1";
    public static int LOGIN_SERVER_PORT = 7001;
    public static string WebUrl = string.Empty;
    /// <summary>
    /// The MariaDB host that GameMgr.loadRecords reads the tables from in the editor.
    /// </summary>
    public static string ConfigDbHost = "127.0.0.1";
    public static string DownloadSkipToUrl = string.Empty;

    public static string GameTouristAccount = string.Empty;
    public static string System_GuestAccount = string.Empty;

    public static bool gReconnectEnterGame = false;
    public static bool gReconnectBeginners = false;
    public static bool gReconnectUnfinishList = false;

    public static float BattleSpeed = 0.57f;

    // Saved settings
    public static bool Setting_IsGuest = true;
    public static string Setting_LoginName = string.Empty;
    public static string Setting_LoginPass = string.Empty;
    public static string Setting_LogingServer = string.Empty;
    public static bool Setting_TaskAutoPlayed = false;

    // What the login screen holds until the login server confirms it
    public static bool TempSetting_IsGuest = true;
    public static string TempSetting_LoginName = string.Empty;
    public static string TempSetting_LoginPass = string.Empty;

    public static bool ReadConfigFileStatus = false;

    /// <summary>
    /// The channel name the SDK sends in; the platform name the login server checks.
    /// </summary>
    public static string GameSDKPlatform
    {
        get { return OutputVerDefs.ToString(); }
    }

    public static string systemUDID
    {
        get { return SystemInfo.deviceUniqueIdentifier; }
    }

    /// <summary>
    /// Maps the channel id that the native SDK reports to the build's channel; it is kept as the
    /// channel identity sent with pay orders.
    /// </summary>
    public static OutputVersionDefs GetChannelsIdentity(string channelId)
    {
        OutPutChannelsIdentity = channelId ?? string.Empty;
        OutputVersionDefs defs;
        if (!string.IsNullOrEmpty(channelId) && Enum.TryParse(channelId, true, out defs))
        {
            return defs;
        }
        return OutputVersionDefs.None;
    }

    static string ConfigFilePath
    {
        get { return Path.Combine(Application.persistentDataPath, "GameConfig.txt"); }
    }

    public static void ReadConfigFile()
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        if (File.Exists(ConfigFilePath))
        {
            foreach (string line in File.ReadAllLines(ConfigFilePath))
            {
                int split = line.IndexOf('=');
                if (split > 0)
                {
                    values[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
        }
        string v;
        if (values.TryGetValue("IsGuest", out v)) Setting_IsGuest = v == "1";
        if (values.TryGetValue("LoginName", out v)) Setting_LoginName = v;
        if (values.TryGetValue("LoginPass", out v)) Setting_LoginPass = v;
        if (values.TryGetValue("LoginServer", out v)) Setting_LogingServer = v;
        if (values.TryGetValue("TaskAutoPlayed", out v)) Setting_TaskAutoPlayed = v == "1";
        if (values.TryGetValue("GuestAccount", out v)) System_GuestAccount = v;
        if (values.TryGetValue("BattleSpeed", out v)) float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out BattleSpeed);
        TempSetting_IsGuest = Setting_IsGuest;
        TempSetting_LoginName = Setting_LoginName;
        TempSetting_LoginPass = Setting_LoginPass;
        ReadConfigFileStatus = true;
    }

    public static void WriteConfigFile()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath));
        File.WriteAllLines(ConfigFilePath, new string[] {
            "IsGuest=" + (Setting_IsGuest ? "1" : "0"),
            "LoginName=" + Setting_LoginName,
            "LoginPass=" + Setting_LoginPass,
            "LoginServer=" + Setting_LogingServer,
            "TaskAutoPlayed=" + (Setting_TaskAutoPlayed ? "1" : "0"),
            "GuestAccount=" + System_GuestAccount,
            "BattleSpeed=" + BattleSpeed.ToString(System.Globalization.CultureInfo.InvariantCulture),
        });
    }
}
