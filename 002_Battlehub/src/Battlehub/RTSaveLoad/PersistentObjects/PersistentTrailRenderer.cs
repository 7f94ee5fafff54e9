namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved trail renderer data, extending PersistentRenderer. It keeps a color gradient and a
    /// width curve as nested persistent messages. Start and end colors and widths are kept as
    /// separate values. Alignment and texture mode are stored as unsigned numbers, alongside vertex
    /// counts, time and the autodestruct flag.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTrailRenderer : PersistentRenderer
    {
        [ProtoBuf.ProtoMember(1)]
        public uint alignment { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool autodestruct { get; set; }
        /// <summary>
        /// Nested PersistentGradient. The separate startColor and endColor under tags 9 and 4 are
        /// also saved.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient colorGradient { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Color endColor { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float endWidth { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float minVertexDistance { get; set; }
        /// <summary>
        /// numCapVertices and numCornerVertices are plain ints, saved as given.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public int numCapVertices { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public int numCornerVertices { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Color startColor { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float startWidth { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint textureMode { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float time { get; set; }
        /// <summary>
        /// Nested PersistentAnimationCurve, which is a different curve type from the MinMax curves
        /// the particle modules use. widthMultiplier under tag 14 is saved beside it.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve widthCurve { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float widthMultiplier { get; set; }
    }
}
