namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Serializes a billboard asset's size and placement values together with its material.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBillboardAsset : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public float bottom { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float height { get; set; }
        /// <summary>
        /// The material is stored as a long, not as an object reference.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long material { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float width { get; set; }
    }
}
