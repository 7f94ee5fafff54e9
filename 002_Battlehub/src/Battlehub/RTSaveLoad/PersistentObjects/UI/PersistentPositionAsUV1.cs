/*
 * Empty protobuf contract with no fields beyond the mesh-effect base.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPositionAsUV1 : PersistentBaseMeshEffect
    {
    }
}
