/*
 * Empty protobuf contract that adds no fields to its component base.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.VR.WSA
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentWorldAnchor : Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent
    {
    }
}
