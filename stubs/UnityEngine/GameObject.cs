// Stand-in for Unity's GameObject (UnityEngine): named, tagged scene object with active flags, components, Find and SendMessage.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene = true;   // false for prefab assets (Engine.MakePrefab)
        bool _active = true;

        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (var t in components) AddComponent(t);
        }
        internal GameObject(string name, bool withTransform)
        {
            this.name = name;
            if (withTransform) { var t = new Transform(); t.gameObject = this; components.Add(t); transform = t; }
            Engine.objects.Add(this);
        }

        public Transform transform { get; internal set; }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Null on a new object and any string is accepted; Unity starts each object as "Untagged"
        /// and throws when given a tag the project does not define.
        /// </summary>
        public string tag { get; set; }

        public bool activeSelf { get { return _active; } }
        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || !_active) return false;
                var p = transform.parent;
                return ReferenceEquals(p, null) ? inScene : p.gameObject.activeInHierarchy;
            }
        }
        internal void SetActiveRaw(bool v) { _active = v; }

        public void SetActive(bool value)
        {
            // A destroyed object ignores the call here; Unity throws a MissingReferenceException
            // when a destroyed object is used this way.
            if (_active == value || destroyed) return;
            _active = value;
            Engine.RefreshTree(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return transform;
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            var mb = c as MonoBehaviour;
            if (mb != null) Engine.Refresh(mb);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T) return (T)(object)c;
            return default(T);
        }
        // By class name (the class or one of its bases), as Unity's string lookup.
        public Component GetComponent(string type)
        {
            foreach (var c in components)
                for (var t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                    if (t.Name == type || t.FullName == type) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            var l = new List<T>();
            foreach (var c in components) if (c is T) l.Add((T)(object)c);
            return l.ToArray();
        }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            var l = new List<T>();
            Collect(this, l, includeInactive, true);
            return l.Count > 0 ? l[0] : default(T);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var l = new List<T>();
            Collect(this, l, includeInactive, false);
            return l.ToArray();
        }
        static bool Collect<T>(GameObject go, List<T> l, bool includeInactive, bool firstOnly)
        {
            if (!includeInactive && !go.activeInHierarchy) return false;
            foreach (var c in go.components)
                if (c is T) { l.Add((T)(object)c); if (firstOnly) return true; }
            foreach (var ch in go.transform.children.ToArray())
                if (Collect(ch.gameObject, l, includeInactive, firstOnly)) return true;
            return false;
        }
        public T GetComponentInParent<T>()
        {
            for (var t = transform; !ReferenceEquals(t, null); t = t.parent)
            {
                var c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        // Only active objects; "a/b" walks children by name, a leading "/" asks for a root object.
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool rooted = name.StartsWith("/");
            var parts = name.Trim('/').Split('/');
            foreach (var go in Engine.objects.ToArray())
            {
                if (go.name != parts[0] || !go.activeInHierarchy) continue;
                if (rooted && !ReferenceEquals(go.transform.parent, null)) continue;
                var t = go.transform;
                for (int i = 1; i < parts.Length && !ReferenceEquals(t, null); i++) t = t.FindChild(parts[i], true);
                if (!ReferenceEquals(t, null)) return t.gameObject;
            }
            return null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var l = new List<GameObject>();
            // Any tag string is matched as given, so an undefined tag gives an empty array here;
            // Unity throws for a tag the project does not define.
            foreach (var go in Engine.objects) if (go.tag == tag && go.activeInHierarchy) l.Add(go);
            return l.ToArray();
        }

        public void SendMessage(string methodName) { Engine.SendMessage(this, methodName, null, false); }
        public void SendMessage(string methodName, object value) { Engine.SendMessage(this, methodName, value, true); }
    }
}
