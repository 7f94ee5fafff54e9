namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved data for one terrain tree prototype, stored in PersistentTerrainData's treePrototypes
    /// array. It has no persistent base class.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTreePrototype
    {
        [ProtoBuf.ProtoMember(1)]
        public float bendFactor { get; set; }
        /// <summary>
        /// A long value that refers to the prefab, not the object.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long prefab { get; set; }
    }
}
