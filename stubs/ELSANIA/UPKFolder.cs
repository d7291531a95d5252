/*
 * Stand-in for the ELSANIA UPK library's folder packer (ELSANIA.Compress.UPK.UPKFolder), written
 * from the game's calls; not the vendor's code, nor its archive format. A ".upk" archive here is the
 * stand-in's own: a count, then for each file its path relative to the packed folder ('/'-separated),
 * its length and its bytes (BinaryWriter layout). The resource server stand-in packs with
 * PackFolder; the hot update (GameMgr.CheckResourceVersion) unpacks with UnPackFolderAsync, on a
 * background task reporting progress as (archive size, bytes read); done is when the two are
 * equal. A missing archive reports done at once. The folder last unpacked is kept in LastFolder,
 * where the AssetBundles stand-in reads the assets first.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using ELSANIA.Compress.Info;

namespace ELSANIA.Compress.UPK
{
    public static class UPKFolder
    {
        /// <summary>The folder the last archive was unpacked into, ending in '/'; null before any.</summary>
        public static string LastFolder;

        public static void PackFolder(string folder, string upkFile)
        {
            string root = Path.GetFullPath(folder);
            string[] files = Directory.Exists(root) ? Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal).ToArray() : new string[0];
            using (var w = new BinaryWriter(File.Create(upkFile)))
            {
                w.Write(files.Length);
                foreach (string f in files)
                {
                    byte[] data = File.ReadAllBytes(f);
                    w.Write(Path.GetRelativePath(root, f).Replace(Path.DirectorySeparatorChar, '/'));
                    w.Write((long)data.Length);
                    w.Write(data);
                }
            }
        }

        public static void UnPackFolderAsync(string upkFile, string outFolder, ProgressDelegate progress)
        {
            Task.Run(() =>
            {
                if (!File.Exists(upkFile))
                {
                    if (progress != null) progress(1, 1);
                    return;
                }
                string root = Path.GetFullPath(outFolder);
                using (var stream = File.OpenRead(upkFile))
                using (var r = new BinaryReader(stream))
                {
                    long size = Math.Max(1L, stream.Length);
                    try
                    {
                        for (int n = r.ReadInt32(); n > 0; n--)
                        {
                            string file = Path.GetFullPath(Path.Combine(root, r.ReadString()));
                            byte[] data = r.ReadBytes((int)r.ReadInt64());
                            if (!file.StartsWith(root, StringComparison.Ordinal)) continue;   // outside the folder: not written
                            Directory.CreateDirectory(Path.GetDirectoryName(file));
                            File.WriteAllBytes(file, data);
                            if (progress != null && stream.Position < size) progress(size, stream.Position);
                        }
                        LastFolder = outFolder;
                    }
                    catch (Exception e) when (e is IOException || e is EndOfStreamException)
                    {
                        Debug.LogError("Packed resource set " + upkFile + " is unreadable: " + e.Message);
                    }
                    if (progress != null) progress(size, size);
                }
            });
        }
    }
}
