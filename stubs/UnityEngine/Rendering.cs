// Stand-in for Unity's Renderer, MeshRenderer, Material, Texture, Texture2D, RenderSettings and LensFlare (UnityEngine): values kept by name; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }

    // No pixels are kept.
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { }
    }

    public class Material : Object
    {
        Dictionary<string, Color> colors = new Dictionary<string, Color>();
        Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        public int renderQueue;

        public Material() { }
        public Material(Material source)
        {
            name = source.name;
            renderQueue = source.renderQueue;
            colors = new Dictionary<string, Color>(source.colors);
            textures = new Dictionary<string, Texture>(source.textures);
        }

        public void SetColor(string n, Color value) { colors[n] = value; }
        public Color GetColor(string n) { Color c; return colors.TryGetValue(n, out c) ? c : new Color(0, 0, 0, 0); }
        // Nothing reads a float back, so none is kept.
        public void SetFloat(string n, float value) { }
        public void SetTexture(string n, Texture value) { textures[n] = value; }
        public Texture GetTexture(string n) { Texture t; return textures.TryGetValue(n, out t) ? t : null; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material[] shared = { new Material() };
        bool own;   // materials were turned into this renderer's own copies

        internal override void OnCloned() { shared = (Material[])shared.Clone(); own = false; }

        // Visible while enabled on an active object (there is no camera culling).
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }

        public Material[] sharedMaterials { get { return (Material[])shared.Clone(); } set { shared = (Material[])(value ?? new Material[0]).Clone(); own = false; } }
        // Like Unity, the first read turns the materials into this renderer's own copies.
        public Material[] materials
        {
            get
            {
                if (!own) { for (int i = 0; i < shared.Length; i++) if (shared[i] != null) shared[i] = new Material(shared[i]); own = true; }
                return (Material[])shared.Clone();
            }
            set { shared = (Material[])(value ?? new Material[0]).Clone(); own = true; }
        }
        public Material material
        {
            get { var m = materials; return m.Length > 0 ? m[0] : null; }
            set { if (shared.Length == 0) shared = new Material[1]; shared[0] = value; }
        }
    }

    public class MeshRenderer : Renderer { }

    public static class RenderSettings
    {
        public static Material skybox { get; set; }
        public static float fogStartDistance { get; set; }
        internal static void Reset() { skybox = null; fogStartDistance = 0f; }
    }

    public class LensFlare : Behaviour
    {
        public float brightness = 1f;
    }
}
