/*
 * Empty protobuf contract that serves as the base for the mesh-effect contracts, such as the
 * shadow and UV1 ones.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBaseMeshEffect : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
    }
}
