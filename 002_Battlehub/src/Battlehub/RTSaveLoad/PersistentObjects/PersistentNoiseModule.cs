/*
 * Serializable state of a particle noise module: on/off flags, frequency and octave settings,
 * quality as a raw uint, and min/max curves for strength, remapping and scroll speed. Each curve
 * has a float multiplier next to it. Strength and remap come both as one combined curve and as
 * separate X, Y and Z curves, with separateAxes saved as a flag beside them. All of these are
 * independent tags, so a reader gets every variant back, whether or not it is in use.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentNoiseModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool damping { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float frequency { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int octaveCount { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float octaveMultiplier { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float octaveScale { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public uint quality { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve remap { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public bool remapEnabled { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float remapMultiplier { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve remapX { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float remapXMultiplier { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve remapY { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float remapYMultiplier { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve remapZ { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float remapZMultiplier { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve scrollSpeed { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public float scrollSpeedMultiplier { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public bool separateAxes { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve strength { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public float strengthMultiplier { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve strengthX { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public float strengthXMultiplier { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve strengthY { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public float strengthYMultiplier { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve strengthZ { get; set; }
        [ProtoBuf.ProtoMember(27)]
        public float strengthZMultiplier { get; set; }
    }
}
