/*
 * Protobuf contract for a 2D wheel joint's saved state. It adds the motor, the suspension and the
 * motor on/off switch to the anchored-joint values of its base class.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentWheelJoint2D : PersistentAnchoredJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.JointMotor2D motor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.JointSuspension2D suspension { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool useMotor { get; set; }
    }
}
