/*
 * Extends PersistentAnchoredJoint2D with 2D angle limits, a 2D motor, and one flag for each of
 * them, under tags 1 to 4.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentHingeJoint2D : PersistentAnchoredJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.JointAngleLimits2D limits { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.JointMotor2D motor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool useLimits { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool useMotor { get; set; }
    }
}
