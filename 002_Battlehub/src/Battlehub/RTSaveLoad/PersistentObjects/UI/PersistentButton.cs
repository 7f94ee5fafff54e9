/*
 * Protobuf contract for a button. It adds only the click event, saved as persistent calls, to the
 * selectable fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentButton : PersistentSelectable
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onClick { get; set; }
    }
}
