/*
 * Extends the saved renderer state with particle rendering settings: render, sort and alignment
 * modes as raw uints, size limits, stretch scales, pivot, and the particle mesh and trail material
 * as long values rather than objects.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentParticleSystemRenderer : PersistentRenderer
    {
        [ProtoBuf.ProtoMember(1)]
        public uint alignment { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float cameraVelocityScale { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float lengthScale { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float maxParticleSize { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long mesh { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float minParticleSize { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float normalDirection { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.Vector3 pivot { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public uint renderMode { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public uint sortMode { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float sortingFudge { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public long trailMaterial { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float velocityScale { get; set; }
    }
}
