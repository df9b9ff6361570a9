// Stand-in for Unity's Component, Behaviour and MonoBehaviour (UnityEngine): parts attached to a GameObject; MonoBehaviour messages are found by the Engine.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public bool CompareTag(string t) { return gameObject.tag == t; }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return gameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
        public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }

        // A copy for Instantiate; engine components with arrays or links override OnCloned.
        internal Component CloneComponent(GameObject owner)
        {
            var c = (Component)CloneObject();
            c.gameObject = owner;
            var mb = c as MonoBehaviour;
            if (mb != null) { mb.awoken = false; mb.started = false; mb.live = false; }
            c.OnCloned();
            return c;
        }
        internal virtual void OnCloned() { }
    }

    public class Behaviour : Component
    {
        bool _enabled = true;
        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                var mb = this as MonoBehaviour;
                if (mb != null) Engine.Refresh(mb);
            }
        }
        public bool isActiveAndEnabled { get { return _enabled && !destroyed && gameObject != null && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        // Engine state: Awake ran, Start ran, OnEnable is in effect (last message was OnEnable).
        internal bool awoken, started, live;

        public void StopAllCoroutines() { }
        public static void print(object message) { Debug.Log(message); }
    }
}
