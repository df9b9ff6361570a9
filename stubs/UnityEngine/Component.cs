// Stand-in for Unity's Component, Behaviour and MonoBehaviour (UnityEngine): parts attached to a GameObject; MonoBehaviour messages are found by the Engine.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }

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
    }
}
