namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved sprite renderer data, extending PersistentRenderer. The sprite is kept as a long
    /// value. drawMode and tileMode are kept as unsigned numbers, alongside tint color, flip flags,
    /// size and the adaptive-mode threshold.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSpriteRenderer : PersistentRenderer
    {
        [ProtoBuf.ProtoMember(1)]
        public float adaptiveModeThreshold { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Color color { get; set; }
        /// <summary>
        /// The draw mode's enum number, stored as a uint. tileMode under tag 8 is stored the same
        /// way.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public uint drawMode { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool flipX { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool flipY { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.Vector2 size { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public long sprite { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public uint tileMode { get; set; }
    }
}
