/*
 * Stores a material: color, instancing and global illumination settings, the main texture with its
 * offset and scale, the render queue, the shader as a 64-bit integer, two keyword string arrays,
 * and three arrays holding property names, types and values.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMaterial : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Color color { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enableInstancing { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint globalIlluminationFlags { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string[] m_keywords { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string[] m_propertyNames { get; set; }
        /// <summary>
        /// Property types use RTShaderPropertyType and values use DataContract, each serialized as
        /// repeated elements under tags 6 and 7.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.RTShaderPropertyType[] m_propertyTypes { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public Battlehub.RTSaveLoad.DataContract[] m_propertyValues { get; set; }
        /// <summary>
        /// mainTexture and shader are 64-bit integers, not Unity objects.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public long mainTexture { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Vector2 mainTextureOffset { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public UnityEngine.Vector2 mainTextureScale { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public int renderQueue { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public long shader { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public string[] shaderKeywords { get; set; }
    }
}
