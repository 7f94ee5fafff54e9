/*
 * Stores a velocity limit as one overall PersistentMinMaxCurve plus separate x, y and z curves,
 * each paired with a float multiplier, along with a dampen factor, an enable flag, a separate-axes
 * flag and a space setting kept as an unsigned integer.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLimitVelocityOverLifetimeModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public float dampen { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limit { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float limitMultiplier { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limitX { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float limitXMultiplier { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limitY { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float limitYMultiplier { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limitZ { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float limitZMultiplier { get; set; }
        /// <summary>
        /// separateAxes and the per-axis curves are stored side by side, so both the single limit
        /// and the three axis limits survive a round trip whatever the flag holds.
        /// </summary>
        [ProtoBuf.ProtoMember(11)]
        public bool separateAxes { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public uint space { get; set; }
    }
}
