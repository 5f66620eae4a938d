// Stand-in for the Unity engine (not on this machine): cameras, materials, shaders and textures
// with no pixels. A camera's render passes a placeholder render texture through the
// OnRenderImage of the enabled behaviours on its object, then into its target texture.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7 }

    public class Camera : Behaviour
    {
        private Rect _pixelRect = new Rect(0, 0, 1280, 720);

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera"); }
        }

        public int cullingMask { get; set; } = -1;
        public float farClipPlane { get; set; } = 1000;
        public float nearClipPlane { get; set; } = 0.3f;
        public bool orthographic { get; set; }
        public float fieldOfView { get; set; } = 60;
        public RenderTexture targetTexture { get; set; }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; }
        public Rect pixelRect { get { return _pixelRect; } set { _pixelRect = value; } }
        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : (int)_pixelRect.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : (int)_pixelRect.height; } }

        public void Render()
        {
            RenderTexture source = RenderTexture.GetTemporary(pixelWidth, pixelHeight, 24, RenderTextureFormat.Default);
            foreach (MonoBehaviour effect in gameObject.components.OfType<MonoBehaviour>().ToArray())
            {
                if (!effect || !effect.enabled) continue;
                RenderTexture dest = RenderTexture.GetTemporary(pixelWidth, pixelHeight, 24, RenderTextureFormat.Default);
                if (!effect.SendMessage("OnRenderImage", source, dest)) { RenderTexture.ReleaseTemporary(dest); continue; }
                RenderTexture.ReleaseTemporary(source);
                source = dest;
            }
            Graphics.Blit(source, targetTexture);
            RenderTexture.ReleaseTemporary(source);
        }
    }

    /// <summary>
    /// Find makes a shader for any name here, where Unity returns null for a name it does not know.
    /// </summary>
    public class Shader : Object
    {
        /// <summary>A placeholder shader of that name.</summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Material(Shader shader) { this.shader = shader; }
        public Shader shader { get; set; }
        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { float v; return floats.TryGetValue(name, out v) ? v : 0; }
        /// <summary>
        /// The texture is ignored in this stub, whereas Unity assigns it to the material's
        /// property.
        /// </summary>
        public void SetTexture(string name, Texture value) { }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; }

        /// <summary>Counts the writes into this texture, one for each blit into it.</summary>
        public uint updateCount { get; internal set; }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
            this.format = format;
        }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return new RenderTexture(width, height, depthBuffer, format);
        }

        /// <summary>
        /// Nothing is pooled: each GetTemporary makes a new texture and release does nothing, where
        /// Unity hands released textures out again.
        /// </summary>
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    /// <summary>Blits have no pixels to copy: each counts as one write into its destination (null is the screen).</summary>
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { Blit(source, dest, null, -1); }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { Blit(source, dest, mat, -1); }

        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
            if (dest != null) dest.updateCount++;
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; }
    }

    public class Collider : Component { }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
    }

    public class Animator : Behaviour { }
}

namespace UnityEngine.Rendering
{
}
