/*
 * Converts UnityEngine.JointSuspension2D to and from a protobuf-net message of angle, dampingRatio
 * and frequency. Each float is copied without a range check.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointSuspension2DSurrogate
    {
        /// <summary>
        /// Tag 1 is angle, tag 2 damping ratio and tag 3 frequency, and saved data is keyed by
        /// these numbers.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float angle { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float dampingRatio { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float frequency { get; set; }

        public static implicit operator global::UnityEngine.JointSuspension2D(JointSuspension2DSurrogate value)
        {
            // A null surrogate yields default(JointSuspension2D), with angle, damping ratio and
            // frequency all 0.
            if (value == null) return default(global::UnityEngine.JointSuspension2D);
            return new global::UnityEngine.JointSuspension2D { angle = value.angle, dampingRatio = value.dampingRatio, frequency = value.frequency };
        }

        public static implicit operator JointSuspension2DSurrogate(global::UnityEngine.JointSuspension2D value)
        {
            return new JointSuspension2DSurrogate { angle = value.angle, dampingRatio = value.dampingRatio, frequency = value.frequency };
        }
    }
}
