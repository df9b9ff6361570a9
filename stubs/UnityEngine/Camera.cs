// Stand-in for Unity's Camera, CameraClearFlags and Rect (UnityEngine): camera settings are kept; nothing is drawn.
namespace UnityEngine
{
    public enum CameraClearFlags { Skybox }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags;
        public Rect rect;
        public float fieldOfView;
        public float[] layerCullDistances;
    }
}
