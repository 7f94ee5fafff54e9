/*
 * Converts UnityEngine.JointAngleLimits2D to and from a two-float protobuf-net message holding the
 * min and max angle limits.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointAngleLimits2DSurrogate
    {
        /// <summary>
        /// Both values are copied as stored. Nothing checks or reorders them, so a saved min above
        /// max comes back that way.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float max { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float min { get; set; }

        public static implicit operator global::UnityEngine.JointAngleLimits2D(JointAngleLimits2DSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.JointAngleLimits2D);
            return new global::UnityEngine.JointAngleLimits2D { max = value.max, min = value.min };
        }

        public static implicit operator JointAngleLimits2DSurrogate(global::UnityEngine.JointAngleLimits2D value)
        {
            return new JointAngleLimits2DSurrogate { max = value.max, min = value.min };
        }
    }
}
