/*
 * Protobuf contract for a UI text. It holds the string, the font link and size, the style and
 * alignment, the overflow modes, the line spacing, the best-fit range and rich-text support.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentText : PersistentMaskableGraphic
    {
        [ProtoBuf.ProtoMember(1)]
        public bool alignByGeometry { get; set; }
        /// <summary>
        /// alignment holds Unity's enum as a uint. fontStyle and both overflow settings do the
        /// same.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public uint alignment { get; set; }
        /// <summary>
        /// font is a long where Unity's text holds a Font reference.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long font { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int fontSize { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint fontStyle { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public uint horizontalOverflow { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float lineSpacing { get; set; }
        /// <summary>
        /// The best-fit flag and its minimum and maximum sizes are saved as three separate values.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public bool resizeTextForBestFit { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public int resizeTextMaxSize { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public int resizeTextMinSize { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public bool supportRichText { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public string text { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public uint verticalOverflow { get; set; }
    }
}
