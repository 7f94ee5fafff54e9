/*
 * Extends PersistentJoint with the hinge's limits, motor and spring structs, and the three flags
 * that switch each of them on.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentHingeJoint : PersistentJoint
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.JointLimits limits { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.JointMotor motor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.JointSpring spring { get; set; }
        /// <summary>
        /// The flags are stored apart from their structs, so limits, motor and spring keep their
        /// values whatever a flag holds.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public bool useLimits { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool useMotor { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool useSpring { get; set; }
    }
}
