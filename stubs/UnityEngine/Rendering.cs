// Stand-in for Unity's Renderer, MeshRenderer, Material, Texture, Texture2D, RenderSettings and LensFlare (UnityEngine): values kept by name; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Material : Object
    {
        Dictionary<string, Color> colors = new Dictionary<string, Color>();
        Dictionary<string, float> floats = new Dictionary<string, float>();
        Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        public int renderQueue = 2000;

        public Material() { name = "Material"; }
        public Material(Material source)
        {
            name = source.name;
            renderQueue = source.renderQueue;
            colors = new Dictionary<string, Color>(source.colors);
            floats = new Dictionary<string, float>(source.floats);
            textures = new Dictionary<string, Texture>(source.textures);
        }
        internal override Object CloneObject() { return new Material(this); }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        public void SetColor(string n, Color value) { colors[n] = value; }
        public Color GetColor(string n) { Color c; return colors.TryGetValue(n, out c) ? c : new Color(0, 0, 0, 0); }
        public void SetFloat(string n, float value) { floats[n] = value; }
        public float GetFloat(string n) { float f; return floats.TryGetValue(n, out f) ? f : 0f; }
        public void SetTexture(string n, Texture value) { textures[n] = value; }
        public Texture GetTexture(string n) { Texture t; return textures.TryGetValue(n, out t) ? t : null; }
        public bool HasProperty(string n) { return colors.ContainsKey(n) || floats.ContainsKey(n) || textures.ContainsKey(n); }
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
        public Material sharedMaterial
        {
            get { return shared.Length > 0 ? shared[0] : null; }
            set { if (shared.Length == 0) shared = new Material[1]; shared[0] = value; own = false; }
        }
        // Like Unity, the first read turns the materials into this renderer's own copies.
        public Material[] materials
        {
            get
            {
                if (!own) { for (int i = 0; i < shared.Length; i++) if (shared[i] != null) shared[i] = new Material(shared[i]) { name = shared[i].name + " (Instance)" }; own = true; }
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
        public Color color = Color.white;
    }
}
