/*
 * Empty protobuf contract deriving from PersistentObject; it adds no fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.AI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentNavMeshData : Battlehub.RTSaveLoad.PersistentObjects.PersistentObject
    {
    }
}
