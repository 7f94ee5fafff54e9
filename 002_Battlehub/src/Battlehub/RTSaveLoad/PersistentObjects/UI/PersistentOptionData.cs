/*
 * Protobuf contract for one dropdown option: its text, and its image, held as a long in place of a
 * Sprite reference.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentOptionData : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public long image { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string text { get; set; }
    }
}
