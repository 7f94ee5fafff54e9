namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved particle trail module settings. It stores two nested gradients, for color over
    /// lifetime and over the trail. It also stores lifetime and width-over-trail curves, each with
    /// a float multiplier. The rest are flags, the texture mode as an unsigned number, minimum
    /// vertex distance and ratio.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTrailModule : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// Nested PersistentMinMaxGradient message. colorOverTrail under tag 2 uses the same type.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient colorOverLifetime { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient colorOverTrail { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool dieWithParticles { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool inheritParticleColor { get; set; }
        /// <summary>
        /// Curve saved with lifetimeMultiplier under tag 7, and sizeAffectsLifetime under tag 10 is
        /// a separate flag.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve lifetime { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float lifetimeMultiplier { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float minVertexDistance { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float ratio { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool sizeAffectsLifetime { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public bool sizeAffectsWidth { get; set; }
        /// <summary>
        /// The texture mode's enum number, stored as a uint.
        /// </summary>
        [ProtoBuf.ProtoMember(12)]
        public uint textureMode { get; set; }
        /// <summary>
        /// Curve saved with widthOverTrailMultiplier under tag 14. sizeAffectsWidth under tag 11 is
        /// stored separately.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve widthOverTrail { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float widthOverTrailMultiplier { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public bool worldSpace { get; set; }
    }
}
