/*
 * Protobuf contract under PersistentBehaviour for reverb filter settings under tags 1 to 15.
 * Fourteen floats cover decay, density, diffusion, levels, delays, reference frequencies and room
 * values, and one uint preset sits at tag 12.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioReverbFilter : PersistentBehaviour
    {
        /// <summary>
        /// Tags follow member order from 1 to 15; changing one makes files saved earlier read that
        /// value into a different member.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float decayHFRatio { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float decayTime { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float density { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float diffusion { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float dryLevel { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float hfReference { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float lfReference { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float reflectionsDelay { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float reflectionsLevel { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float reverbDelay { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float reverbLevel { get; set; }
        /// <summary>
        /// The preset is a uint rather than an enum type, so any number is stored unchanged.
        /// </summary>
        [ProtoBuf.ProtoMember(12)]
        public uint reverbPreset { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float room { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float roomHF { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float roomLF { get; set; }
    }
}
