/*
 * Converts UnityEngine.Quaternion to and from a protobuf-net message. The rotation travels through
 * the w, x, y and z components, which are copied as stored with no normalization.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class QuaternionSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3 eulerAngles { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float w { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float x { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float y { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float z { get; set; }

        public static implicit operator global::UnityEngine.Quaternion(QuaternionSurrogate value)
        {
            // A null surrogate yields default(Quaternion), with all four components 0. That is not
            // Quaternion.identity (w = 1) and is not a unit rotation.
            if (value == null) return default(global::UnityEngine.Quaternion);
            return new global::UnityEngine.Quaternion { w = value.w, x = value.x, y = value.y, z = value.z };
        }

        public static implicit operator QuaternionSurrogate(global::UnityEngine.Quaternion value)
        {
            return new QuaternionSurrogate { w = value.w, x = value.x, y = value.y, z = value.z };
        }
    }
}
