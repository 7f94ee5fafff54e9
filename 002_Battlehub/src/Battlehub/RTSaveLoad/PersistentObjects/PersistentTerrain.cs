namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved terrain component settings, extending PersistentBehaviour. It covers drawing and
    /// detail distances, heightmap LOD and error, legacy lighting values, and both baked and
    /// realtime lightmap index and scale-offset. Enum-like settings are kept as unsigned numbers.
    /// The material template and terrain data are kept as long values, not objects. Tree billboard,
    /// cross-fade, distance and LOD values follow.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTerrain : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float basemapDistance { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool castShadows { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool collectDetailPatches { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float detailObjectDensity { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float detailObjectDistance { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool drawHeightmap { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool drawTreesAndFoliage { get; set; }
        /// <summary>
        /// The render flags' numeric value, stored as a uint. materialType and reflectionProbeUsage
        /// are saved the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public uint editorRenderFlags { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public int heightmapMaximumLOD { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float heightmapPixelError { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float legacyShininess { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.Color legacySpecular { get; set; }
        /// <summary>
        /// A plain int copied as-is, with no range check here. realtimeLightmapIndex under tag 17
        /// is the same.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public int lightmapIndex { get; set; }
        /// <summary>
        /// Scale and offset packed into one Vector4. realtimeLightmapScaleOffset under tag 18 is
        /// stored the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.Vector4 lightmapScaleOffset { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public long materialTemplate { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public uint materialType { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public int realtimeLightmapIndex { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public UnityEngine.Vector4 realtimeLightmapScaleOffset { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public uint reflectionProbeUsage { get; set; }
        /// <summary>
        /// A long value that refers to the terrain's data asset. The asset itself is saved through
        /// PersistentTerrainData.
        /// </summary>
        [ProtoBuf.ProtoMember(20)]
        public long terrainData { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public float treeBillboardDistance { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public float treeCrossFadeLength { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public float treeDistance { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public float treeLODBiasMultiplier { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public int treeMaximumFullLODCount { get; set; }
    }
}
