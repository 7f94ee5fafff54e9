namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved 2D target joint settings. It derives from PersistentJoint2D rather than the anchored
    /// variant, so it declares its own anchor. It also stores target, auto-configure flag, spring
    /// damping, frequency and maximum force.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTargetJoint2D : PersistentJoint2D
    {
        /// <summary>
        /// Declared here because the base is PersistentJoint2D, not the anchored joint class other
        /// 2D joints use.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector2 anchor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool autoConfigureTarget { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float dampingRatio { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float frequency { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float maxForce { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.Vector2 target { get; set; }
    }
}
