// Stand-in for Unity's Input (UnityEngine): keys and the accelerometer, set by the host.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<string> down = new HashSet<string>();

        public static Vector3 acceleration { get; private set; }
        public static bool GetKey(string name) { return name != null && down.Contains(name.ToLowerInvariant()); }

        // Host API: hold or release a key by Unity's key name ("up", "left", "1", ...); set the tilt.
        public static void SetKey(string name, bool isDown)
        {
            if (isDown) down.Add(name.ToLowerInvariant()); else down.Remove(name.ToLowerInvariant());
        }
        public static void SetAcceleration(Vector3 value) { acceleration = value; }
        internal static void Reset() { down.Clear(); acceleration = Vector3.zero; }
    }
}
