/*
 * Stores a UnityEngine.Rect as x, y, width and height in a protobuf-net message and rebuilds the
 * rect from those four values.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class RectSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float height { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float width { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float x { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float y { get; set; }

        public static implicit operator global::UnityEngine.Rect(RectSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.Rect);
            // Position and size are set directly, so a negative width or height is kept as given.
            // A null surrogate yields a zero-sized rect at (0,0).
            return new global::UnityEngine.Rect { height = value.height, width = value.width, x = value.x, y = value.y };
        }

        public static implicit operator RectSurrogate(global::UnityEngine.Rect value)
        {
            return new RectSurrogate { height = value.height, width = value.width, x = value.x, y = value.y };
        }
    }
}
