/*
 * Protobuf contract whose tag 1 nests a whole PersistentAnimationCurve, followed by cutoff
 * frequency and resonance Q floats under tags 2 and 3.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioLowPassFilter : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve customCutoffCurve { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float cutoffFrequency { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float lowpassResonanceQ { get; set; }
    }
}
