/*
 * Converts UnityEngine.JointLimits to and from a five-float protobuf-net message. The bounce
 * settings, the contact distance and the min/max limits are copied one to one.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointLimitsSurrogate
    {
        /// <summary>
        /// Tags 1 to 5 follow the alphabetical order of the member names. Saved data is keyed by
        /// these numbers, so renumbering one sends older values into the wrong member.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float bounceMinVelocity { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float bounciness { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float contactDistance { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float max { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float min { get; set; }

        public static implicit operator global::UnityEngine.JointLimits(JointLimitsSurrogate value)
        {
            // A null surrogate yields every value 0, so the limits range from 0 to 0.
            if (value == null) return default(global::UnityEngine.JointLimits);
            return new global::UnityEngine.JointLimits { bounceMinVelocity = value.bounceMinVelocity, bounciness = value.bounciness, contactDistance = value.contactDistance, max = value.max, min = value.min };
        }

        public static implicit operator JointLimitsSurrogate(global::UnityEngine.JointLimits value)
        {
            return new JointLimitsSurrogate { bounceMinVelocity = value.bounceMinVelocity, bounciness = value.bounciness, contactDistance = value.contactDistance, max = value.max, min = value.min };
        }
    }
}
