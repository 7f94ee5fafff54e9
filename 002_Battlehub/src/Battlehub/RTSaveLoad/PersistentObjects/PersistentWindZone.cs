/*
 * Protobuf contract for a wind zone's saved settings: its mode, its radius, and the main, pulse
 * and turbulence strengths of the wind.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentWindZone : PersistentComponent
    {
        /// <summary>
        /// Unity's wind zone mode is an enum, and it is held here as its uint value.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public uint mode { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float radius { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float windMain { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float windPulseFrequency { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float windPulseMagnitude { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float windTurbulence { get; set; }
    }
}
