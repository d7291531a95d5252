/*
 * Stand-in for the Google Play expansion-file (OBB) downloader plug-in, written from the game's
 * calls; not the vendor's code. Like the channel-SDK stand-in it plays the Android device: the
 * expansion folder is <Application.persistentDataPath>/obb, the main expansion file is the
 * main.*.obb found there, and FetchOBB (Google Play's download) puts a blank placeholder main.1.obb
 * there, so the next start finds it (the real downloader restarts the app; nothing restarts here).
 */
using System;
using System.IO;
using UnityEngine;

public static class GooglePlayDownloader
{
    static string ExpansionFolder
    {
        get { return Path.Combine(Application.persistentDataPath, "obb"); }
    }

    public static bool RunningOnAndroid()
    {
        return true;
    }

    public static string GetExpansionFilePath()
    {
        Directory.CreateDirectory(ExpansionFolder);
        return ExpansionFolder;
    }

    public static string GetMainOBBPath(string expansionFilePath)
    {
        if (!Directory.Exists(expansionFilePath))
        {
            return null;
        }
        string[] found = Directory.GetFiles(expansionFilePath, "main.*.obb");
        return found.Length > 0 ? found[0] : null;
    }

    public static void FetchOBB()
    {
        string path = Path.Combine(GetExpansionFilePath(), "main.1.obb");
        File.WriteAllBytes(path, new byte[0]);
        Console.WriteLine("[GooglePlayDownloader stand-in] FetchOBB: blank placeholder " + path + "; found on the next start");
    }
}
