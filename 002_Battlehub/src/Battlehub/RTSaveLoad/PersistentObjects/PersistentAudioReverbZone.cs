/*
 * Holds the saved settings of an audio reverb zone as plain numbers for protobuf-net. Each
 * property has an explicit tag, numbered from 1 within this class, and these fields add to the
 * ones PersistentBehaviour declares.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioReverbZone : PersistentBehaviour
    {
        /// <summary>
        /// The ProtoMember number, not the property name or its position, identifies each value in
        /// saved data. Renumbering or reusing a tag therefore stops older saves from filling that
        /// property.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float HFReference { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float LFReference { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float decayHFRatio { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float decayTime { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float density { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float diffusion { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float maxDistance { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float minDistance { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public int reflections { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float reflectionsDelay { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public int reverb { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float reverbDelay { get; set; }
        /// <summary>
        /// reverbPreset is an unsigned integer rather than an enum type, so the preset's numeric
        /// value is what gets stored.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public uint reverbPreset { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public int room { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public int roomHF { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public int roomLF { get; set; }
    }
}
