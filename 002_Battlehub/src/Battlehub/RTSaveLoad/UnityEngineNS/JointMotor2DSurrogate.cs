/*
 * Converts UnityEngine.JointMotor2D to and from a protobuf-net message holding maxMotorTorque and
 * motorSpeed, both copied unchanged.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointMotor2DSurrogate
    {
        /// <summary>
        /// Tag 1 is the torque limit and tag 2 the speed, and earlier saves depend on these
        /// numbers.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float maxMotorTorque { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float motorSpeed { get; set; }

        public static implicit operator global::UnityEngine.JointMotor2D(JointMotor2DSurrogate value)
        {
            // A null surrogate yields default(JointMotor2D), with zero torque and zero speed.
            if (value == null) return default(global::UnityEngine.JointMotor2D);
            return new global::UnityEngine.JointMotor2D { maxMotorTorque = value.maxMotorTorque, motorSpeed = value.motorSpeed };
        }

        public static implicit operator JointMotor2DSurrogate(global::UnityEngine.JointMotor2D value)
        {
            return new JointMotor2DSurrogate { maxMotorTorque = value.maxMotorTorque, motorSpeed = value.motorSpeed };
        }
    }
}
