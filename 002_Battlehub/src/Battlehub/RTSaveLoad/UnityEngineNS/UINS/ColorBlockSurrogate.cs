/*
 * Mirrors the six fields of UnityEngine.UI.ColorBlock in a protobuf-net contract class. Implicit
 * conversions run both ways, so a ColorBlock can be written and read through this class and copied
 * back field by field.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS.UINS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ColorBlockSurrogate
    {
        /// <summary>
        /// Each ProtoMember number is the property's tag on the wire, so renumbering a property
        /// changes how already saved data is decoded.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float colorMultiplier { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Color disabledColor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float fadeDuration { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Color highlightedColor { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Color normalColor { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.Color pressedColor { get; set; }

        public static implicit operator global::UnityEngine.UI.ColorBlock(ColorBlockSurrogate value)
        {
            // A null surrogate becomes default(ColorBlock), in which every color is (0, 0, 0, 0)
            // and both floats are 0.
            if (value == null) return default(global::UnityEngine.UI.ColorBlock);
            return new global::UnityEngine.UI.ColorBlock { colorMultiplier = value.colorMultiplier, disabledColor = value.disabledColor, fadeDuration = value.fadeDuration, highlightedColor = value.highlightedColor, normalColor = value.normalColor, pressedColor = value.pressedColor };
        }

        public static implicit operator ColorBlockSurrogate(global::UnityEngine.UI.ColorBlock value)
        {
            return new ColorBlockSurrogate { colorMultiplier = value.colorMultiplier, disabledColor = value.disabledColor, fadeDuration = value.fadeDuration, highlightedColor = value.highlightedColor, normalColor = value.normalColor, pressedColor = value.pressedColor };
        }
    }
}
