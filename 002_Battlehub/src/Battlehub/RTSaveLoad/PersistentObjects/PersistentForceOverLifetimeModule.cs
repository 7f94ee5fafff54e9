/*
 * Stores a per-axis particle force setup: an enable flag, a randomize flag, a space setting, and,
 * for each of x, y and z, a PersistentMinMaxCurve paired with a float multiplier.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentForceOverLifetimeModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool randomized { get; set; }
        /// <summary>
        /// space is kept as an unsigned integer rather than as a Unity enum type.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public uint space { get; set; }
        /// <summary>
        /// Each curve and its multiplier sit on adjacent tags, 4/5, 6/7 and 8/9; a curve left null
        /// writes nothing for its tag and stays null on load.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve x { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float xMultiplier { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve y { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float yMultiplier { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve z { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float zMultiplier { get; set; }
    }
}
