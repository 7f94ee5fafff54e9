/*
 * Empty protobuf contract that adds no saved fields beyond those of its base class.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Rendering
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGraphicsSettings : Battlehub.RTSaveLoad.PersistentObjects.PersistentObject
    {
    }
}
