// Part of the stand-in for the Unity engine (not Unity's code), written from the game's calls:
// Resources and the asset types. A TextAsset reads <Resources root>/<path>.bytes (or .txt); a
// GameObject is a blank prefab named after the path's last part, carrying the MonoBehaviour of
// that name where the program has one; an animator controller (Character/Controll/...) reads its
// states from its text file, if it has one; sprites, textures, audio and the like are blank placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        static string root;
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static Dictionary<string, Type> behaviourTypes;
        static int scannedAssemblies;

        /// <summary>
        /// A setting: the folder Resources.Load reads. By default found by walking up from the
        /// current directory to 011_GameData/Resources.
        /// </summary>
        public static string Root
        {
            get
            {
                if (root != null) return root;
                for (var d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
                {
                    string p = Path.Combine(d.FullName, "011_GameData", "Resources");
                    if (Directory.Exists(p)) return root = p;
                }
                return Path.Combine(Directory.GetCurrentDirectory(), "011_GameData", "Resources");
            }
            set { root = value; cache.Clear(); }
        }

        // What the folders the game loads from without naming a type hold (the asset files would say).
        static readonly Dictionary<string, Type> folderKinds = new Dictionary<string, Type>
        {
            { "Sound/", typeof(AudioClip) }, { "Music/", typeof(AudioClip) },
            { "Character/Controll/", typeof(RuntimeAnimatorController) },
            { "Character/Animation/", typeof(AnimationClip) }, { "CameraAnimation/", typeof(AnimationClip) },
        };

        public static Object Load(string path) { return Load(path, null); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance;
            string file = AssetFile(path);
            if (type == null || type == typeof(Object))
            {
                type = folderKinds.Where(k => path.StartsWith(k.Key)).Select(k => k.Value).FirstOrDefault() ?? (file != null ? typeof(TextAsset) : typeof(GameObject));
            }
            string key = type.FullName + ":" + path;
            Object o;
            if (cache.TryGetValue(key, out o) && o) return o;
            string last = path.Substring(path.LastIndexOf('/') + 1);
            if (type == typeof(TextAsset))
            {
                if (file == null) return null;
                o = new TextAsset(File.ReadAllBytes(file));
            }
            else if (type == typeof(RuntimeAnimatorController)) o = new RuntimeAnimatorController(file == null ? string.Empty : File.ReadAllText(file));
            else if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) o = Prefab(last, type);
            else if (type.IsAbstract || type == typeof(Texture)) o = new Texture2D(2, 2);
            else if (type.GetConstructor(Type.EmptyTypes) != null) o = (Object)Activator.CreateInstance(type);
            else return null;
            o.name = last;
            cache[key] = o;
            return o;
        }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

        static string AssetFile(string path)
        {
            foreach (string ext in new[] { ".bytes", ".txt", ".json", ".xml", ".csv" })
            {
                string f = Path.Combine(Root, path.Replace('/', Path.DirectorySeparatorChar) + ext);
                if (File.Exists(f)) return f;
            }
            return null;
        }

        /// <summary>A blank prefab (not in the scene; Instantiate makes live copies).</summary>
        static Object Prefab(string name, Type type)
        {
            var go = new GameObject(name, true) { prefabRoot = true };
            Type mb = BehaviourType(name);
            if (mb != null) go.AddComponent(mb);
            if (type != typeof(GameObject))
                return type.IsAbstract ? go.GetComponentRaw(type) : go.GetComponentRaw(type) ?? go.AddComponent(type);
            return go;
        }

        /// <summary>The program's MonoBehaviour of this name, searched in the loaded assemblies.</summary>
        internal static Type BehaviourType(string name)
        {
            Type t;
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (behaviourTypes != null && (behaviourTypes.TryGetValue(name, out t) || assemblies.Length == scannedAssemblies)) return t;
            scannedAssemblies = assemblies.Length;
            var map = new Dictionary<string, Type>();
            foreach (var asm in assemblies)
            {
                if (asm.IsDynamic) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                foreach (Type x in types)
                    if (typeof(MonoBehaviour).IsAssignableFrom(x) && !x.IsAbstract && !x.IsGenericTypeDefinition && !map.ContainsKey(x.Name)) map[x.Name] = x;
            }
            behaviourTypes = map;
            map.TryGetValue(name, out t);
            return t;
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset() : this(new byte[0]) { }
        internal TextAsset(byte[] data) { this.data = data; }
        public byte[] bytes { get { return data; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(data); } }
        public override string ToString() { return text; }
    }

    public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 2;
        public virtual int height { get; set; } = 2;
    }

    /// <summary>A blank texture: its pixels are kept, nothing is decoded or drawn.</summary>
    public class Texture2D : Texture
    {
        Color[] pixels;
        byte[] encoded;
        public Texture2D() : this(2, 2) { }
        public Texture2D(int width, int height) { Resize(width, height); }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { this.format = format; }
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public bool Resize(int w, int h) { width = w; height = h; pixels = new Color[Math.Max(0, w * h)]; return true; }
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Compress(bool highQuality) { }
        public void Apply() { }
        /// <summary>Keeps the bytes; nothing is decoded, the size stays.</summary>
        public bool LoadImage(byte[] data) { encoded = data; return data != null && data.Length > 0; }
        public byte[] EncodeToPNG() { return encoded ?? new byte[0]; }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
        public int depth { get; set; }
        public static RenderTexture active { get; set; }
    }

    public class Sprite : Object
    {
        public Rect rect { get; private set; } = new Rect(0, 0, 2, 2);
    }

    public class Shader : Object
    {
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; }
        public Material() : this((Shader)null) { }
        public Shader shader { get; set; }
        public void SetColor(string name, Color c) { props[name] = c; }
        public void SetTexture(string name, Texture t) { props[name] = t; }
    }

    public class Mesh : Object { }

    public class Font : Object { }

    public class AudioClip : Object
    {
        public float length { get { return 1f; } }
    }
}
