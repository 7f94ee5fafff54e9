/*
 * Protobuf contract under PersistentJoint2D with two Vector2 anchors (tags 1 and 3) and, between
 * them, a flag for automatic connected-anchor setup (tag 2).
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAnchoredJoint2D : PersistentJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector2 anchor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool autoConfigureConnectedAnchor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector2 connectedAnchor { get; set; }
    }
}
