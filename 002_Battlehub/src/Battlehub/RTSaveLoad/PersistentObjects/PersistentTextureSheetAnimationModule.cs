namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved texture-sheet animation settings for a particle system. It stores the animation kind
    /// and UV channel mask as unsigned numbers. Grid size, cycle count and row choice are ints and
    /// a flag. Flip amounts are floats. Frame-over-time and start-frame each have a curve plus
    /// multiplier.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTextureSheetAnimationModule : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// The animation kind's enum number, stored as a uint. uvChannelMask under tag 14 is saved
        /// the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public uint animation { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int cycleCount { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool enabled { get; set; }
        /// <summary>
        /// A float, not a bool, so fractional values survive saving. flipV under tag 5 matches.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public float flipU { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float flipV { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve frameOverTime { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float frameOverTimeMultiplier { get; set; }
        /// <summary>
        /// numTilesX and numTilesY are plain ints with no checks here, so zero or negative values
        /// are saved as given.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public int numTilesX { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public int numTilesY { get; set; }
        /// <summary>
        /// Saved alongside useRandomRow under tag 13. Both are written whatever the flag's value.
        /// </summary>
        [ProtoBuf.ProtoMember(10)]
        public int rowIndex { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startFrame { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float startFrameMultiplier { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public bool useRandomRow { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public uint uvChannelMask { get; set; }
    }
}
