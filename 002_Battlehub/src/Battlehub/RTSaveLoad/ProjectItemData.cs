/*
 * Protobuf contract for an item's contents, held both as persistent data entries and as raw bytes.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ProjectItemData
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentData[] PersistentData { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public byte[] RawData { get; set; }
    }
}
