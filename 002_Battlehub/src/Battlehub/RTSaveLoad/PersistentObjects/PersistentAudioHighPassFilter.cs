/*
 * Protobuf contract under PersistentBehaviour with two floats, a cutoff frequency (tag 1) and a
 * resonance Q (tag 2).
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioHighPassFilter : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float cutoffFrequency { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float highpassResonanceQ { get; set; }
    }
}
