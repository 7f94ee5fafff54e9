/*
 * Serializable form of a min/max curve: three constants, three animation curves, a curve
 * multiplier, and mode as a raw uint.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMinMaxCurve : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public float constant { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float constantMax { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float constantMin { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve curve { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve curveMax { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve curveMin { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float curveMultiplier { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public uint mode { get; set; }
    }
}
