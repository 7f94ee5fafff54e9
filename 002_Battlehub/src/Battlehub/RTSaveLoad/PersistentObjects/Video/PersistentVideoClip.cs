/*
 * Empty protobuf contract that adds no fields to its object base.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Video
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentVideoClip : Battlehub.RTSaveLoad.PersistentObjects.PersistentObject
    {
    }
}
