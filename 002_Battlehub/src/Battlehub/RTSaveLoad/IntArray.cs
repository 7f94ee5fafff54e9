/*
 * Protobuf contract that wraps one int array under tag 1.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class IntArray
    {
        [ProtoBuf.ProtoMember(1)]
        public int[] Array { get; set; }
    }
}
