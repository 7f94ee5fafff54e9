namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved spring joint settings, extending PersistentJoint. It holds five floats: damper, the
    /// minimum and maximum distance, spring strength and tolerance.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSpringJoint : PersistentJoint
    {
        [ProtoBuf.ProtoMember(1)]
        public float damper { get; set; }
        /// <summary>
        /// Saved independently of minDistance, so nothing here keeps the two in order.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public float maxDistance { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float minDistance { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float spring { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float tolerance { get; set; }
    }
}
