/*
 * File helpers of the hot update: the local folders downloaded resources go to, and the MD5 of a
 * file (compared with the server's list to see whether it must be fetched again).
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class Util
{
    /// <summary>Folder of the downloaded resources, ending in '/'.</summary>
    public static string DataPath
    {
        get { return Application.persistentDataPath + "/"; }
    }

    /// <summary>Folder of the resource sets (one sub-folder per ResourceName), ending in '/'.</summary>
    public static string DataPath_NEW
    {
        get { return Application.persistentDataPath + "/res/"; }
    }

    /// <summary>Lower-case hex MD5 of a file's bytes.</summary>
    public static string md5file(string file)
    {
        using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
        using (MD5 md5 = MD5.Create())
        {
            byte[] hash = md5.ComputeHash(fs);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
