/*
 * Empty protobuf contract deriving from PersistentScriptableObject, with no fields of its own.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPlayerConnection : Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject
    {
    }
}
