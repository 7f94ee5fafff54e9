/*
 * Protobuf contract for a UI mask, saving only whether the masking graphic itself is drawn.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMask : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool showMaskGraphic { get; set; }
    }
}
