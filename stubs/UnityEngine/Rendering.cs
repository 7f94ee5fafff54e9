// Stand-in for Unity's rendering types: Camera (screen/world mapping, orthographic and perspective),
// Texture, Texture2D (pixels kept, EncodeToPNG writing a real PNG), RenderTexture, Mesh, MeshFilter,
// Renderer, MeshRenderer, Material, Shader and ScreenCapture (a blank PNG of the screen's size).
// Nothing is drawn: what is set is stored and read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public sealed partial class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor;
        public RenderTexture targetTexture;

        /// <summary>The first enabled camera tagged "MainCamera" in the scene.</summary>
        public static Camera main => FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera");

        public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
        public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
        public float aspect => pixelWidth / (float)pixelHeight;

        // Half extents of the view at a distance in front of the camera.
        void Half(float depth, out float hx, out float hy)
        {
            hy = orthographic ? orthographicSize : depth * Mathf.Sin(fieldOfView * Mathf.Deg2Rad / 2) / Mathf.Cos(fieldOfView * Mathf.Deg2Rad / 2);
            hx = hy * aspect;
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Half(l.z, out var hx, out var hy);
            return new Vector3((l.x / hx + 1) / 2 * pixelWidth, (l.y / hy + 1) / 2 * pixelHeight, l.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Half(position.z, out var hx, out var hy);
            var l = new Vector3((2 * position.x / pixelWidth - 1) * hx, (2 * position.y / pixelHeight - 1) * hy, position.z);
            return transform.position + transform.rotation * l;
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            var origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            return new Ray(origin, orthographic ? transform.forward : origin - transform.position);
        }
    }

    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, BGRA32 = 14 }

    public partial class Texture : Object
    {
        Color32[] data;
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }

        /// <summary>The texels, row by row from the bottom (allocated on first use).</summary>
        internal Color32[] texels => data ?? (data = new Color32[width * height]);

        internal override Object Copy()
        {
            var copy = (Texture)MemberwiseClone();
            copy.data = (Color32[])data?.Clone();
            return copy;
        }
    }

    public sealed partial class Texture2D : Texture
    {
        public TextureFormat format { get; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
        }

        // Coordinates outside the texture repeat (the default wrap mode).
        int Index(int x, int y) => ((y % height + height) % height) * width + (x % width + width) % width;

        public void SetPixel(int x, int y, Color color) => texels[Index(x, y)] = ToBytes(color);

        public Color GetPixel(int x, int y)
        {
            var c = texels[Index(x, y)];
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }

        public Color[] GetPixels()
        {
            var result = new Color[width * height];
            for (int i = 0; i < result.Length; i++) result[i] = GetPixel(i % width, i / width);
            return result;
        }

        public void SetPixels(Color[] colors)
        {
            for (int i = 0; i < colors.Length; i++) texels[i] = ToBytes(colors[i]);
        }

        static Color32 ToBytes(Color c)
        {
            byte B(float f) => (byte)Math.Round(Mathf.Clamp01(f) * 255);
            return new Color32(B(c.r), B(c.g), B(c.b), B(c.a));
        }

        /// <summary>
        /// Nothing is uploaded here because GetPixel and EncodeToPNG read the texels directly; in
        /// Unity, Apply is what makes SetPixel changes reach the GPU.
        /// </summary>
        public void Apply() { }

        /// <summary>Copies a rectangle of RenderTexture.active (a blank screen when none is active) into this texture.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            Texture from = RenderTexture.active ?? (Texture)new Texture2D(Screen.width, Screen.height);
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                {
                    int sx = (int)source.x + x, sy = (int)source.y + y, dx = destX + x, dy = destY + y;
                    if (sx < from.width && sy < from.height && dx < width && dy < height)
                        texels[dy * width + dx] = from.texels[sy * from.width + sx];
                }
        }

        /// <summary>An 8-bit RGBA PNG of the texels, top row first.</summary>
        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    var c = texels[y * width + x];
                    raw.Write(new[] { c.r, c.g, c.b, c.a }, 0, 4);
                }
            }
            var rows = raw.ToArray();
            var z = new MemoryStream();
            z.WriteByte(0x78);
            z.WriteByte(0x9C);
            using (var deflate = new DeflateStream(z, CompressionLevel.Optimal, true)) deflate.Write(rows, 0, rows.Length);
            uint a = 1, b = 0;
            foreach (var r in rows) { a = (a + r) % 65521; b = (b + a) % 65521; }
            WriteBE(z, (b << 16) | a);

            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var header = new MemoryStream();
            WriteBE(header, (uint)width);
            WriteBE(header, (uint)height);
            header.Write(new byte[] { 8, 6, 0, 0, 0 }, 0, 5);
            Chunk(png, "IHDR", header.ToArray());
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void WriteBE(Stream s, uint v) => s.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }, 0, 4);

        static void Chunk(Stream s, string type, byte[] data)
        {
            WriteBE(s, (uint)data.Length);
            var body = type.Select(ch => (byte)ch).Concat(data).ToArray();
            s.Write(body, 0, body.Length);
            uint crc = 0xFFFFFFFF;
            foreach (var by in body)
            {
                crc ^= by;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            WriteBE(s, ~crc);
        }
    }

    public partial class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }
    }

    public sealed partial class Shader : Object
    {
        /// <summary>
        /// Any name gives a new Shader in this stub, unlike Unity, which returns null when no
        /// shader of that name exists.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public partial class Material : Object
    {
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public Shader shader;

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            textures = new Dictionary<string, Texture>(source.textures);
            colors = new Dictionary<string, Color>(source.colors);
            floats = new Dictionary<string, float>(source.floats);
        }

        internal override Object Copy() => new Material(this);

        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public void SetTexture(string name, Texture value) => textures[name] = value;
        public Texture GetTexture(string name) => textures.TryGetValue(name, out var t) ? t : null;
        public void SetColor(string name, Color value) => colors[name] = value;
        public Color GetColor(string name) => colors.TryGetValue(name, out var c) ? c : Color.white;
        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.TryGetValue(name, out var f) ? f : 0f;
    }

    public sealed partial class Mesh : Object
    {
        List<int[]> subMeshes = new List<int[]> { new int[0] };
        /// <summary>
        /// The mesh hands out these arrays themselves, so writing an element in place changes the
        /// mesh, and a Copy made by Instantiate shares them with the source; in Unity the vertices,
        /// colors, uv and normals getters each return a fresh copy.
        /// </summary>
        public Vector3[] vertices = new Vector3[0];
        public Color[] colors = new Color[0];
        public Vector2[] uv = new Vector2[0];
        public Vector3[] normals = new Vector3[0];

        public int vertexCount => vertices.Length;
        public int subMeshCount => subMeshes.Count;
        public int[] triangles { get => subMeshes.SelectMany(t => t).ToArray(); set { subMeshes.Clear(); subMeshes.Add(value); } }

        public void Clear()
        {
            vertices = new Vector3[0];
            colors = new Color[0];
            uv = new Vector2[0];
            normals = new Vector3[0];
            subMeshes.Clear();
            subMeshes.Add(new int[0]);
        }

        internal override Object Copy()
        {
            var copy = (Mesh)MemberwiseClone();
            copy.subMeshes = new List<int[]>(subMeshes);
            return copy;
        }

        public void SetVertices(List<Vector3> inVertices) => vertices = inVertices.ToArray();
        public void SetColors(List<Color> inColors) => colors = inColors.ToArray();
        /// <summary>
        /// The channel argument is ignored and every call replaces uv, unlike Unity, where channel
        /// 1 and above fill the other UV sets and leave uv alone.
        /// </summary>
        public void SetUVs(int channel, List<Vector2> uvs) => uv = uvs.ToArray();
        /// <summary>
        /// Returns the stored array itself rather than a copy as Unity does, so changing its
        /// elements alters that submesh.
        /// </summary>
        public int[] GetTriangles(int submesh) => subMeshes[submesh];

        public void SetTriangles(int[] triangles, int submesh)
        {
            while (subMeshes.Count <= submesh) subMeshes.Add(new int[0]);
            subMeshes[submesh] = triangles;
        }

        public void SetTriangles(List<int> triangles, int submesh) => SetTriangles(triangles.ToArray(), submesh);

        // Bounds and normals are for the renderer, which draws nothing.
        public void RecalculateBounds() { }
        public void RecalculateNormals() { }
    }

    public sealed partial class MeshFilter : Component
    {
        bool instanced;
        public Mesh sharedMesh;

        /// <summary>The filter's own copy of the shared mesh, made on first use.</summary>
        public Mesh mesh
        {
            get
            {
                if (!instanced) sharedMesh = sharedMesh == null ? new Mesh() : Instantiate(sharedMesh);
                instanced = true;
                return sharedMesh;
            }
            set { sharedMesh = value; instanced = true; }
        }
    }

    public partial class Renderer : Component
    {
        bool instanced;
        public bool enabled = true;
        public Material sharedMaterial;
        public int sortingLayerID;
        public int sortingOrder;

        /// <summary>The renderer's own copy of the shared material, made on first use.</summary>
        public Material material
        {
            get
            {
                if (!instanced && sharedMaterial != null) sharedMaterial = new Material(sharedMaterial);
                instanced = sharedMaterial != null;
                return sharedMaterial;
            }
            set { sharedMaterial = value; instanced = true; }
        }
    }

    public partial class MeshRenderer : Renderer { }

    public static partial class ScreenCapture
    {
        /// <summary>
        /// The file is written during this call, whereas Unity writes the screenshot after the
        /// current frame has been rendered.
        /// </summary>
        public static void CaptureScreenshot(string filename) =>
            File.WriteAllBytes(filename, new Texture2D(Screen.width, Screen.height).EncodeToPNG());
    }
}

namespace UnityEngine.Rendering
{
    // Imported by the scripts without any member used; the namespace must exist.
    internal static class NamespaceAnchor { }
}
