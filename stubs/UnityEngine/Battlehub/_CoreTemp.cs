// TEMPORARY stand-in for the core engine types (Vector2..4, Quaternion, Color, Color32, Rect, Object, Scene,
// ColorBlock's first three colours and the EventSystems namespace) in their plainest form,
// so that 002_Battlehub builds alone; the engine stand-in defines these types, and this file goes when both meet.
namespace UnityEngine
{
    public partial struct Color
    {
        public float a, b, g, r;
    }
    public partial struct Color32
    {
        public byte a, b, g, r;
    }
    public partial class Object { }
    public partial struct Quaternion
    {
        public float w, x, y, z;
    }
    public partial struct Rect
    {
        public float height, width, x, y;
    }
    public partial struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }
    public partial struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }
    public partial struct Vector4
    {
        public float w, x, y, z;
    }
}

namespace UnityEngine.SceneManagement
{
    public partial struct Scene { }
}

namespace UnityEngine.UI
{
    public partial struct ColorBlock
    {
        public Color normalColor, highlightedColor, pressedColor;
    }
}

namespace UnityEngine.EventSystems
{
    internal static class NamespaceAnchor { }
}
