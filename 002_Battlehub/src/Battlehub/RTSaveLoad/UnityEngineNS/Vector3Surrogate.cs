/*
 * Stores a UnityEngine.Vector3 as a protobuf-net contract with x, y and z on tags 1 to 3,
 * converting implicitly in both directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class Vector3Surrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float x { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float y { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float z { get; set; }

        public static implicit operator global::UnityEngine.Vector3(Vector3Surrogate value)
        {
            // A null surrogate converts to (0, 0, 0); the reverse conversion always allocates a
            // new surrogate.
            if (value == null) return default(global::UnityEngine.Vector3);
            return new global::UnityEngine.Vector3 { x = value.x, y = value.y, z = value.z };
        }

        public static implicit operator Vector3Surrogate(global::UnityEngine.Vector3 value)
        {
            return new Vector3Surrogate { x = value.x, y = value.y, z = value.z };
        }
    }
}
