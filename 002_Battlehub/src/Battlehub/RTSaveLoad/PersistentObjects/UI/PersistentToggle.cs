/*
 * Protobuf contract for a toggle. It adds the on/off state and the toggle group link, a long in
 * place of a reference, to the selectable fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentToggle : PersistentSelectable
    {
        [ProtoBuf.ProtoMember(1)]
        public long group { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool isOn { get; set; }
    }
}
