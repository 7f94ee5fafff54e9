/*
 * Holds a UnityEngine.Bounds as a protobuf-net message and converts it to and from the Unity
 * struct. Saving writes all five vectors, but loading rebuilds the box from center and extents
 * alone.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class BoundsSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3 center { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector3 extents { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector3 max { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector3 min { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector3 size { get; set; }

        public static implicit operator global::UnityEngine.Bounds(BoundsSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.Bounds);
            // max, min and size follow from center and extents in Bounds, so they are not read
            // back. For center (0,0,0) and extents (1,2,3), the restored box has size (2,4,6) and
            // min (-1,-2,-3).
            return new global::UnityEngine.Bounds { center = value.center, extents = value.extents };
        }

        public static implicit operator BoundsSurrogate(global::UnityEngine.Bounds value)
        {
            return new BoundsSurrogate { center = value.center, extents = value.extents, max = value.max, min = value.min, size = value.size };
        }
    }
}
