namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves a particle system's emission module. The rate curves are nested PersistentMinMaxCurve
    /// objects, each with its own multiplier, and the module also keeps its enabled flag.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentEmissionModule : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// bursts is an array of PersistentBurst records and may be null or empty.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[] bursts { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve rateOverDistance { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float rateOverDistanceMultiplier { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve rateOverTime { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float rateOverTimeMultiplier { get; set; }
    }
}
