// Stand-in for Unity's Transform and Space (UnityEngine): parent/children and local/world position, rotation and scale composed like Unity's.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { Self }

    public class Transform : Component, IEnumerable
    {
        internal Transform _parent;
        internal List<Transform> children = new List<Transform>();
        Vector3 lp = Vector3.zero;
        Quaternion lr = Quaternion.identity;
        Vector3 ls = Vector3.one;

        internal override void OnCloned() { _parent = null; children = new List<Transform>(); }

        public Transform parent { get { return _parent; } set { SetParent(value, true); } }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, _parent)) return;
            for (var k = p; !ReferenceEquals(k, null); k = k._parent)
                if (ReferenceEquals(k, this)) { Debug.LogError("'" + name + "' can't go under itself"); return; }
            Vector3 wp = position, wsc = lossyScale; Quaternion wr = rotation;
            if (!ReferenceEquals(_parent, null)) _parent.children.Remove(this);
            _parent = p;
            if (!ReferenceEquals(p, null)) p.children.Add(this);
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                localScale = ReferenceEquals(p, null) ? wsc : Div(wsc, p.lossyScale);
            }
            Engine.RefreshTree(gameObject);
        }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        // Direct children by name ("a/b" walks down); inactive children are found too.
        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/')) { t = t.FindChild(part, false); if (ReferenceEquals(t, null)) return null; }
            return t;
        }
        internal Transform FindChild(string n, bool activeOnly)
        {
            foreach (var c in children) if (c.gameObject.name == n && (!activeOnly || c.gameObject.activeInHierarchy)) return c;
            return null;
        }

        public Vector3 localPosition { get { return lp; } set { lp = value; } }
        public Quaternion localRotation { get { return lr; } set { lr = value.Normalized(); } }
        public Vector3 localScale { get { return ls; } set { ls = value; } }
        public Vector3 localEulerAngles { get { return lr.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return ReferenceEquals(_parent, null) ? lp : _parent.TransformPoint(lp); }
            set { lp = ReferenceEquals(_parent, null) ? value : _parent.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return ReferenceEquals(_parent, null) ? lr : _parent.rotation * lr; }
            set { localRotation = ReferenceEquals(_parent, null) ? value : Quaternion.Inverse(_parent.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return ReferenceEquals(_parent, null) ? ls : Vector3.Scale(_parent.lossyScale, ls); } }

        public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
        public Vector3 InverseTransformPoint(Vector3 p) { return Div(Quaternion.Inverse(rotation) * (p - position), lossyScale); }

        // Turns about the object's own axes (Space.Self is the only space src names).
        public void Rotate(float xAngle, float yAngle, float zAngle) { localRotation = lr * Quaternion.Euler(xAngle, yAngle, zAngle); }
        /// <summary>
        /// relativeTo is ignored. Space holds only Self here, and Unity's Space.Self turn is
        /// likewise local rotation times the Euler turn.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) { Rotate(xAngle, yAngle, zAngle); }

        static Vector3 Div(Vector3 a, Vector3 b)
        {
            return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
        }
    }
}
