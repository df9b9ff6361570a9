// Stand-in for Unity's physics parts (UnityEngine): Collider, BoxCollider, Rigidbody, Collision, ContactPoint, Bounds, and the Engine's box-overlap step that sends OnCollisionEnter/Stay/Exit.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 center, extents;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
        public bool Intersects(Bounds b)
        {
            Vector3 a0 = min, a1 = max, b0 = b.min, b1 = b.max;
            return a0.x <= b1.x && a1.x >= b0.x && a0.y <= b1.y && a1.y >= b0.y && a0.z <= b1.z && a1.z >= b0.z;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        // Nearest Rigidbody on this object or an ancestor.
        public Rigidbody attachedRigidbody { get { return gameObject.GetComponentInParent<Rigidbody>(); } }
        // A plain collider is taken as a unit box around its transform.
        public virtual Bounds bounds { get { return Box(Vector3.zero, Vector3.one); } }

        internal Bounds Box(Vector3 center, Vector3 size)
        {
            var t = transform;
            var s = Vector3.Scale(size, t.lossyScale);
            return new Bounds(t.position + t.rotation * Vector3.Scale(center, t.lossyScale), new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
        }
    }

    // Treated as axis-aligned in world space.
    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
        public override Bounds bounds { get { return Box(center, size); } }
    }

    // Values are kept; the engine does not integrate them.
    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity;
        public bool isKinematic;
        public bool useGravity = true;
    }

    public struct ContactPoint
    {
        public Vector3 point { get; internal set; }
    }

    public class Collision
    {
        public Collider collider { get; internal set; }
        public GameObject gameObject { get; internal set; }
        public ContactPoint[] contacts { get; internal set; }
    }

    public static partial class Engine
    {
        // A touching pair of body objects, a collider of each, and their contact points.
        sealed class Touch
        {
            public GameObject a, b;
            public Collider ca, cb;
            public List<ContactPoint> points = new List<ContactPoint>();
            public long Key { get { return Math.Min(a.id, b.id) * 0x100000000L + Math.Max(a.id, b.id); } }
        }
        static List<Touch> touching = new List<Touch>();

        // Overlap of every pair of enabled, non-trigger colliders on active objects where one side has a non-kinematic
        // Rigidbody; colliders under the same body never meet.
        static void PhysicsStep()
        {
            var cols = new List<Collider>();
            foreach (var go in objects.ToArray())
                if (go.activeInHierarchy)
                    foreach (var c in go.components)
                    {
                        var col = c as Collider;
                        if (col != null && col.enabled && !col.isTrigger) cols.Add(col);
                    }
            int n = cols.Count;
            var rbs = new Rigidbody[n]; var bodies = new GameObject[n]; var boxes = new Bounds[n];
            for (int i = 0; i < n; i++)
            {
                rbs[i] = cols[i].attachedRigidbody;
                bodies[i] = rbs[i] != null ? rbs[i].gameObject : cols[i].gameObject;
                boxes[i] = cols[i].bounds;
            }
            var now = new List<Touch>();
            var byKey = new Dictionary<long, Touch>();
            for (int i = 0; i < n; i++)
                for (int j = i + 1; j < n; j++)
                {
                    if (ReferenceEquals(bodies[i], bodies[j])) continue;
                    bool dyn = (rbs[i] != null && !rbs[i].isKinematic) || (rbs[j] != null && !rbs[j].isKinematic);
                    if (!dyn || !boxes[i].Intersects(boxes[j])) continue;
                    var t = new Touch { a = bodies[i], b = bodies[j], ca = cols[i], cb = cols[j] };
                    Touch have;
                    if (byKey.TryGetValue(t.Key, out have)) t = have; else { byKey[t.Key] = t; now.Add(t); }
                    // One contact per overlapping collider pair, at the centre of the overlap box.
                    t.points.Add(new ContactPoint { point = (Vector3.Max(boxes[i].min, boxes[j].min) + Vector3.Min(boxes[i].max, boxes[j].max)) * 0.5f });
                }
            var before = new Dictionary<long, Touch>();
            foreach (var t in touching) before[t.Key] = t;
            foreach (var t in touching)
                if (!byKey.ContainsKey(t.Key))
                {
                    Deliver(t.a, "Exit", Side(t, false, true));
                    Deliver(t.b, "Exit", Side(t, true, true));
                }
            touching = now;
            foreach (var t in now)
            {
                string what = before.ContainsKey(t.Key) ? "Stay" : "Enter";
                Deliver(t.a, what, Side(t, false, false));
                Deliver(t.b, what, Side(t, true, false));
            }
        }

        // The Collision handed to one side describes the other side.
        static Collision Side(Touch t, bool forB, bool exit)
        {
            return new Collision
            {
                collider = forB ? t.ca : t.cb,
                gameObject = forB ? t.a : t.b,
                contacts = exit ? new ContactPoint[0] : t.points.ToArray(),
            };
        }

        // To every MonoBehaviour of the body object, disabled ones too, as Unity does; no log when none listens.
        static void Deliver(GameObject body, string what, Collision col)
        {
            if (Object.IsNull(body) || !body.activeInHierarchy) return;
            foreach (var c in body.components.ToArray())
            {
                var mb = c as MonoBehaviour;
                if (mb == null) continue;
                var h = Handlers(mb);
                Call(mb, what == "Enter" ? h.Enter : what == "Stay" ? h.Stay : h.Exit, col);
            }
        }
    }
}
