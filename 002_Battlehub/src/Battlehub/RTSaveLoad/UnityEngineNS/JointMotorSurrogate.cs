/*
 * Converts UnityEngine.JointMotor to and from a protobuf-net message of force, freeSpin and
 * targetVelocity, each copied as is.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointMotorSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float force { get; set; }
        /// <summary>
        /// freeSpin is the only bool member here, and protobuf writes it as a varint under tag 2.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public bool freeSpin { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float targetVelocity { get; set; }

        public static implicit operator global::UnityEngine.JointMotor(JointMotorSurrogate value)
        {
            // A null surrogate yields force 0, freeSpin false and targetVelocity 0.
            if (value == null) return default(global::UnityEngine.JointMotor);
            return new global::UnityEngine.JointMotor { force = value.force, freeSpin = value.freeSpin, targetVelocity = value.targetVelocity };
        }

        public static implicit operator JointMotorSurrogate(global::UnityEngine.JointMotor value)
        {
            return new JointMotorSurrogate { force = value.force, freeSpin = value.freeSpin, targetVelocity = value.targetVelocity };
        }
    }
}
