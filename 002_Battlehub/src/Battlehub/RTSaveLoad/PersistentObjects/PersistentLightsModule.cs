/*
 * Stores a particle lights module: an enable flag, the light as a 64-bit integer, a ratio and a
 * light cap, intensity and range each as a PersistentMinMaxCurve with a float multiplier, and four
 * flags covering color, alpha, size and distribution.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLightsModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool alphaAffectsIntensity { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        /// <summary>
        /// Each curve has its multiplier on the next tag, 3/4 and 7/8; a null curve writes nothing
        /// and loads as null.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve intensity { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float intensityMultiplier { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long light { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int maxLights { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve range { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float rangeMultiplier { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float ratio { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool sizeAffectsRange { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public bool useParticleColor { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public bool useRandomDistribution { get; set; }
    }
}
