/*
 * Protobuf contract under PersistentBehaviour holding four floats, decay ratio, delay, dry mix and
 * wet mix, under tags 1 to 4.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioEchoFilter : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float decayRatio { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float delay { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float dryMix { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float wetMix { get; set; }
    }
}
