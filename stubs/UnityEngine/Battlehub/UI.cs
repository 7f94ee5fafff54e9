// Stand-in for the UnityEngine.UI data types that the persistent type model (002_Battlehub) reads and writes:
// the UI structs and the enums nested in the UI components, with the values the model maps.
namespace UnityEngine.UI
{
    public partial class AnimationTriggers
    {
        public string disabledTrigger, highlightedTrigger, normalTrigger, pressedTrigger;
    }
    public partial struct ColorBlock
    {
        /// <summary>
        /// Unity's ColorBlock exposes its values as properties over private m_ fields; here they
        /// are plain public fields.
        /// </summary>
        public float colorMultiplier, fadeDuration;
        public Color disabledColor;
    }
    public partial class InputField
    {
        public enum CharacterValidation { None = 0, Integer = 1, Decimal = 2, Alphanumeric = 3, Name = 4, EmailAddress = 5 }
        public enum ContentType { Standard = 0, Autocorrected = 1, IntegerNumber = 2, DecimalNumber = 3, Alphanumeric = 4, Name = 5, EmailAddress = 6, Password = 7, Pin = 8, Custom = 9 }
        public enum InputType { Standard = 0, AutoCorrect = 1, Password = 2 }
        public enum LineType { SingleLine = 0, MultiLineSubmit = 1, MultiLineNewline = 2 }
    }
    public partial class Navigation
    {
        public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }
    }
    public partial class ScrollRect
    {
        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }
        public enum ScrollbarVisibility { Permanent = 0, AutoHide = 1, AutoHideAndExpandViewport = 2 }
    }
    public partial class Scrollbar
    {
        public enum Direction { LeftToRight = 0, RightToLeft = 1, BottomToTop = 2, TopToBottom = 3 }
    }
    public partial class Selectable
    {
        public enum Transition { None = 0, ColorTint = 1, SpriteSwap = 2, Animation = 3 }
    }
    public partial class Slider
    {
        public enum Direction { LeftToRight = 0, RightToLeft = 1, BottomToTop = 2, TopToBottom = 3 }
    }
}
