namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved 2D spring joint settings, extending PersistentAnchoredJoint2D. It stores distance with
    /// its auto-configure flag, plus damping ratio and frequency.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSpringJoint2D : PersistentAnchoredJoint2D
    {
        /// <summary>
        /// Stored next to distance. Both values are saved whatever the flag's state.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public bool autoConfigureDistance { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float dampingRatio { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float distance { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float frequency { get; set; }
    }
}
