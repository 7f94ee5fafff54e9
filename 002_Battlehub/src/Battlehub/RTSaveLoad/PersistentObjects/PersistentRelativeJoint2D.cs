/*
 * Saves a 2D relative joint's target offsets, a linear one as a Vector2 and an angular one as a
 * float, along with its force and torque limits, correction scale and auto-configure flag.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRelativeJoint2D : PersistentJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float angularOffset { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool autoConfigureOffset { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float correctionScale { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector2 linearOffset { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float maxForce { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float maxTorque { get; set; }
    }
}
