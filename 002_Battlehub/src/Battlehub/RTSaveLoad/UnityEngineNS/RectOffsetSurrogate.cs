/*
 * Converts UnityEngine.RectOffset, a reference type, to and from a protobuf-net message of its
 * four integer edges. Unlike the struct surrogates, null maps to null in both directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class RectOffsetSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public int bottom { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int left { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int right { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int top { get; set; }

        public static implicit operator global::UnityEngine.RectOffset(RectOffsetSurrogate value)
        {
            if (value == null) return null;
            return new global::UnityEngine.RectOffset { bottom = value.bottom, left = value.left, right = value.right, top = value.top };
        }

        public static implicit operator RectOffsetSurrogate(global::UnityEngine.RectOffset value)
        {
            if (value == null) return null;
            // Each call creates a new surrogate or a new RectOffset, so the result never shares an
            // instance with the input.
            return new RectOffsetSurrogate { bottom = value.bottom, left = value.left, right = value.right, top = value.top };
        }
    }
}
