/*
 * Downloads the files of a hot update. Initialize makes the worker, which listens for
 * ADD_DOWNLOAD_FILE (url, local file) and fetches each file on a background task; the counters
 * tell how many files were asked for, how many arrived and how many failed.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

public class UpdateWorkder
{
    private static readonly HttpClient Client = new HttpClient();

    private int mTotalDownFile;
    private int mTotalFinishCount;
    private int mTotalFailCount;

    public int TotalDownFile { get { return mTotalDownFile; } }
    public int TotalFinishCount { get { return mTotalFinishCount; } }
    public int TotalFailCount { get { return mTotalFailCount; } }

    public static UpdateWorkder Initialize()
    {
        UpdateWorkder worker = new UpdateWorkder();
        GameEvent.EventDispatcher.AddEventListener<string, string>(GameEvent.EventConst.ADD_DOWNLOAD_FILE, worker.AddDownloadFile);
        return worker;
    }

    /// <summary>Starts a new round of downloads from zero.</summary>
    public void Reset()
    {
        mTotalDownFile = 0;
        mTotalFinishCount = 0;
        mTotalFailCount = 0;
    }

    /// <summary>Every file asked for has arrived or failed.</summary>
    public bool IsDownEnd()
    {
        return mTotalFinishCount + mTotalFailCount >= mTotalDownFile;
    }

    /// <summary>Every file asked for has arrived.</summary>
    public bool IsDownFinish()
    {
        return mTotalFinishCount >= mTotalDownFile;
    }

    private void AddDownloadFile(string url, string file)
    {
        Interlocked.Increment(ref mTotalDownFile);
        Task.Run(async () =>
        {
            try
            {
                byte[] data = await Client.GetByteArrayAsync(url);
                string dir = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllBytes(file, data);
                Interlocked.Increment(ref mTotalFinishCount);
            }
            catch (Exception e)
            {
                Debug.LogError("Download of " + url + " failed: " + e.Message);
                Interlocked.Increment(ref mTotalFailCount);
            }
        });
    }
}
