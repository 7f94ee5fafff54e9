/*
 * Empty protobuf contract deriving from PersistentObject; it adds no fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Audio
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioMixerGroup : Battlehub.RTSaveLoad.PersistentObjects.PersistentObject
    {
    }
}
