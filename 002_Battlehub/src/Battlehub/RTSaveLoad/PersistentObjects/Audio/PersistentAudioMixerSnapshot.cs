/*
 * Empty protobuf contract under PersistentObject that adds no fields of its own.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Audio
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioMixerSnapshot : Battlehub.RTSaveLoad.PersistentObjects.PersistentObject
    {
    }
}
