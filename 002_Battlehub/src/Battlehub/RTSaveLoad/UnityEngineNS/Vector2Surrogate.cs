/*
 * Stores a UnityEngine.Vector2 as a protobuf-net contract with x on tag 1 and y on tag 2,
 * converting implicitly in both directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class Vector2Surrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float x { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float y { get; set; }

        public static implicit operator global::UnityEngine.Vector2(Vector2Surrogate value)
        {
            // A null surrogate converts to (0, 0) instead of throwing.
            if (value == null) return default(global::UnityEngine.Vector2);
            return new global::UnityEngine.Vector2 { x = value.x, y = value.y };
        }

        public static implicit operator Vector2Surrogate(global::UnityEngine.Vector2 value)
        {
            return new Vector2Surrogate { x = value.x, y = value.y };
        }
    }
}
