// Stand-in for Unity's player loop (UnityEngine): host API `Engine` (not Unity's) - scene list, frame Step, script messages, Destroy/Instantiate, log and caught exceptions.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Advertisements;

namespace UnityEngine
{
    public static partial class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();

        // Host API.
        public static IReadOnlyList<GameObject> Objects { get { return objects; } }
        public static readonly List<string> Log = new List<string>();
        public static readonly List<Exception> Exceptions = new List<Exception>();

        // One frame: Start (first time), Update, physics, LateUpdate, over a snapshot of the scene.
        public static void Step(float dt)
        {
            Time.Advance(dt);
            var mbs = new List<MonoBehaviour>();
            foreach (var go in objects.ToArray())
                foreach (var c in go.components.ToArray())
                {
                    var mb = c as MonoBehaviour;
                    if (mb != null) mbs.Add(mb);
                    else if (c is AudioSource) ((AudioSource)c).Tick();
                    else if (c is ParticleSystem) ((ParticleSystem)c).Tick();
                }
            foreach (var mb in mbs)
                if (mb.live && !mb.started) { mb.started = true; Call(mb, Handlers(mb).Start, null); }
            foreach (var mb in mbs)
                if (mb.live && mb.started) Call(mb, Handlers(mb).Update, null);
            // The physics step runs after every Update here, while Unity runs its physics before
            // Update in each frame.
            PhysicsStep();
            foreach (var mb in mbs)
                if (mb.live && mb.started) Call(mb, Handlers(mb).LateUpdate, null);
        }

        // A fresh, empty world: objects, contacts, time, input, ads, application flags, log.
        public static void Reset()
        {
            foreach (var go in objects)
            {
                go.destroyed = true;
                foreach (var c in go.components) { c.destroyed = true; var mb = c as MonoBehaviour; if (mb != null) mb.live = false; }
            }
            objects.Clear();
            touching.Clear();
            Log.Clear();
            Exceptions.Clear();
            Time.Reset();
            Input.Reset();
            Application.Reset();
            Advertisement.Reset();
            RenderSettings.Reset();
        }

        // Turns an object into a prefab asset: out of the scene, never found, no messages; Instantiate clones it into the scene.
        public static GameObject MakePrefab(GameObject go)
        {
            foreach (var g in Subtree(go)) objects.Remove(g);
            if (!ReferenceEquals(go.transform.parent, null)) go.transform.SetParent(null, false);
            go.inScene = false;
            RefreshTree(go);
            return go;
        }

        internal static void Write(string line) { Log.Add(line); }

        internal static void Report(Exception e, MonoBehaviour mb, string method)
        {
            Exceptions.Add(e);
            Write("Exception: " + e.GetType().Name + ": " + e.Message + " (in " + mb.GetType().Name + "." + method + " on '" + mb.gameObject.name + "')");
        }

        // ---- messages ----

        internal sealed class Msgs { public MethodInfo Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, Enter, Stay, Exit; }
        static readonly Dictionary<Type, Msgs> msgCache = new Dictionary<Type, Msgs>();
        static readonly Dictionary<(Type, string, Type), MethodInfo> sendCache = new Dictionary<(Type, string, Type), MethodInfo>();
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Msgs Handlers(MonoBehaviour mb)
        {
            var t = mb.GetType();
            Msgs m;
            if (!msgCache.TryGetValue(t, out m))
            {
                m = new Msgs
                {
                    Awake = Find(t, "Awake", null, false), OnEnable = Find(t, "OnEnable", null, false), Start = Find(t, "Start", null, false),
                    Update = Find(t, "Update", null, false), LateUpdate = Find(t, "LateUpdate", null, false),
                    OnDisable = Find(t, "OnDisable", null, false), OnDestroy = Find(t, "OnDestroy", null, false),
                    Enter = Find(t, "OnCollisionEnter", typeof(Collision), false), Stay = Find(t, "OnCollisionStay", typeof(Collision), false),
                    Exit = Find(t, "OnCollisionExit", typeof(Collision), false),
                };
                msgCache[t] = m;
            }
            return m;
        }

