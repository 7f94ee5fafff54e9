/*
 * Protobuf contract that adds one LayerMask, eventMask under tag 1, to PersistentBaseRaycaster;
 * PersistentPhysics2DRaycaster inherits it.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.EventSystems
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPhysicsRaycaster : PersistentBaseRaycaster
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.LayerMask eventMask { get; set; }
    }
}
