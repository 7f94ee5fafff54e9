/*
 * Saves a reflection probe's capture settings: box center and size, clip planes, resolution, HDR
 * and box projection flags, background color, importance, intensity, and blend and shadow
 * distances. Its mode, refresh, time-slicing and clear settings are held as raw uints. Baked
 * textures are held as long values rather than texture objects.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentReflectionProbe : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Color backgroundColor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long bakedTexture { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float blendDistance { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool boxProjection { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector3 center { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public uint clearFlags { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public int cullingMask { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public long customBakedTexture { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float farClipPlane { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool hdr { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public int importance { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float intensity { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public uint mode { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float nearClipPlane { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public uint refreshMode { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public int resolution { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float shadowDistance { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public UnityEngine.Vector3 size { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public uint timeSlicingMode { get; set; }
    }
}
