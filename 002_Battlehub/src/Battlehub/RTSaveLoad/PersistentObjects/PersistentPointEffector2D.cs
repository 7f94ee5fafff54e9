/*
 * Saves a 2D point effector's force magnitude and variation, distance scale and drag values, with
 * its force mode, source and target held as raw uints.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPointEffector2D : PersistentEffector2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float angularDrag { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float distanceScale { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float drag { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float forceMagnitude { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint forceMode { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public uint forceSource { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public uint forceTarget { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float forceVariation { get; set; }
    }
}
