/*
 * Protobuf contract deriving from PersistentObject with a long output group (tag 1) and a uint
 * update mode (tag 2), both kept as raw numbers.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Audio
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioMixer : Battlehub.RTSaveLoad.PersistentObjects.PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public long outputAudioMixerGroup { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public uint updateMode { get; set; }
    }
}
