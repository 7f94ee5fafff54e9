/*
 * Abstract protobuf base for data entries, holding an active flag (tag 1) and a long InstanceId
 * (tag 2).
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public abstract class PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool ActiveSelf { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long InstanceId { get; set; }
    }
}
