// Stand-in for Unity's UI components (UnityEngine.UI: Text, Selectable, Button, Toggle, Slider,
// ColorBlock) and the UnityEngine.EventSystems namespace. They keep what is set; nothing is drawn.
namespace UnityEngine.UI
{
    public partial class Text : MonoBehaviour
    {
        public string text = "";
    }

    public partial struct ColorBlock
    {
        public Color normalColor, highlightedColor, pressedColor;
    }

    public partial class Selectable : MonoBehaviour
    {
        public ColorBlock colors;
    }

    public partial class Button : Selectable { }

    public partial class Toggle : Selectable
    {
        public bool isOn;
    }

    public partial class Slider : Selectable
    {
        public float minValue, maxValue = 1f;
        float current;
        public float value { get => current; set => current = Mathf.Clamp(value, minValue, maxValue); }
    }
}

namespace UnityEngine.EventSystems
{
    // Imported by the scripts without any member used; the namespace must exist.
    internal static class NamespaceAnchor { }
}
