/*
 * Protobuf contract under PersistentUIBehaviour with a long first selection (tag 1), an int drag
 * threshold (tag 2) and a navigation-events flag (tag 3).
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.EventSystems
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentEventSystem : PersistentUIBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public long firstSelectedGameObject { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int pixelDragThreshold { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool sendNavigationEvents { get; set; }
    }
}
