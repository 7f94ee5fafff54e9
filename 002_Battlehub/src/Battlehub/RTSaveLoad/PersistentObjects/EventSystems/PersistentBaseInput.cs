/*
 * Protobuf contract under PersistentUIBehaviour with a Vector2 cursor position (tag 1) and a uint
 * composition mode (tag 2).
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.EventSystems
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBaseInput : PersistentUIBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector2 compositionCursorPos { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public uint imeCompositionMode { get; set; }
    }
}
