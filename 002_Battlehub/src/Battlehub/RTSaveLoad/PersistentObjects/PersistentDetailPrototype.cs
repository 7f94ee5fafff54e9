namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Holds one terrain detail prototype's settings. Unlike its sibling classes it has no base
    /// class, so only the twelve properties declared here are serialized.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentDetailPrototype
    {
        [ProtoBuf.ProtoMember(1)]
        public float bendFactor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Color dryColor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color healthyColor { get; set; }
        /// <summary>
        /// minHeight and maxHeight, like minWidth and maxWidth, are stored separately, and nothing
        /// here keeps each minimum at or below its maximum.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public float maxHeight { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float maxWidth { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float minHeight { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float minWidth { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float noiseSpread { get; set; }
        /// <summary>
        /// prototype and prototypeTexture are longs rather than object references.
        /// </summary>
        [ProtoBuf.ProtoMember(9)]
        public long prototype { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public long prototypeTexture { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint renderMode { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public bool usePrototypeMesh { get; set; }
    }
}
