// Stand-in for Unity's Camera, CameraClearFlags and Rect (UnityEngine): camera settings are kept; nothing is drawn.
using System.Globalization;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public override string ToString()
        {
            var c = CultureInfo.InvariantCulture;
            return "(x:" + x.ToString("F2", c) + ", y:" + y.ToString("F2", c) + ", width:" + width.ToString("F2", c) + ", height:" + height.ToString("F2", c) + ")";
        }
    }

    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Rect rect = new Rect(0, 0, 1, 1);
        public float fieldOfView = 60f;
        public float[] layerCullDistances = new float[32];
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);

        internal override void OnCloned() { layerCullDistances = (float[])layerCullDistances.Clone(); }

        // The first enabled camera tagged "MainCamera" on an active object.
        public static Camera main
        {
            get
            {
                foreach (var go in Engine.objects)
                    if (go.tag == "MainCamera" && go.activeInHierarchy)
                        foreach (var c in go.GetComponents<Camera>()) if (c.enabled) return c;
                return null;
            }
        }
    }
}
