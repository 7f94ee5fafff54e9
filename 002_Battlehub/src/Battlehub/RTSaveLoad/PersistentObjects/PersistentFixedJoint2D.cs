/*
 * Extends PersistentAnchoredJoint2D with two floats, damping ratio and frequency, written under
 * this class's own tags 1 and 2.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentFixedJoint2D : PersistentAnchoredJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float dampingRatio { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float frequency { get; set; }
    }
}
