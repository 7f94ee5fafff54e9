namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved terrain data asset. It stores resolutions, size and thickness. It also stores arrays
    /// of detail, splat and tree prototypes as nested persistent messages, the tree instances as
    /// Unity structs, and waving-grass settings.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTerrainData : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public int alphamapResolution { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int baseMapResolution { get; set; }
        /// <summary>
        /// Each element is a nested PersistentDetailPrototype message, and array order is kept.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[] detailPrototypes { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int heightmapResolution { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector3 size { get; set; }
        /// <summary>
        /// Each element is a PersistentSplatPrototype, which holds its textures as long values.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[] splatPrototypes { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float thickness { get; set; }
        /// <summary>
        /// Stored as Unity TreeInstance structs directly, not as a persistent wrapper type.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.TreeInstance[] treeInstances { get; set; }
        /// <summary>
        /// Each element is a PersistentTreePrototype, which keeps its prefab as a long.
        /// </summary>
        [ProtoBuf.ProtoMember(9)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[] treePrototypes { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float wavingGrassAmount { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float wavingGrassSpeed { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float wavingGrassStrength { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public UnityEngine.Color wavingGrassTint { get; set; }
    }
}
