/*
 * Holds the members common to 2D joints: break force and break torque, the connected body as a
 * 64-bit integer, and a collision flag.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentJoint2D : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float breakForce { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float breakTorque { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long connectedBody { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool enableCollision { get; set; }
    }
}
