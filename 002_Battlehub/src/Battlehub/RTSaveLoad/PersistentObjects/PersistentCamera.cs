namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Captures a camera's full configuration for protobuf-net, adding 32 tagged properties to
    /// PersistentBehaviour. Projection, clipping, culling, stereo and sorting settings are kept as
    /// primitives or Unity value types such as Color, Rect and Vector3. Mode choices are stored as
    /// unsigned integers. The render target texture is kept as a long.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCamera : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool allowHDR { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool allowMSAA { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color backgroundColor { get; set; }
        /// <summary>
        /// cameraType and clearFlags are unsigned integers, not Unity enum types, so their numeric
        /// values are saved. The same holds for depthTextureMode, opaqueSortMode, renderingPath,
        /// stereoTargetEye and transparencySortMode.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public uint cameraType { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint clearFlags { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool clearStencilAfterLightingPass { get; set; }
        /// <summary>
        /// cullingMask and eventMask are int layer bitmasks, with one bit for each layer.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public int cullingMask { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float depth { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public uint depthTextureMode { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public int eventMask { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float farClipPlane { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float fieldOfView { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public bool forceIntoRenderTexture { get; set; }
        /// <summary>
        /// layerCullDistances is an array, so it may be null or of any length. Nothing here ties
        /// its length to the number of layers.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
        public float[] layerCullDistances { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public bool layerCullSpherical { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float nearClipPlane { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public uint opaqueSortMode { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public bool orthographic { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public float orthographicSize { get; set; }
        /// <summary>
        /// pixelRect and rect are both saved: one in pixels, the other in normalized viewport
        /// coordinates.
        /// </summary>
        [ProtoBuf.ProtoMember(20)]
        public UnityEngine.Rect pixelRect { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public UnityEngine.Rect rect { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public uint renderingPath { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public float stereoConvergence { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public bool stereoMirrorMode { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public float stereoSeparation { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public uint stereoTargetEye { get; set; }
        [ProtoBuf.ProtoMember(27)]
        public int targetDisplay { get; set; }
        /// <summary>
        /// The target texture is a long, not an object reference.
        /// </summary>
        [ProtoBuf.ProtoMember(28)]
        public long targetTexture { get; set; }
        [ProtoBuf.ProtoMember(29)]
        public UnityEngine.Vector3 transparencySortAxis { get; set; }
        [ProtoBuf.ProtoMember(30)]
        public uint transparencySortMode { get; set; }
        [ProtoBuf.ProtoMember(31)]
        public bool useJitteredProjectionMatrixForTransparentRendering { get; set; }
        [ProtoBuf.ProtoMember(32)]
        public bool useOcclusionCulling { get; set; }
    }
}
