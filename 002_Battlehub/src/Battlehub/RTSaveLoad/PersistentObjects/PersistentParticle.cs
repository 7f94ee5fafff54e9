/*
 * Snapshot of one particle: position, velocity, rotation, start size, start color, lifetimes and
 * random seed, with rotation, angular velocity and start size each in scalar and 3D form.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentParticle : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public float angularVelocity { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector3 angularVelocity3D { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector3 axisOfRotation { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector3 position { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint randomSeed { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float remainingLifetime { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float rotation { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.Vector3 rotation3D { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Color32 startColor { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float startLifetime { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float startSize { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.Vector3 startSize3D { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public UnityEngine.Vector3 velocity { get; set; }
    }
}
