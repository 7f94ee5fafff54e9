namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves a UI canvas's render mode, scaling, pixel-perfect and sorting settings on top of
    /// PersistentBehaviour. The camera it uses is held as a long value.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCanvas : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public uint additionalShaderChannels { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float normalizedSortingGridSize { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool overridePixelPerfect { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool overrideSorting { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool pixelPerfect { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float planeDistance { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float referencePixelsPerUnit { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public uint renderMode { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float scaleFactor { get; set; }
        /// <summary>
        /// sortingLayerID and sortingLayerName both identify the sorting layer and are saved
        /// independently, so nothing here keeps them consistent.
        /// </summary>
        [ProtoBuf.ProtoMember(10)]
        public int sortingLayerID { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public string sortingLayerName { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public int sortingOrder { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public int targetDisplay { get; set; }
        /// <summary>
        /// worldCamera is a long rather than a camera reference.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
        public long worldCamera { get; set; }
    }
}
