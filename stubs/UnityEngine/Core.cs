// Part of the stand-in for the Unity engine (not Unity's code), written from the game's calls.
// Headless: nothing is drawn. Object, GameObject, Component, Behaviour, MonoBehaviour, the life
// cycle (Awake/OnEnable/Start/Update/LateUpdate/OnDisable/OnDestroy), coroutines, Invoke,
// SendMessage, and PlayerLoop, the frame driver that the Player and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Object
    {
        static int nextId;
        readonly int id = ++nextId;
        string objName = "";
        internal bool destroyed;
        internal bool dontDestroyOnLoad;

        public virtual string name { get { return objName; } set { objName = value; } }
        public override int GetHashCode() { return id; }
        public override bool Equals(object other) { return ReferenceEquals(this, other) || (other == null && destroyed); }
        public override string ToString() { return (name ?? "") + " (" + GetType().FullName + ")"; }

        // Unity's null check: a destroyed object compares equal to null.
        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }

        public static Object Instantiate(Object original) { return EngineCore.Clone(original, null, false); }
        public static Object Instantiate(Object original, Transform parent) { return EngineCore.Clone(original, parent, false); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return EngineCore.Clone(original, parent, instantiateInWorldSpace); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Instantiate(original, position, rotation, null);
        }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            Object o = EngineCore.Clone(original, parent, true);
            Transform t = o is GameObject ? ((GameObject)o).transform : o is Component ? ((Component)o).transform : null;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return o;
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            if (t <= 0f) EngineCore.pendingDestroy.Add(obj);
            else EngineCore.timedDestroy.Add(new KeyValuePair<float, Object>(Time.time + t, obj));
        }
        public static void DestroyImmediate(Object obj) { EngineCore.DestroyNow(obj); }
        public static void DestroyObject(Object obj) { Destroy(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNull(target)) return;
            GameObject go = target as GameObject ?? (target is Component ? ((Component)target).gameObject : null);
            // Unity keeps across scene loads only root objects and components on them, and warns
            // for a child; here a child's call marks its root instead, and with it the whole tree.
            if (go != null) go.transform.root.gameObject.dontDestroyOnLoad = true;
            target.dontDestroyOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
        public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }
        public static Object[] FindObjectsOfType(Type type)
        {
            var list = new List<Object>();
            foreach (GameObject go in EngineCore.objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) list.Add(go);
                foreach (Component c in go.components)
                    if (type.IsInstanceOfType(c) && !c.destroyed) list.Add(c);
            }
            return list.ToArray();
        }
    }

    /// <summary>The scene graph and the engine's bookkeeping (not a Unity type).</summary>
    internal static class EngineCore
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<KeyValuePair<float, Object>> timedDestroy = new List<KeyValuePair<float, Object>>();
        internal const int MaxAutoDepth = 3;
        internal static int autoDepth;

        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        /// <summary>The method a message of this name reaches on this type: the most derived one, non-public too.</summary>
        internal static MethodInfo FindMethod(Type type, string name, int argc)
        {
            string key = type.FullName + "|" + name + "|" + argc;
            MethodInfo m;
            lock (methods)
            {
                if (methods.TryGetValue(key, out m)) return m;
                for (Type t = type; t != null && t != typeof(Component) && t != typeof(object); t = t.BaseType)
                {
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc && !x.IsGenericMethodDefinition);
                    if (m != null) break;
                }
                methods[key] = m;
            }
            return m;
        }

        /// <summary>Calls a message on a component as the engine does: an exception is logged, not thrown.</summary>
        internal static bool Call(Component c, string name, object[] args = null)
        {
            MethodInfo m = FindMethod(c.GetType(), name, args == null ? 0 : args.Length);
            if (m == null && args != null && args.Length == 1) m = FindMethod(c.GetType(), name, 0);
            if (m == null) return false;
            if (m.GetParameters().Length == 0) args = null;
            try
            {
                object r = m.Invoke(c, args);
                if (r is IEnumerator && c is MonoBehaviour) ((MonoBehaviour)c).StartCoroutine((IEnumerator)r);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return true;
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null) { DestroyGameObject(go, true); return; }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform) { DestroyGameObject(c.gameObject, true); return; }
                DestroyComponent(c);
                return;
            }
            obj.destroyed = true;
        }

        static void DestroyGameObject(GameObject go, bool detach)
        {
            if (go.destroyed) return;
            bool wasActive = go.activeInHierarchy;
            foreach (Transform child in go.transform.children.ToArray()) DestroyGameObject(child.gameObject, false);
            foreach (Component c in go.components.ToArray())
                if (!(c is Transform)) DestroyComponent(c, wasActive);
            if (detach && go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            go.transform.destroyed = true;
            go.destroyed = true;
            objects.Remove(go);
        }

        static void DestroyComponent(Component c, bool? active = null)
        {
            if (c.destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                if ((active ?? c.gameObject.activeInHierarchy) && mb.enabled && mb.enabledCalled) { mb.enabledCalled = false; Call(mb, "OnDisable"); }
                if (mb.awoken) Call(mb, "OnDestroy");
                mb.StopAllCoroutines();
                mb.CancelInvoke();
                behaviours.Remove(mb);
            }
            c.gameObject.components.Remove(c);
            c.destroyed = true;
        }

        /// <summary>Awake (once) and OnEnable for the behaviours of a hierarchy that has become active.</summary>
        internal static void Activate(GameObject go)
        {
            if (go.destroyed || !go.activeInHierarchy || go.isAsset) return;
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.destroyed || !go.activeInHierarchy) continue;
                if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
                if (mb.enabled && !mb.enabledCalled && !mb.destroyed && go.activeInHierarchy) { mb.enabledCalled = true; Call(mb, "OnEnable"); }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Activate(child.gameObject);
        }

        /// <summary>OnDisable for the behaviours of a hierarchy that has become inactive; their coroutines stop.</summary>
        internal static void Deactivate(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Deactivate(child.gameObject);
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.destroyed) continue;
                mb.StopAllCoroutines();
                if (mb.enabledCalled) { mb.enabledCalled = false; Call(mb, "OnDisable"); }
            }
        }

        /// <summary>The stand-in's own types (their fields are its own, not a prefab's).</summary>
        internal static bool IsEngineType(Type t)
        {
            return t.Namespace != null && (t.Namespace == "UnityEngine" || t.Namespace.StartsWith("UnityEngine."));
        }

        internal static bool IsUnityObjectType(Type t)
        {
            return typeof(Object).IsAssignableFrom(t);
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            // Unity serializes no dictionaries, sets or other generic collections but List<T>: a copy
            // keeps its own, as its field initializer made it.
            if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() != typeof(List<>)) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (IsSerialized(f)) yield return f;
        }

        /// <summary>
        /// What a prefab would have wired: serialized fields of Unity object types that are still null
        /// get blank objects (a child named after the field carrying that component), arrays and lists
        /// empty ones, strings "", but for those the code fills itself. Bounded by MaxAutoDepth.
        /// </summary>
        internal static void FillFields(Component c)
        {
            if (!(c is MonoBehaviour) || IsEngineType(c.GetType())) return;
            if (autoDepth >= MaxAutoDepth) return;
            autoDepth++;
            try
            {
                foreach (FieldInfo f in SerializedFields(c.GetType()))
                {
                    Array sized = f.GetValue(c) as Array;
                    // An array the code sizes itself holds as many parts in the prefab.
                    if (sized != null && sized.Rank == 1 && IsUnityObjectType(f.FieldType.GetElementType()))
                        for (int i = 0; i < sized.Length; i++)
                            if (sized.GetValue(i) == null) sized.SetValue(Blank(f.FieldType.GetElementType(), f.Name + i, c), i);
                    if (f.GetValue(c) != null) continue;
                    FieldUse use = UseOf(c.GetType(), f);
                    // A field the code compares to null and fills itself stays null, as the prefab left it.
                    if ((use & (FieldUse.NullChecked | FieldUse.Stored)) == (FieldUse.NullChecked | FieldUse.Stored) && IsUnityObjectType(f.FieldType)) continue;
                    object v = (use & FieldUse.Prefab) != 0 ? BlankPrefab(f.FieldType, f.Name, c) : Blank(f.FieldType, f.Name, c, use);
                    if (v != null) f.SetValue(c, v);
                    if (v != null && PlayerLoop.FieldFilled != null) PlayerLoop.FieldFilled(c, f);
                }
            }
            finally { autoDepth--; }
        }

        /// <summary>What a type's own methods do with one of its fields, read from their IL.</summary>
        [Flags]
        internal enum FieldUse
        {
            None = 0,
            Prefab = 1,        // handed to Object.Instantiate: it holds a prefab, outside the scene
            NullChecked = 2,   // compared to null
            Stored = 4,        // assigned
            Shown = 8,         // field(.gameObject).SetActive(a parameter), or SetActive(true) where no other field is hidden (a tab switch)
            Parent = 16,       // field(.transform).parent read
            Grandparent = 32,  // field(.transform).parent.parent read
            ShownTrue = 64, Hidden = 128,   // SetActive(true), SetActive(false): read per method
        }

        sealed class TypeUses
        {
            internal readonly Dictionary<FieldInfo, FieldUse> fields = new Dictionary<FieldInfo, FieldUse>();
            internal bool showsItself;   // gameObject.SetActive(true) outside Awake/OnEnable/Start
        }

        static readonly Dictionary<Type, TypeUses> typeUses = new Dictionary<Type, TypeUses>();

        internal static FieldUse UseOf(Type type, FieldInfo f)
        {
            FieldUse u;
            return Uses(type).fields.TryGetValue(f, out u) ? u : FieldUse.None;
        }

        /// <summary>
        /// Reads the IL of the type's own methods (and its base types' up to the engine's) for the
        /// uses of its fields that a prefab's layout answers: a load of the field followed closely by
        /// a call to Instantiate, a null check, a store, SetActive, .parent.
        /// </summary>
        static TypeUses Uses(Type type)
        {
            TypeUses uses;
            if (typeUses.TryGetValue(type, out uses)) return uses;
            uses = new TypeUses();
            for (Type t = type; t != null && !IsEngineType(t) && t != typeof(object); t = t.BaseType)
                foreach (MethodBase m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Cast<MethodBase>()
                             .Concat(t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)))
                {
                    byte[] il;
                    try { il = m.GetMethodBody() == null ? null : m.GetMethodBody().GetILAsByteArray(); } catch (Exception) { il = null; }
                    if (il == null) continue;
                    Type[] generic = Generic(t), methodGeneric = m.IsGenericMethod ? m.GetGenericArguments() : null;
                    Func<int, MethodBase> callee = at => at + 5 <= il.Length && (il[at] == 0x28 || il[at] == 0x6F)
                        ? Resolve(() => m.Module.ResolveMethod(BitConverter.ToInt32(il, at + 1), generic, methodGeneric)) ?? typeof(object).GetMethod("GetType") : null;
                    Func<int, string> call = at => { MethodBase c = callee(at); return c == null ? null : c.Name; };
                    bool lifeCycle = m.Name == "Awake" || m.Name == "OnEnable" || m.Name == "Start";
                    var shownTrue = new HashSet<FieldInfo>();
                    var hidden = new HashSet<FieldInfo>();
                    for (int i = 0; i + 5 <= il.Length; i++)
                    {
                        // this.gameObject.SetActive(true)
                        if (il[i] == 0x02 && !lifeCycle && call(i + 1) == "get_gameObject" && i + 7 <= il.Length && il[i + 6] == 0x17 && call(i + 7) == "SetActive")
                            uses.showsItself = true;
                        if (il[i] != 0x7B && il[i] != 0x7D) continue; // ldfld, stfld
                        FieldInfo f = Resolve(() => m.Module.ResolveField(BitConverter.ToInt32(il, i + 1), generic, null));
                        if (f == null) continue;
                        FieldUse u = il[i] == 0x7D ? FieldUse.Stored : Use(il, i + 5, callee, f);
                        // A Transform (or a GameObject's .transform) handed to Instantiate is the parent, not the prefab.
                        if (!typeof(Transform).IsAssignableFrom(f.FieldType))
                        {
                            bool asTransform = false;
                            for (int j = i + 5; il[i] == 0x7B && j + 5 <= il.Length && j <= i + 20; j++)
                            {
                                string name = call(j);
                                if (name == null) continue;
                                if (j == i + 5 && name == "get_transform") asTransform = true;
                                MethodBase target = name != "Instantiate" ? null : Resolve(() => m.Module.ResolveMethod(BitConverter.ToInt32(il, j + 1), generic, methodGeneric));
                                if (target != null && target.DeclaringType == typeof(Object))
                                {
                                    if (!asTransform || !target.GetParameters().Any(p => p.ParameterType == typeof(Transform))) u |= FieldUse.Prefab;
                                    break;
                                }
                            }
                        }
                        if ((u & FieldUse.ShownTrue) != 0) shownTrue.Add(f);
                        if ((u & FieldUse.Hidden) != 0) hidden.Add(f);
                        Add(uses, f, u & ~(FieldUse.ShownTrue | FieldUse.Hidden));
                    }
                    foreach (FieldInfo f in shownTrue)
                        if (!hidden.Any(h => h != f)) Add(uses, f, FieldUse.Shown);
                }
            typeUses[type] = uses;
            return uses;
        }

        static void Add(TypeUses uses, FieldInfo f, FieldUse u)
        {
            FieldUse had;
            uses.fields.TryGetValue(f, out had);
            if ((had | u) != had) uses.fields[f] = had | u;
        }

        /// <summary>What the IL right after a load of the field (at i) does with it.</summary>
        static FieldUse Use(byte[] il, int i, Func<int, MethodBase> callee, FieldInfo f)
        {
            Func<int, string> call = at => { MethodBase c = callee(at); return c == null ? null : c.Name; };
            int n = il.Length;
            if (i >= n) return FieldUse.None;
            if (il[i] == 0x2C || il[i] == 0x2D || il[i] == 0x39 || il[i] == 0x3A || call(i) == "op_Implicit"
                || (il[i] == 0x14 && (call(i + 1) == "op_Equality" || call(i + 1) == "op_Inequality")))
                return FieldUse.NullChecked;
            int parents = 0;
            for (string name; (name = call(i)) == "get_transform" || name == "get_gameObject" || name == "get_parent"; i += 5)
                if (name == "get_parent") parents++;
            if (parents > 0) return parents > 1 ? FieldUse.Parent | FieldUse.Grandparent : FieldUse.Parent;
            if (i >= n) return FieldUse.None;
            // SetActive(true or false), or SetActive(a parameter), as a toggle's handler passes it on.
            if (il[i] == 0x17 && call(i + 1) == "SetActive") return FieldUse.ShownTrue;
            if (il[i] == 0x16 && call(i + 1) == "SetActive") return FieldUse.Hidden;
            if (il[i] >= 0x03 && il[i] <= 0x05 && call(i + 1) == "SetActive") return FieldUse.Shown;
            if (i + 1 < n && il[i] == 0x0E && call(i + 2) == "SetActive") return FieldUse.Shown;   // ldarg.s
            return FieldUse.None;
        }

        static Type[] Generic(Type t) { return t.IsGenericType ? t.GetGenericArguments() : null; }
        static T Resolve<T>(Func<T> f) where T : class
        {
            try { return f(); } catch (Exception) { return null; }
        }

        /// <summary>A blank prefab for a field that holds one: outside the scene, with no life cycle until instantiated.</summary>
        static object BlankPrefab(Type t, string fieldName, Component owner)
        {
            if (t != typeof(GameObject) && (!typeof(Component).IsAssignableFrom(t) || t.IsAbstract)) return null;
            var go = new GameObject(fieldName, true);
            prefabOwners.Add(go, owner.transform);
            return t == typeof(GameObject) ? (object)go : t == typeof(Transform) || t == typeof(RectTransform) ? go.transform : go.AddComponent(t);
        }

        /// <summary>The object whose field holds a blank prefab (a template of that window's), and so its copies'.</summary>
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<GameObject, Transform> prefabOwners = new System.Runtime.CompilerServices.ConditionalWeakTable<GameObject, Transform>();

        /// <summary>The parent; above a blank prefab, the object whose field holds it.</summary>
        static Transform Up(Transform t)
        {
            Transform owner;
            return t.parent ?? (prefabOwners.TryGetValue(t.gameObject, out owner) ? owner : null);
        }

        /// <summary>A part of type t in the tree under root, outside the parts of the owner's type and
        /// those held.</summary>
        static Component Part(Transform root, Type t, Type ownerType, HashSet<Object> held)
        {
            foreach (Transform child in root.children)
            {
                if (child.gameObject.GetComponentRaw(ownerType) != null) continue;
                Component c = child.gameObject.GetComponentRaw(t);
                if (c != null && !held.Contains(c)) return c;
                if ((c = Part(child, t, ownerType, held)) != null) return c;
            }
            return null;
        }

        static object Blank(Type t, string fieldName, Component owner, FieldUse use = FieldUse.None)
        {
            if (t == typeof(string)) return "";
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
            if (t == typeof(GameObject)) return NewChild(owner, fieldName, use).gameObject;
            if (t == typeof(Transform) || t == typeof(RectTransform)) return NewChild(owner, fieldName, use);
            if (typeof(Component).IsAssignableFrom(t))
            {
                if (t.IsAbstract || t.IsInterface) return null;
                if (typeof(MonoBehaviour).IsAssignableFrom(t) && !IsEngineType(t))
                {
                    // A scene-level manager that already stands as a root is what the scene would have referenced.
                    MonoBehaviour found = behaviours.FirstOrDefault(b => b.GetType() == t && !b.destroyed && !b.gameObject.isAsset && b.transform.parent == null);
                    if (found != null) return found;
                    // A reference to the window or panel that holds this part is wired to that holder.
                    for (Transform up = Up(owner.transform); up != null; up = Up(up))
                        if (up.gameObject.GetComponentRaw(t) != null) return up.gameObject.GetComponentRaw(t);
                    // A reference to another panel of the same prefab (a part with parts of its own) is
                    // wired to that panel: the nearest, not one that another field of the owner holds
                    // or that a part of the owner's own type holds (a sibling's own).
                    var held = new HashSet<Object>(SerializedFields(owner.GetType()).Select(x => x.GetValue(owner) as Object).Where(x => !ReferenceEquals(x, null)));
                    bool panel = SerializedFields(t).Any(x => x.FieldType == typeof(GameObject) || (typeof(Component).IsAssignableFrom(x.FieldType)));
                    for (Transform up = owner.transform; panel && up != null; up = up.gameObject.prefabRoot ? null : Up(up))
                    {
                        Component part = Part(up, t, owner.GetType(), held);
                        if (part != null) return part;
                    }
                }
                GameObject go = NewChild(owner, fieldName, use).gameObject;
                // A panel of the program's that the code shows itself (the owner's code, or its own) starts hidden.
                if (typeof(MonoBehaviour).IsAssignableFrom(t) && !IsEngineType(t) && ((use & FieldUse.Shown) != 0 || Uses(t).showsItself)) go.activeSelfValue = false;
                return go.AddComponent(t);
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                if (t.IsAbstract || t.GetConstructor(Type.EmptyTypes) == null) return null;
                Object o = (Object)Activator.CreateInstance(t);
                o.name = fieldName;
                return o;
            }
            // A curve left blank is the identity from (0,0) to (1,1), so what it remaps stays as it is.
            if (t == typeof(AnimationCurve)) return new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
            if (typeof(Events.UnityEventBase).IsAssignableFrom(t) && !t.IsAbstract) return Activator.CreateInstance(t);
            return null;
        }

        /// <summary>A blank object named after a missing one, carrying the program's MonoBehaviour of that name if any.</summary>
        internal static GameObject NewNamed(string name, Transform parent, bool active)
        {
            var go = new GameObject(name, parent != null && parent.gameObject.isAsset);
            Type mb = Resources.BehaviourType(name);
            if (mb != null && !active) go.activeSelfValue = false;
            go.transform.SetParent(parent, false);
            if (mb != null)
            {
                autoDepth++;
                try { go.AddComponent(mb); }
                finally { autoDepth--; }
            }
            return go;
        }

        /// <summary>A blank child named after the field; one whose .parent (or .parent.parent) the code
        /// reads stands in holders of its own (NameHolder, NameHolder2), as a prefab's layout has it.</summary>
        static Transform NewChild(Component owner, string name, FieldUse use = FieldUse.None)
        {
            Transform parent = owner.transform;
            for (int h = (use & FieldUse.Grandparent) != 0 ? 2 : (use & FieldUse.Parent) != 0 ? 1 : 0; h > 0; h--)
                parent = NewChild(parent, name + "Holder" + (h > 1 ? h.ToString() : ""));
            return NewChild(parent, name);
        }
        static Transform NewChild(Transform parent, string name)
        {
            var go = new GameObject(name, parent.gameObject.isAsset);
            go.transform.SetParent(parent, false);
            return go.transform;
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Transform parent, bool worldPositionStays)
        {
            if (ReferenceEquals(original, null)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original is Component ? ((Component)original).gameObject : null);
            if (srcGo == null)
            {
                Object copy = (Object)Activator.CreateInstance(original.GetType());
                // Unity copies only serialized data and leaves other fields at their initializers;
                // here every writable field is copied except UnityEvents, and with no map the
                // arrays, lists and references are shared with the original.
                CopyAllFields(original, copy, null);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(srcGo, map);
            // The blank prefabs that parts of the tree hold (the prefab's own templates) are copied with it.
            for (bool more = true; more;)
            {
                more = false;
                foreach (Object part in map.Keys.Where(k => k is MonoBehaviour).ToArray())
                    foreach (FieldInfo f in SerializedFields(part.GetType()))
                    {
                        Object v = f.GetValue(part) as Object;
                        GameObject template = v as GameObject ?? (v is Component ? ((Component)v).gameObject : null);
                        Transform owner;
                        if (template == null || map.ContainsKey(template) || !prefabOwners.TryGetValue(template, out owner) || !map.ContainsKey(owner)) continue;
                        prefabOwners.Add(CloneTree(template, map), (Transform)map[owner]);
                        more = true;
                    }
            }
            clone.name = srcGo.name + "(Clone)";
            clone.prefabRoot = srcGo.prefabRoot;
            Transform templateOwner;
            if (prefabOwners.TryGetValue(srcGo, out templateOwner)) prefabOwners.Add(clone, templateOwner);
            foreach (var pair in map.ToArray())
                if (pair.Key is MonoBehaviour) { CopySerialized((Component)pair.Key, (Component)pair.Value, map); CopyPersistentCalls(pair.Key, pair.Value, map); }
                else if (pair.Key is Component && !(pair.Key is Transform)) CopyAllFields(pair.Key, pair.Value, map);
            clone.transform.localPosition = srcGo.transform.localPosition;
            clone.transform.localRotation = srcGo.transform.localRotation;
            clone.transform.localScale = srcGo.transform.localScale;
            if (parent != null) clone.transform.SetParent(parent, worldPositionStays);
            // Fields the bound left null in the template are wired in the copy, as the prefab would hold them.
            foreach (Object o in map.Values.ToArray()) if (o is MonoBehaviour) FillFields((Component)o);
            SetAsset(clone, false);
            Activate(clone);
            return map[original];
        }

        static void SetAsset(GameObject go, bool asset)
        {
            go.isAsset = asset;
            if (!asset && !objects.Contains(go)) objects.Add(go);
            foreach (Component c in go.components)
                if (c is MonoBehaviour && !asset && !behaviours.Contains((MonoBehaviour)c)) behaviours.Add((MonoBehaviour)c);
            foreach (Transform child in go.transform.children) SetAsset(child.gameObject, asset);
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, true);
            go.activeSelfValue = src.activeSelf;
            go.tag = src.tag;
            go.layer = src.layer;
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.CopyLocal(src.transform);
            foreach (Component c in src.components)
            {
                if (c is Transform) continue;
                Component nc = go.AddComponentRaw(c.GetType());
                if (c is Behaviour) ((Behaviour)nc).enabledValue = ((Behaviour)c).enabled;
                map[c] = nc;
            }
            foreach (Transform child in src.transform.children)
            {
                GameObject cc = CloneTree(child.gameObject, map);
                cc.transform.parentValue = go.transform;
                go.transform.children.Add(cc.transform);
            }
            return go;
        }

        static object Remap(object v, Dictionary<Object, Object> map)
        {
            if (map == null || v == null) return v;
            Object o = v as Object;
            if (!ReferenceEquals(o, null)) { Object r; return map.TryGetValue(o, out r) ? r : v; }
            Array a = v as Array;
            if (a != null && IsUnityObjectType(a.GetType().GetElementType()))
            {
                Array na = (Array)a.Clone();
                for (int i = 0; i < na.Length; i++) na.SetValue(Remap(na.GetValue(i), map), i);
                return na;
            }
            IList l = v as IList;
            if (l != null && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList nl = (IList)Activator.CreateInstance(v.GetType());
                foreach (object x in l) nl.Add(Remap(x, map));
                return nl;
            }
            return v;
        }

        static void CopySerialized(Component src, Component dst, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in SerializedFields(src.GetType()))
                f.SetValue(dst, Remap(f.GetValue(src), map));
        }

        /// <summary>The persistent listeners of the component's events, each called on its target's copy
        /// where the target is copied too.</summary>
        static void CopyPersistentCalls(object src, object dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var from = f.GetValue(src) as Events.UnityEventBase;
                    var to = f.GetValue(dst) as Events.UnityEventBase;
                    if (from == null || to == null || to == from) continue;
                    foreach (Delegate d in from.persistent)
                    {
                        object target = Remap(d.Target, map);
                        to.persistent.Add(target == d.Target ? d : Delegate.CreateDelegate(d.GetType(), target, d.Method));
                    }
                }
        }

        static void CopyAllFields(object src, object dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly)
                    {
                        object v = f.GetValue(src);
                        if (v is Events.UnityEventBase) continue;
                        f.SetValue(dst, Remap(v, map));
                    }
        }

        [ThreadStatic] internal static GameObject constructing;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool isAsset;
        internal bool prefabRoot;   // a prefab's root, or a copy of one: the bound of its parts' references
        Transform transformValue;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            // Every object gets a RectTransform here, where Unity gives a plain Transform to
            // objects not made for UI; so a RectTransform lookup on any object finds its
            // transform.
            transformValue = (Transform)AddComponentRaw(typeof(RectTransform));
            if (!asset) EngineCore.objects.Add(this);
        }

        public Transform transform { get { return transformValue; } }
        public GameObject gameObject { get { return this; } }
        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transformValue; t != null; t = t.parent)
                    if (!t.gameObject.activeSelfValue) return false;
                return !destroyed;
            }
        }

        public void SetActive(bool value)
        {
            if (destroyed || activeSelfValue == value) return;
            bool parentActive = transformValue.parent == null || transformValue.parent.gameObject.activeInHierarchy;
            if (!value && parentActive && !isAsset) EngineCore.Deactivate(this);
            activeSelfValue = value;
            if (value && parentActive) EngineCore.Activate(this);
        }
        /// <summary>
        /// Unity's obsolete SetActiveRecursively also sets each descendant's own active flag; here
        /// only this object's flag changes, so an inactive child stays inactive when the parent
        /// turns on.
        /// </summary>
        public void SetActiveRecursively(bool state) { SetActive(state); }

        internal Component AddComponentRaw(Type type)
        {
            EngineCore.constructing = this;
            Component c;
            try { c = (Component)Activator.CreateInstance(type, true); }
            finally { EngineCore.constructing = null; }
            c.gameObjectValue = this;
            components.Add(c);
            if (c is MonoBehaviour && !isAsset) EngineCore.behaviours.Add((MonoBehaviour)c);
            return c;
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform) || componentType == typeof(RectTransform)) return transformValue;
            if (componentType.IsAbstract || componentType.IsInterface) return null;
            foreach (Type req in RequireComponent.Of(componentType))
                if (GetComponentRaw(req) == null && !req.IsAbstract) AddComponent(req);
            Component c = AddComponentRaw(componentType);
            // Unity's AddComponent leaves fields as their initializers set them; here null
            // serialized fields are filled first, so Awake and OnEnable already see blank parts in
            // them.
            EngineCore.FillFields(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && !isAsset && activeInHierarchy)
            {
                mb.awoken = true;
                EngineCore.Call(mb, "Awake");
                if (mb.enabled && !mb.destroyed && activeInHierarchy && !mb.enabledCalled) { mb.enabledCalled = true; EngineCore.Call(mb, "OnEnable"); }
            }
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        internal Component GetComponentRaw(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }
        /// <summary>A missing component is created, as the prefab would have carried it (bounded).</summary>
        public Component GetComponent(Type type)
        {
            Component c = GetComponentRaw(type);
            // Unity returns null for a component the object lacks; here a concrete component type
            // is added instead, up to MaxAutoDepth nested creations, so null comes back for
            // abstract, interface and non-component types and at that bound.
            if (c != null || type.IsAbstract || type.IsInterface || !typeof(Component).IsAssignableFrom(type) || EngineCore.autoDepth >= EngineCore.MaxAutoDepth) return c;
            EngineCore.autoDepth++;
            try { return AddComponent(type); }
            finally { EngineCore.autoDepth--; }
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        /// <summary>None in the tree: one is made on this object, as GetComponent makes it (the prefab carried it).</summary>
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            // Unity returns null when neither this object nor any descendant has the component;
            // here a search that falls short adds one to this object through GetComponent.
            return ComponentInChildrenRaw(type, includeInactive) ?? GetComponent(type);
        }
        Component ComponentInChildrenRaw(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            Component c = GetComponentRaw(type);
            if (c != null) return c;
            foreach (Transform child in transform.children)
            {
                c = child.gameObject.ComponentInChildrenRaw(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }
        public T[] GetComponents<T>() { return components.Where(c => c is T && !c.destroyed).Cast<T>().ToArray(); }
        public Component[] GetComponents(Type type) { return components.Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToArray(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            CollectInChildren(list, includeInactive);
            return list.ToArray();
        }
        void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in components) if (c is T && !c.destroyed) list.Add((T)(object)c);
            foreach (Transform child in transform.children.ToArray()) child.gameObject.CollectInChildren(list, includeInactive);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.destroyed) continue;
                if (EngineCore.Call(c, methodName, new[] { value })) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            // Unlike Unity, which logs an error under RequireReceiver when no component in the
            // tree takes the message, options is ignored here and a broadcast with no receiver
            // passes silently.
            if (!activeInHierarchy) return;
            SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
            foreach (Transform child in transform.children.ToArray()) child.gameObject.BroadcastMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
        }

        /// <summary>Finds an active object by name or path; a missing one is created at the root (the scene would have held it).</summary>
        public static GameObject Find(string name)
        {
            string path = name.TrimStart('/');
            string first = path.Split('/')[0];
            foreach (GameObject go in EngineCore.objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                if (path.Contains("/"))
                {
                    if (go.transform.parent != null || go.name != first) continue;
                    Transform t = go.transform.FindRaw(path.Substring(first.Length + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                else if (go.name == name) return go;
            }
            // An object that stands there inactive is not missing: Unity's Find does not see it.
            if (EngineCore.autoDepth >= EngineCore.MaxAutoDepth || EngineCore.objects.Any(g => !g.destroyed && g.name == path.Substring(path.LastIndexOf('/') + 1))) return null;
            var root = EngineCore.objects.FirstOrDefault(g => !g.destroyed && g.transform.parent == null && g.name == first) ?? EngineCore.NewNamed(first, null, true);
            return path.Contains("/") ? root.transform.Find(path.Substring(first.Length + 1)).gameObject : root;
        }
    }

    public class Component : Object
    {
        internal GameObject gameObjectValue;
        protected Component() { gameObjectValue = EngineCore.constructing; }

        public GameObject gameObject { get { return gameObjectValue; } }
        public Transform transform { get { return gameObjectValue == null ? null : gameObjectValue.transform; } }
        public override string name
        {
            get { return gameObjectValue == null ? base.name : gameObjectValue.name; }
            set { if (gameObjectValue == null) base.name = value; else gameObjectValue.name = value; }
        }
        /// <summary>
        /// Any tag string is compared here; Unity reports an error for a tag that is not defined in
        /// the project.
        /// </summary>
        public bool CompareTag(string tag) { return gameObject.tag == tag; }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }

        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        internal bool enabledValue = true;
        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb == null || gameObject == null || gameObject.isAsset || !gameObject.activeInHierarchy || destroyed) return;
                if (value && !mb.enabledCalled) { mb.enabledCalled = true; EngineCore.Call(mb, "OnEnable"); }
                else if (!value && mb.enabledCalled) { mb.enabledCalled = false; EngineCore.Call(mb, "OnDisable"); }
            }
        }
        public bool isActiveAndEnabled { get { return enabledValue && gameObject != null && gameObject.activeInHierarchy && !destroyed; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, enabledCalled;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<InvokeEntry> invokes = new List<InvokeEntry>();

        internal class InvokeEntry { public string method; public float at; public float rate; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!gameObject.activeInHierarchy || destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            coroutines.Add(co);
            Coroutine.All.Add(co);
            co.Step();
            return co;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = EngineCore.FindMethod(GetType(), methodName, value == null ? 0 : 1) ?? EngineCore.FindMethod(GetType(), methodName, 1);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            object r = m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            var co = StartCoroutine((IEnumerator)r);
            if (co != null) co.methodName = methodName;
            return co;
        }
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine co in coroutines.ToArray()) if (co.methodName == methodName) co.Stop();
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
        public void StopAllCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray()) co.Stop();
        }

        public void Invoke(string methodName, float time) { invokes.Add(new InvokeEntry { method = methodName, at = Time.time + time, rate = -1 }); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { invokes.Add(new InvokeEntry { method = methodName, at = Time.time + time, rate = repeatRate }); }
        public void CancelInvoke() { invokes.Clear(); }
        public void CancelInvoke(string methodName) { invokes.RemoveAll(i => i.method == methodName); }
        public bool IsInvoking(string methodName) { return invokes.Any(i => i.method == methodName); }

        internal void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToArray())
            {
                if (destroyed || !invokes.Contains(e) || Time.time + 1e-5f < e.at) continue;
                if (e.rate > 0) e.at += Mathf.Max(e.rate, Time.deltaTime);
                else invokes.Remove(e);
                if (!EngineCore.Call(this, e.method)) Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + e.method + " couldn't be called.");
            }
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    /// <summary>
    /// Nothing waits on a fixed step here: Coroutine.Ready treats this like any other yielded
    /// object, so the routine resumes in the next frame's update phase, not right after FixedUpdate
    /// as in Unity.
    /// </summary>
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    /// <summary>A running coroutine: a stack of IEnumerators and what the top one waits for.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal static readonly List<Coroutine> All = new List<Coroutine>();
        readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal readonly IEnumerator Root;
        internal string methodName;
        internal bool done;
        object waitFor;
        float waitUntil;
        int stepFrame = -1;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; Root = routine; stack.Push(routine); }

        internal void Stop()
        {
            done = true;
            owner.coroutines.Remove(this);
            All.Remove(this);
        }

        /// <summary>True when the coroutine may run in this phase of the frame.</summary>
        internal bool Ready(bool endOfFrame)
        {
            object w = waitFor;
            if (done) return false;
            if (endOfFrame) return w is WaitForEndOfFrame;
            if (stepFrame == Time.frameCount || w is WaitForEndOfFrame) return false;
            if (w is WaitForSeconds) return Time.time + 1e-5f >= waitUntil;
            if (w is Coroutine) return ((Coroutine)w).done;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            return true;
        }

        internal void Step()
        {
            stepFrame = Time.frameCount;
            waitFor = null;
            while (!done)
            {
                if (owner.destroyed) { Stop(); return; }
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (!more)
                {
                    stack.Pop();
                    if (stack.Count == 0) { Stop(); return; }
                    continue;
                }
                object cur = top.Current;
                if (cur is IEnumerator) { stack.Push((IEnumerator)cur); continue; }
                waitFor = cur;
                if (cur is WaitForSeconds) waitUntil = Time.time + ((WaitForSeconds)cur).seconds;
                return;
            }
        }
    }

    /// <summary>
    /// The frame driver (not a Unity type: the one member Unity itself lacks). Each Tick advances
    /// Time by a fixed step and runs one frame: Start, Invoke, Update, coroutines, LateUpdate,
    /// end-of-frame coroutines, then the destroys due.
    /// </summary>
    public static class PlayerLoop
    {
        /// <summary>Exceptions the engine caught in the game's callbacks (also logged), oldest first.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();

        /// <summary>Called with each inspector field given a blank part (owner, field), so that the
        /// Player gives the part the prefab's values.</summary>
        public static Action<Component, FieldInfo> FieldFilled;

        public static void Run(int frames)
        {
            for (int i = 0; i < frames; i++) Tick();
        }

        public static void Tick()
        {
            Time.Advance();
            MonoBehaviour[] all = EngineCore.behaviours.ToArray();
            foreach (MonoBehaviour mb in all)
                if (!mb.started && mb.isActiveAndEnabled && mb.awoken) { mb.started = true; EngineCore.Call(mb, "Start"); }
            foreach (MonoBehaviour mb in all)
                if (!mb.destroyed && mb.invokes.Count > 0) mb.RunInvokes();
            // FixedUpdate runs exactly once per Tick, after the invokes and before Update; Unity
            // runs it at its own fixed rate, zero or more times a frame, apart from the frame
            // rate.
            foreach (MonoBehaviour mb in all)
                if (mb.started && mb.isActiveAndEnabled) EngineCore.Call(mb, "FixedUpdate");
            foreach (MonoBehaviour mb in all)
                if (mb.started && mb.isActiveAndEnabled) EngineCore.Call(mb, "Update");
            foreach (Coroutine co in Coroutine.All.ToArray()) if (co.Ready(false)) co.Step();
            Animator.Advance(Time.deltaTime);
            WWW.Poll();
            foreach (MonoBehaviour mb in all)
                if (mb.started && mb.isActiveAndEnabled) EngineCore.Call(mb, "LateUpdate");
            foreach (Coroutine co in Coroutine.All.ToArray()) if (co.Ready(true)) co.Step();
            foreach (var td in EngineCore.timedDestroy.ToArray())
                if (Time.time + 1e-5f >= td.Key) { EngineCore.timedDestroy.Remove(td); EngineCore.pendingDestroy.Add(td.Value); }
            while (EngineCore.pendingDestroy.Count > 0)
            {
                Object[] due = EngineCore.pendingDestroy.ToArray();
                EngineCore.pendingDestroy.Clear();
                foreach (Object o in due) EngineCore.DestroyNow(o);
            }
        }
    }
}
