/*
 * Stores a UnityEngine.Vector4 as a protobuf-net contract, converting implicitly in both
 * directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class Vector4Surrogate
    {
        /// <summary>
        /// The tag order is w, x, y, z, so w is tag 1 and z is tag 4; the tags, not the component
        /// order of Vector4, fix the wire layout.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float w { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float x { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float y { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float z { get; set; }

        public static implicit operator global::UnityEngine.Vector4(Vector4Surrogate value)
        {
            // Null converts to the zero vector.
            if (value == null) return default(global::UnityEngine.Vector4);
            return new global::UnityEngine.Vector4 { w = value.w, x = value.x, y = value.y, z = value.z };
        }

        public static implicit operator Vector4Surrogate(global::UnityEngine.Vector4 value)
        {
            return new Vector4Surrogate { w = value.w, x = value.x, y = value.y, z = value.z };
        }
    }
}
