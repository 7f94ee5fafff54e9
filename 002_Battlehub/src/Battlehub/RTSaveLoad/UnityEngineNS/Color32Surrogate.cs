/*
 * Stores a UnityEngine.Color32 as four byte fields of a protobuf-net message and copies them back
 * unchanged, so each channel keeps its exact 0 to 255 value.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class Color32Surrogate
    {
        /// <summary>
        /// Tags run a, b, g, r as 1 to 4, in alphabetical order rather than r, g, b, a.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public byte a { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public byte b { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public byte g { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public byte r { get; set; }

        public static implicit operator global::UnityEngine.Color32(Color32Surrogate value)
        {
            // A null surrogate yields (0,0,0,0), which is transparent black.
            if (value == null) return default(global::UnityEngine.Color32);
            return new global::UnityEngine.Color32 { a = value.a, b = value.b, g = value.g, r = value.r };
        }

        public static implicit operator Color32Surrogate(global::UnityEngine.Color32 value)
        {
            return new Color32Surrogate { a = value.a, b = value.b, g = value.g, r = value.r };
        }
    }
}