        // The most derived method of that name (private too) taking no parameter or one that accepts argType.
        static MethodInfo Find(Type t, string name, Type argType, bool nullArg)
        {
            for (var k = t; k != null && k != typeof(MonoBehaviour); k = k.BaseType)
                foreach (var m in k.GetMethods(All))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    var ps = m.GetParameters();
                    if (ps.Length == 0) return m;
                    if (ps.Length != 1) continue;
                    var pt = ps[0].ParameterType;
                    if (argType != null ? pt.IsAssignableFrom(argType) : nullArg && (!pt.IsValueType || Nullable.GetUnderlyingType(pt) != null)) return m;
                }
            return null;
        }

        static void Call(MonoBehaviour mb, MethodInfo m, object arg)
        {
            if (m == null || mb.destroyed) return;
            try { m.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null); }
            catch (Exception e) { Report(e, mb, m.Name); }
        }

        // Unity sends no message to an inactive object; disabled behaviours still receive it.
        internal static void SendMessage(GameObject go, string name, object arg, bool hasArg)
        {
            bool received = false;
            if (go.activeInHierarchy)
                foreach (var c in go.components.ToArray())
                {
                    var mb = c as MonoBehaviour;
                    if (mb == null || mb.destroyed) continue;
                    var key = (mb.GetType(), name, arg == null ? null : arg.GetType());
                    MethodInfo m;
                    if (!sendCache.TryGetValue(key, out m)) sendCache[key] = m = Find(key.Item1, name, key.Item3, true);
                    if (m == null) continue;
                    received = true;
                    Call(mb, m, arg);
                }
            if (!received) Debug.LogError("nothing on '" + go.name + "' takes the message " + name);
        }

        // Brings a behaviour's messages in line with its state: Awake once the object is active, then OnEnable/OnDisable.
        internal static void Refresh(MonoBehaviour mb)
        {
            if (mb.destroyed || ReferenceEquals(mb.gameObject, null)) return;
            bool active = mb.gameObject.activeInHierarchy;
            if (active && !mb.awoken) { mb.awoken = true; Call(mb, Handlers(mb).Awake, null); active = mb.gameObject.activeInHierarchy; }
            bool want = active && mb.enabled && !mb.destroyed;
            if (want == mb.live) return;
            mb.live = want;
            Call(mb, want ? Handlers(mb).OnEnable : Handlers(mb).OnDisable, null);
        }

        internal static void RefreshTree(GameObject root)
        {
            foreach (var go in Subtree(root))
                foreach (var c in go.components.ToArray())
                {
                    var mb = c as MonoBehaviour;
                    if (mb != null) Refresh(mb);
                }
        }

        // The object and its descendants, parent first, depth first.
        internal static List<GameObject> Subtree(GameObject root)
        {
            var l = new List<GameObject>();
            AddTree(root.transform, l);
            return l;
        }
        static void AddTree(Transform t, List<GameObject> l)
        {
            l.Add(t.gameObject);
            foreach (var ch in t.children) AddTree(ch, l);
        }

        // ---- Destroy / Instantiate ----

        internal static void Destroy(Object obj)
        {
            // Everything below happens at once, like DestroyImmediate; Unity's Destroy leaves the
            // object in place until the end of the current frame.
            if (Object.IsNull(obj)) return;
            var go = obj as GameObject;
            var comp = obj as Component;
            if (go != null)
            {
                var all = Subtree(go);
                foreach (var g in all)
                    foreach (var c in g.components.ToArray())
                    {
                        var mb = c as MonoBehaviour;
                        if (mb != null && mb.live) { mb.live = false; Call(mb, Handlers(mb).OnDisable, null); }
                    }
                foreach (var g in all)
                    foreach (var c in g.components.ToArray())
                    {
                        var mb = c as MonoBehaviour;
                        if (mb != null && mb.awoken) Call(mb, Handlers(mb).OnDestroy, null);
                    }
                foreach (var g in all)
                {
                    g.destroyed = true;
                    foreach (var c in g.components) c.destroyed = true;
                    objects.Remove(g);
                }
                var p = go.transform._parent;
                if (!ReferenceEquals(p, null)) p.children.Remove(go.transform);
            }
            else if (comp is Transform)
                Debug.LogError("a Transform goes only with its object '" + comp.name + "'");
            else if (comp != null)
            {
                var mb = comp as MonoBehaviour;
                if (mb != null && mb.live) { mb.live = false; Call(mb, Handlers(mb).OnDisable, null); }
                if (mb != null && mb.awoken) Call(mb, Handlers(mb).OnDestroy, null);
                comp.gameObject.components.Remove(comp);
                comp.destroyed = true;
            }
            else obj.destroyed = true;
        }

        // A GameObject (or a component's object) is deep-copied with copies of its components; other objects are copied plainly.
        internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("nothing to copy");
            var comp = original as Component;
            var src = original as GameObject ?? (comp != null ? comp.gameObject : null);
            if (src == null) return original.CloneObject();
            var clone = CloneTree(src, null);
            clone.transform.localPosition = position;
            clone.transform.localRotation = rotation;
            RefreshTree(clone);
            return comp != null ? clone.components[src.components.IndexOf(comp)] : (Object)clone;
        }

        static GameObject CloneTree(GameObject src, Transform parent)
        {
            // The copy keeps the source's name unchanged; Unity's Instantiate appends "(Clone)" to
            // the copy's name.
            var go = new GameObject(src.name, false);
            go.tag = src.tag;
            go.SetActiveRaw(src.activeSelf);
            foreach (var c in src.components)
            {
                var k = c.CloneComponent(go);
                go.components.Add(k);
                if (k is Transform) go.transform = (Transform)k;
            }
            if (!ReferenceEquals(parent, null)) { go.transform._parent = parent; parent.children.Add(go.transform); }
            foreach (var ch in src.transform.children.ToArray()) CloneTree(ch.gameObject, go.transform);
            return go;
        }
    }
}
