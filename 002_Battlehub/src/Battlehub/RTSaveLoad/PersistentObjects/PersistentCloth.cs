namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Holds a cloth component's simulation settings for protobuf-net. It derives straight from
    /// PersistentComponent and keeps its own enabled flag under tag 6. Collider references are a
    /// long array, and skinning coefficients are Unity structs.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCloth : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public float bendingStiffness { get; set; }
        /// <summary>
        /// capsuleColliders may be null or empty, and each entry is a long rather than a collider
        /// reference.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long[] capsuleColliders { get; set; }
        /// <summary>
        /// coefficients is saved as an array of Unity ClothSkinningCoefficient structs, as they
        /// are.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.ClothSkinningCoefficient[] coefficients { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float collisionMassScale { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float damping { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public UnityEngine.Vector3 externalAcceleration { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float friction { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Vector3 randomAcceleration { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float sleepThreshold { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public bool solverFrequency { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float stretchingStiffness { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float useContinuousCollision { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public bool useGravity { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float useVirtualParticles { get; set; }
        /// <summary>
        /// worldAccelerationScale and worldVelocityScale are independent floats, and no range is
        /// enforced on them here.
        /// </summary>
        [ProtoBuf.ProtoMember(16)]
        public float worldAccelerationScale { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float worldVelocityScale { get; set; }
    }
}
