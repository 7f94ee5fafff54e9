namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved particle trigger module settings. Colliders are kept as an array of longs. The four
    /// overlap actions are stored as Unity enums, beside the enabled flag and radius scale.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTriggerModule : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// One long per collider, with protobuf keeping their order.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long[] colliders { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        /// <summary>
        /// Stored with its Unity enum type. exit, inside and outside under tags 4 to 6 use the same
        /// type.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.ParticleSystemOverlapAction enter { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.ParticleSystemOverlapAction exit { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.ParticleSystemOverlapAction inside { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.ParticleSystemOverlapAction outside { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float radiusScale { get; set; }
    }
}
