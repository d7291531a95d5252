/*
 * The unpacker of a resource set downloaded by the hot update (a ".upk" archive). Unpacking runs
 * on a background task and reports progress as (archive size, bytes done); done is when the two
 * are equal. The archive's packed format is the game's own and is not read here: an archive that
 * is present is left as it is, and its progress is reported done at once, as for a missing one.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;
using ELSANIA.Compress.Info;

namespace ELSANIA.Compress.UPK
{
    public static class UPKFolder
    {
        public static void UnPackFolderAsync(string upkFile, string outFolder, ProgressDelegate progress)
        {
            Task.Run(() =>
            {
                long size = File.Exists(upkFile) ? Math.Max(1L, new FileInfo(upkFile).Length) : 1L;
                if (File.Exists(upkFile))
                {
                    Debug.LogWarning("Packed resource set " + upkFile + " is not unpacked here.");
                }
                if (progress != null)
                {
                    progress(size, size);
                }
            });
        }
    }
}
