/*
 * Base saved state shared by renderers, including the mesh and particle system renderers here. It
 * holds the enabled and shadow settings, lightmap and realtime lightmap indices with their
 * scale-offsets, probe and motion-vector modes as raw uints, sorting layer and order, and
 * materials. Referenced objects such as materials, the probe anchor and the light probe proxy
 * volume are held as long values.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRenderer : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long lightProbeProxyVolumeOverride { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint lightProbeUsage { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int lightmapIndex { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector4 lightmapScaleOffset { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public uint motionVectorGenerationMode { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public long probeAnchor { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public int realtimeLightmapIndex { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Vector4 realtimeLightmapScaleOffset { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool receiveShadows { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint reflectionProbeUsage { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public uint shadowCastingMode { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public long sharedMaterial { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public long[] sharedMaterials { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public int sortingLayerID { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public string sortingLayerName { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public int sortingOrder { get; set; }
    }
}
