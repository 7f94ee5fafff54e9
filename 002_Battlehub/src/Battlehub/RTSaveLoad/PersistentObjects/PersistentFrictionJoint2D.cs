/*
 * Extends PersistentAnchoredJoint2D with the joint's maximum force and maximum torque, each a
 * float under tags 1 and 2.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentFrictionJoint2D : PersistentAnchoredJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float maxForce { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float maxTorque { get; set; }
    }
}
