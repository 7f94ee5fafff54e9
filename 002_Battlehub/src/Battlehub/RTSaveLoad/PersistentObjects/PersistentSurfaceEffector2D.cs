namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved 2D surface effector settings, extending PersistentEffector2D. It stores force scale,
    /// speed and speed variation, plus three flags for bounce, contact force and friction.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSurfaceEffector2D : PersistentEffector2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float forceScale { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float speed { get; set; }
        /// <summary>
        /// A separate float from speed under tag 2. The two are not combined when saved.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public float speedVariation { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool useBounce { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool useContactForce { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool useFriction { get; set; }
    }
}
