/*
 * Stores a UnityEngine.Color as four float channels in a protobuf-net message and rebuilds the
 * struct from them. Nothing is clamped, so channel values outside 0 to 1 survive the round trip.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ColorSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float a { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float b { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float g { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float r { get; set; }

        public static implicit operator global::UnityEngine.Color(ColorSurrogate value)
        {
            // A null surrogate maps to default(Color), with every channel 0, alpha included.
            if (value == null) return default(global::UnityEngine.Color);
            return new global::UnityEngine.Color { a = value.a, b = value.b, g = value.g, r = value.r };
        }

        public static implicit operator ColorSurrogate(global::UnityEngine.Color value)
        {
            return new ColorSurrogate { a = value.a, b = value.b, g = value.g, r = value.r };
        }
    }
}
