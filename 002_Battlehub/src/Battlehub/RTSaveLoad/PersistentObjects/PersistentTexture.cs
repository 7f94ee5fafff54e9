namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved texture settings shared by several subclasses: Texture2D, Texture2DArray, Texture3D,
    /// SparseTexture and WebCamTexture. It stores anisotropy, dimension, filter mode, size, mipmap
    /// bias and wrap mode. Unlike many types here, the enum settings keep their Unity enum types.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTexture : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public int anisoLevel { get; set; }
        /// <summary>
        /// Stored as the Unity enum type itself, not as a uint.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Rendering.TextureDimension dimension { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.FilterMode filterMode { get; set; }
        /// <summary>
        /// height and width are plain ints saved under separate tags 4 and 6.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public int height { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float mipMapBias { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int width { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public UnityEngine.TextureWrapMode wrapMode { get; set; }
    }
}
