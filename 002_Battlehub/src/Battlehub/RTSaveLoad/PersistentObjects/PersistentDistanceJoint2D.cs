namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Extends PersistentAnchoredJoint2D with the joint distance, whether that distance is
    /// configured automatically, and whether the joint limits only the maximum.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentDistanceJoint2D : PersistentAnchoredJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public bool autoConfigureDistance { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float distance { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool maxDistanceOnly { get; set; }
    }
}
