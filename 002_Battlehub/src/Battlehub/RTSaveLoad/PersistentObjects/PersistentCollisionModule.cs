namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Captures a particle system's collision module as a PersistentData object. Curve-valued
    /// settings are nested PersistentMinMaxCurve objects, each paired with a separate float
    /// multiplier. Mode, quality and type keep Unity's own enum types, and the layer filter stays a
    /// LayerMask.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCollisionModule : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// bounce, dampen and lifetimeLoss each have a curve and a matching multiplier. The two are
        /// saved under separate tags, and this class does not keep them in step.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve bounce { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float bounceMultiplier { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.LayerMask collidesWith { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve dampen { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float dampenMultiplier { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool enableDynamicColliders { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool enableInteriorCollisions { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve lifetimeLoss { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float lifetimeLossMultiplier { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public int maxCollisionShapes { get; set; }
        /// <summary>
        /// maxKillSpeed and minKillSpeed are stored separately, and nothing here ensures the
        /// minimum does not exceed the maximum.
        /// </summary>
        [ProtoBuf.ProtoMember(12)]
        public float maxKillSpeed { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float minKillSpeed { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.ParticleSystemCollisionMode mode { get; set; }
        /// <summary>
        /// planes is an array of long values rather than object references, and it may be null or
        /// empty.
        /// </summary>
        [ProtoBuf.ProtoMember(15)]
        public long[] planes { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public UnityEngine.ParticleSystemCollisionQuality quality { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float radiusScale { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public bool sendCollisionMessages { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public UnityEngine.ParticleSystemCollisionType type { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public float voxelSize { get; set; }
    }
}
