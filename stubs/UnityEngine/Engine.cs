// Part of the stand-in for the Unity engine (not Unity's code), written from the game's calls:
// Time, Application, Screen, SystemInfo, Input, Debug, WWW, AsyncOperation and the scene manager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>The fixed step each frame of PlayerLoop.Tick advances the clock by.</summary>
        public static float Step = 1f / 30f;
        public static float time { get; private set; }
        /// <summary>
        /// Unlike Unity, which measures each frame's real duration, this stub sets it to the fixed
        /// Step times timeScale on every Advance.
        /// </summary>
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Unlike Unity, which reads the real clock, this stub returns the simulated unscaledTime,
        /// so it grows by Step per frame whatever the wall time.
        /// </summary>
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        internal static void Advance()
        {
            frameCount++;
            unscaledTime += Step;
            deltaTime = Step * timeScale;
            time += deltaTime;
        }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        static string dataPath;
        /// <summary>A setting: false unless the Player or a test sets it.</summary>
        public static bool isEditor { get; set; }
        /// <summary>A setting; by default a folder under the temp directory.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (dataPath == null) dataPath = Path.Combine(Path.GetTempPath(), "unity-standin", "persistent");
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            // Unlike Unity, where this path is read-only, the stub lets it be set.
            set { dataPath = value; }
        }
        /// <summary>
        /// Unlike Unity, where this is read-only and reflects the device, the stub's value is
        /// settable and fixed until set.
        /// </summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        /// <summary>
        /// Unlike Unity, which opens the URL, this stub only logs it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
        /// <summary>Logs; the Player decides when the run ends.</summary>
        public static void Quit() { Debug.Log("Application.Quit"); }
    }

    /// <summary>
    /// Kept in a JSON file under Application.persistentDataPath; every change is written at once,
    /// as Save would write it.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
        static Dictionary<string, string> Values
        {
            get
            {
                string path = FilePath;
                if (values != null && loadedFrom == path) return values;
                loadedFrom = path;
                values = File.Exists(path) ? System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
                return values;
            }
        }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; Save(); }
        public static string GetString(string key, string defaultValue) { string v; return Values.TryGetValue(key, out v) ? v : defaultValue; }
        public static void Save() { File.WriteAllText(FilePath, System.Text.Json.JsonSerializer.Serialize(Values)); }
    }

    public static class Screen
    {
        /// <summary>
        /// Unlike Unity, where width and height are read-only and come from the display, these are
        /// settable and default to 1280 by 720.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = -2;
    }

    public static class SleepTimeout { public const int NeverSleep = -1; }

    public static class SystemInfo
    {
        static string id;
        /// <summary>Stable per machine: derived from the machine and user names.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (id != null) return id;
                using (var md5 = System.Security.Cryptography.MD5.Create())
                {
                    byte[] h = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                    id = BitConverter.ToString(h).Replace("-", "").ToLowerInvariant();
                }
                return id;
            }
        }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
    }

    public enum KeyCode { None = 0, Escape = 27 }

    /// <summary>No keys, mouse or touches: nothing is pressed in a headless run.</summary>
    public static class Input
    {
        public static bool GetKeyUp(KeyCode key) { return false; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
        public static void LogException(Exception exception)
        {
            // Unlike Unity, which only logs the exception, this stub also adds it to
            // PlayerLoop.Exceptions.
            PlayerLoop.Exceptions.Add(exception);
            Console.WriteLine("Exception: " + exception);
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal int doneFrame;
        /// <summary>
        /// Unlike Unity, where isDone follows the real load, every operation here reports done from
        /// the next frame on.
        /// </summary>
        internal AsyncOperation() { doneFrame = Time.frameCount + 1; }
        public virtual bool isDone { get { return Time.frameCount >= doneFrame; } }
    }

    /// <summary>
    /// WWW over HTTP to this machine only (127.0.0.1 / localhost) and local files; any other host
    /// gets an error. Yielded from a coroutine it waits until the answer is in.
    /// </summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        static readonly List<WWW> running = new List<WWW>();
        readonly Task<byte[]> task;
        byte[] data;
        string err;
        bool done;

        public string url { get; private set; }
        public WWW(string url) : this(url, (byte[])null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri)) { Fail("Malformed URL: " + url); return; }
            if (uri.IsFile)
            {
                try { data = File.ReadAllBytes(uri.LocalPath); } catch (Exception e) { err = e.Message; }
                done = true;
                return;
            }
            if ((uri.Scheme != "http" && uri.Scheme != "https") || !(uri.IsLoopback || uri.Host == "localhost"))
            {
                Fail("WWW stand-in: only 127.0.0.1/localhost is reachable, not " + uri.Host);
                return;
            }
            task = Fetch(uri, postData, headers);
            running.Add(this);
        }
        void Fail(string message) { err = message; done = true; Debug.LogWarning(message); }

        static async Task<byte[]> Fetch(Uri uri, byte[] post, Dictionary<string, string> headers)
        {
            var req = new HttpRequestMessage(post == null ? HttpMethod.Get : HttpMethod.Post, uri);
            if (post != null) req.Content = new ByteArrayContent(post);
            if (headers != null) foreach (var h in headers) req.Headers.TryAddWithoutValidation(h.Key, h.Value);
            HttpResponseMessage resp = await client.SendAsync(req).ConfigureAwait(false);
            byte[] body = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            if (!resp.IsSuccessStatusCode) throw new HttpRequestException((int)resp.StatusCode + " " + resp.ReasonPhrase);
            return body;
        }

        void Check()
        {
            if (done || task == null || !task.IsCompleted) return;
            if (task.IsFaulted) err = (task.Exception.InnerException ?? task.Exception).Message;
            else if (task.IsCanceled) err = "Request timeout";
            else data = task.Result;
            done = true;
            running.Remove(this);
        }
        internal static void Poll() { foreach (WWW w in running.ToArray()) w.Check(); }

        public bool isDone { get { Check(); return done; } }
        public override bool keepWaiting { get { return !isDone; } }
        public string error { get { Check(); return err; } }
        public byte[] bytes { get { Check(); return data ?? new byte[0]; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
        public Texture2D texture { get { var t = new Texture2D(2, 2); t.LoadImage(bytes); return t; } }
        public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? ""); }
        public void Dispose() { running.Remove(this); data = null; done = true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal int handle;
        internal string sceneName;
        public string name { get { return sceneName; } }
    }

    /// <summary>
    /// Scene files are not written: loading a scene records it (empty) and unloading forgets it.
    /// A Single load destroys the root objects not marked DontDestroyOnLoad, as Unity does.
    /// </summary>
    public static class SceneManager
    {
        internal static readonly List<Scene> loaded = new List<Scene> { new Scene { handle = 1, sceneName = "Boot" } };
        static int nextHandle = 2;
        public static AsyncOperation LoadSceneAsync(string name, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in EngineCore.objects.ToArray())
                    if (!go.destroyed && go.transform.parent == null && !go.dontDestroyOnLoad) Object.Destroy(go);
                loaded.Clear();
            }
            loaded.Add(new Scene { handle = nextHandle++, sceneName = name });
            return new AsyncOperation();
        }
        public static AsyncOperation UnloadSceneAsync(string name)
        {
            int i = loaded.FindIndex(s => s.name == name);
            if (i >= 0 && loaded.Count > 1) loaded.RemoveAt(i);
            return new AsyncOperation();
        }
    }
}
