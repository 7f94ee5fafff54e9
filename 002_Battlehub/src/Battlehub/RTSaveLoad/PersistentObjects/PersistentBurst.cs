namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Describes one particle emission burst as a data object. It derives from PersistentData
    /// rather than PersistentObject, and PersistentEmissionModule holds an array of these records.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBurst : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public int cycleCount { get; set; }
        /// <summary>
        /// maxCount and minCount are shorts while cycleCount is an int, so counts outside the short
        /// range cannot be stored.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public short maxCount { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public short minCount { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float repeatInterval { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float time { get; set; }
    }
}
