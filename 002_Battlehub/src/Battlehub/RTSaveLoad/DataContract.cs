/*
 * Protobuf contract wrapping a single value, typed only as object, under tag 1.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class DataContract
    {
        [ProtoBuf.ProtoMember(1)]
        public object Data { get; set; }
    }
}
