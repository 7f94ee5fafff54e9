/*
 * Protobuf contract under PersistentBehaviour holding seven floats under tags 1 to 7: delay,
 * depth, rate and four mix levels.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioChorusFilter : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float delay { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float depth { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float dryMix { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float rate { get; set; }
        /// <summary>
        /// The three wet mixes sit under separate tags 5, 6 and 7, not in an array.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public float wetMix1 { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float wetMix2 { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float wetMix3 { get; set; }
    }
}
