// Part of the stand-in for the Unity engine (not Unity's code), written from the game's calls:
// the built-in components (camera, animation, renderers, audio, particles, canvas), the animation
// curve and the attributes. Headless: they keep their state; nothing is drawn or played aloud.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>A data asset: Resources and the inspector fill hand out fresh instances.</summary>
    public class ScriptableObject : Object { }

    public interface ICanvasRaycastFilter { bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera); }

    public class Camera : Behaviour
    {
        static Camera mainCamera;
        /// <summary>The first enabled camera tagged MainCamera; one is made if the scene has none.</summary>
        public static Camera main
        {
            get
            {
                if (mainCamera != null && mainCamera.gameObject.activeInHierarchy) return mainCamera;
                mainCamera = Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera"));
                // Unity gives null when no enabled camera carries the MainCamera tag, so code here
                // that checks for a missing main camera never finds one.
                if (mainCamera == null)
                {
                    var go = new GameObject("Main Camera");
                    go.tag = "MainCamera";
                    mainCamera = go.AddComponent<Camera>();
                }
                return mainCamera;
            }
        }
        public float fieldOfView { get; set; } = 60;
        public float nearClipPlane { get; set; } = 0.3f;
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public void Render() { }
    }

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }

    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
    }

    public class AnimationState
    {
        internal float startTime;
        public string name { get; internal set; }
        public AnimationClip clip { get; internal set; }
        public float speed { get; set; } = 1;
        /// <summary>
        /// time and normalizedTime are only stored: playing a clip here moves neither, whereas
        /// Unity advances both as the clip plays.
        /// </summary>
        public float time { get; set; }
        public float normalizedTime { get; set; }
        public float length { get { return clip == null ? 0 : clip.length; } }
        public float weight { get; set; } = 1;
        public bool enabled { get; set; }
        public WrapMode wrapMode { get; set; }
    }

    /// <summary>Legacy animation: a clip "plays" for its length on the stand-in's clock.</summary>
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        AnimationClip defaultClip;
        /// <summary>
        /// Only stored: no clip starts on its own here, while Unity plays the default clip when the
        /// component starts if this is true.
        /// </summary>
        public bool playAutomatically { get; set; } = true;
        public AnimationState this[string name] { get { AnimationState s; states.TryGetValue(name, out s); return s; } }
        public void AddClip(AnimationClip c, string newName)
        {
            if (c == null) return;
            states[newName] = new AnimationState { name = newName, clip = c, wrapMode = c.wrapMode };
        }
        public bool Play(string name)
        {
            AnimationState s;
            if (!states.TryGetValue(name, out s)) return false;
            foreach (var o in states.Values) o.enabled = false;
            s.enabled = true; s.time = 0; s.startTime = Time.time;
            return true;
        }
        public void Stop(string name) { AnimationState s; if (states.TryGetValue(name, out s)) s.enabled = false; }
        public void Sample() { }
        public bool IsPlaying(string name) { AnimationState s; return states.TryGetValue(name, out s) && IsRunning(s); }
        bool IsRunning(AnimationState s)
        {
            if (!s.enabled) return false;
            if (s.wrapMode == WrapMode.Loop || s.wrapMode == WrapMode.PingPong || s.wrapMode == WrapMode.ClampForever) return true;
            return Time.time - s.startTime < s.length / Math.Max(Math.Abs(s.speed), 1e-3f);
        }
    }

    /// <summary>An animator controller: its base layer's states and their lengths (s), in order, which
    /// its placeholder asset lists as "Base Layer.state:length" lines.</summary>
    public class RuntimeAnimatorController : Object
    {
        internal readonly List<KeyValuePair<string, float>> states = new List<KeyValuePair<string, float>>();
        public RuntimeAnimatorController() { }
        internal RuntimeAnimatorController(string text)
        {
            foreach (string line in text.Split('\n'))
            {
                int colon = line.LastIndexOf(':');
                if (colon > 0) states.Add(new KeyValuePair<string, float>(line.Substring(0, colon).Trim(), float.Parse(line.Substring(colon + 1), System.Globalization.CultureInfo.InvariantCulture)));
            }
        }
    }

    public struct AnimatorStateInfo
    {
        internal int hash, shortHash;
        internal float normTime, len;
        public float normalizedTime { get { return normTime; } }
        public float length { get { return len; } }
        public bool IsName(string name) { int h = Animator.StringToHash(name); return h == hash || h == shortHash; }
        public int shortNameHash { get { return shortHash; } }
        public int nameHash { get { return hash; } }
    }

    /// <summary>Keeps parameters and plays its controller's states: the first when the controller is
    /// assigned, each for its length and then the next (the last goes back to the first). Each frame
    /// the state's time advances by the frame's time times the speed. A state played that the
    /// controller lacks lasts one second and runs on.</summary>
    public class Animator : Behaviour
    {
        static readonly List<Animator> playing = new List<Animator>();
        /// <summary>
        /// Parameters are only kept and read back; in Unity the controller's transitions test them
        /// to change state, but here no parameter moves the state machine.
        /// </summary>
        readonly Dictionary<int, object> parameters = new Dictionary<int, object>();
        RuntimeAnimatorController controller;
        int stateHash, shortHash, stateIndex = -1;
        float stateTime, stateLength = 1;
        public RuntimeAnimatorController runtimeAnimatorController
        {
            get { return controller; }
            set { controller = value; if (value != null && value.states.Count > 0) Enter(0, 0); }
        }
        public float speed { get; set; } = 1;
        public static int StringToHash(string name) { unchecked { int h = 17; foreach (char c in name ?? "") h = h * 31 + c; return h; } }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer = -1, float normalizedTime = 0f)
        {
            int i = controller == null ? -1 : controller.states.FindIndex(s => StringToHash(s.Key) == stateNameHash || StringToHash(ShortName(s.Key)) == stateNameHash);
            if (i >= 0) { Enter(i, normalizedTime); return; }
            // Unity keeps the current state and logs a warning for a state its controller lacks;
            // here the animator enters the unknown state instead.
            stateIndex = -1; stateHash = shortHash = stateNameHash; stateLength = 1; stateTime = normalizedTime;
            if (!playing.Contains(this)) playing.Add(this);
        }
        void Enter(int index, float normalizedTime)
        {
            stateIndex = index;
            stateHash = StringToHash(controller.states[index].Key);
            shortHash = StringToHash(ShortName(controller.states[index].Key));
            stateLength = controller.states[index].Value;
            stateTime = normalizedTime * stateLength;
            if (!playing.Contains(this)) playing.Add(this);
        }
        static string ShortName(string path) { return path.Substring(path.LastIndexOf('.') + 1); }
        /// <summary>One frame of the animators on active objects (PlayerLoop.Tick, after Update).</summary>
        internal static void Advance(float deltaTime)
        {
            playing.RemoveAll(a => a.destroyed);
            foreach (Animator a in playing.ToArray())
            {
                if (!a.isActiveAndEnabled) continue;
                a.stateTime += deltaTime * a.speed;
                while (a.stateIndex >= 0 && a.stateLength > 0 && a.stateTime >= a.stateLength)
                {
                    float over = a.stateTime - a.stateLength;
                    a.Enter((a.stateIndex + 1) % a.controller.states.Count, 0);
                    a.stateTime = over;
                }
            }
        }
        public void SetInteger(string name, int value) { parameters[StringToHash(name)] = value; }
        public int GetInteger(string name) { object v; return parameters.TryGetValue(StringToHash(name), out v) ? (int)v : 0; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { hash = stateHash, shortHash = shortHash, normTime = stateTime / stateLength, len = stateLength };
        }
        readonly List<float> layerWeights = new List<float> { 1 };
        public int layerCount { get { return layerWeights.Count; } }
        /// <summary>Only the base layer (0) is known.</summary>
        public int GetLayerIndex(string layerName) { return layerName == "Base Layer" ? 0 : -1; }
        public void SetLayerWeight(int layerIndex, float weight) { if (layerIndex >= 0 && layerIndex < layerWeights.Count) layerWeights[layerIndex] = weight; }
    }

    public class Renderer : Component
    {
        Material[] mats = { new Material() };
        /// <summary>
        /// The getter hands out the held array itself, and sharedMaterials the same one, so a
        /// change to an element shows in both; Unity's materials returns a new array of
        /// per-renderer copies.
        /// </summary>
        public Material[] materials { get { return mats; } set { mats = value ?? new Material[0]; } }
        public Material[] sharedMaterials { get { return mats; } set { materials = value; } }
        public bool useLightProbes { get; set; }
        public Rendering.ReflectionProbeUsage reflectionProbeUsage { get; set; }
    }
    public class MeshRenderer : Renderer { }
    public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }
    public class SkinnedMeshRenderer : Renderer
    {
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
    }
    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; } = new Mesh();
    }

    /// <summary>A particle system that "plays" for its duration on the stand-in's clock.</summary>
    public class ParticleSystem : Component
    {
        float startedAt = -1;
        public float playbackSpeed { get; set; } = 1;
        public void Play() { Play(true); }
        public void Play(bool withChildren) { startedAt = Time.time; }
    }

    public class AudioListener : Behaviour { }

    /// <summary>Keeps the clip and settings; "plays" for the clip's length on the stand-in's clock.</summary>
    public class AudioSource : Behaviour
    {
        float startedAt = -1;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1;
        public bool loop { get; set; }
        /// <summary>
        /// Only stored: nothing plays the clip when the object wakes, as Unity does when this is
        /// true and a clip is set.
        /// </summary>
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying { get { return clip != null && startedAt >= 0 && (loop || Time.time - startedAt < clip.length); } }
        public void Play() { startedAt = Time.time; }
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float volumeScale) { }
        public void Stop() { startedAt = -1; }
        /// <summary>
        /// Pause acts as Stop here, so a later Play starts the clip over; Unity's Pause keeps the
        /// position for UnPause.
        /// </summary>
        public void Pause() { startedAt = -1; }
    }

    public class Canvas : Behaviour
    {
        public static void ForceUpdateCanvases() { }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1;
        public bool interactable { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }

    public class Rigidbody : Component
    {
        bool sleeping;
        public bool isKinematic { get; set; }
        public Vector3 velocity { get; set; }
        public void Sleep() { sleeping = true; velocity = Vector3.zero; }
        public void WakeUp() { sleeping = false; }
    }

    public class Collider : Component { }
    public class BoxCollider : Collider { public bool isTrigger { get; set; } public Vector3 size { get; set; } = Vector3.one; public Vector3 center { get; set; } }

    /// <summary>No colliders are simulated: rays hit nothing.</summary>
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return false; }
    }

    public struct LayerMask
    {
        public int value;
        public static implicit operator int(LayerMask m) { return m.value; }
        public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
    }

    [Serializable]
    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    /// <summary>A curve through its keys, linear between them and constant beyond them.</summary>
    [Serializable]
    public class AnimationCurve
    {
        List<Keyframe> keyList;
        public AnimationCurve(params Keyframe[] keys) { keyList = keys.OrderBy(k => k.time).ToList(); }
        public float Evaluate(float time)
        {
            if (keyList.Count == 0) return 0;
            if (time <= keyList[0].time) return keyList[0].value;
            for (int i = 1; i < keyList.Count; i++)
                if (time <= keyList[i].time)
                {
                    Keyframe a = keyList[i - 1], b = keyList[i];
                    float span = b.time - a.time;
                    // Unity's curves interpolate with each key's tangents; these keys carry none,
                    // so values between two keys lie on a straight line.
                    return span <= 0 ? b.value : a.value + (b.value - a.value) * (time - a.time) / span;
                }
            return keyList[keyList.Count - 1].value;
        }
    }

    // ---- attributes (markers only; SerializeField also marks the fields the stand-in fills) ----
    [AttributeUsage(AttributeTargets.Field, Inherited = true)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Property, Inherited = true)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        readonly Type type;
        public RequireComponent(Type requiredComponent) { type = requiredComponent; }
        internal static IEnumerable<Type> Of(Type t)
        {
            foreach (RequireComponent r in t.GetCustomAttributes(typeof(RequireComponent), true))
                yield return r.type;
        }
    }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class TextAreaAttribute : Attribute { public TextAreaAttribute(int minLines, int maxLines) { } }
}

namespace UnityEngine.Rendering
{
    public enum ReflectionProbeUsage { Off, BlendProbes, BlendProbesAndSkybox, Simple }
}
