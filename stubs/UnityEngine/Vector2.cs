// Stand-in for Unity's Vector2 and Vector4 (UnityEngine): src only declares a Vector2 field and reads Vector4.zero.
namespace UnityEngine
{
    public struct Vector2 { }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Vector4 zero { get { return new Vector4(0, 0, 0, 0); } }
    }
}
