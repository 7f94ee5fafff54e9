namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved text mesh settings, extending PersistentComponent. It stores alignment, anchor and
    /// font style as unsigned numbers, and the font as a long value. Alongside these are sizes,
    /// color, spacing, offset, the rich-text flag and the displayed text string.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTextMesh : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public uint alignment { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public uint anchor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float characterSize { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Color color { get; set; }
        /// <summary>
        /// A long value that refers to the font, not the font object.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public long font { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int fontSize { get; set; }
        /// <summary>
        /// The font style's enum number, stored as a uint like alignment and anchor.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public uint fontStyle { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float lineSpacing { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float offsetZ { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool richText { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float tabSize { get; set; }
        /// <summary>
        /// The only string member here. It holds the mesh's displayed text as written.
        /// </summary>
        [ProtoBuf.ProtoMember(12)]
        public string text { get; set; }
    }
}
