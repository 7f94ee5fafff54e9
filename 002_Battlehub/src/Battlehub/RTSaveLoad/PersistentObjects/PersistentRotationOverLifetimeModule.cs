/*
 * Saved rotation-over-lifetime settings for a particle system. The layout matches the
 * rotation-by-speed contract except that there is no speed range, so every axis tag sits one lower
 * than in that type.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRotationOverLifetimeModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool separateAxes { get; set; }
        /// <summary>
        /// The curve is nested as its own PersistentMinMaxCurve message, and its multiplier is
        /// saved next to it as a plain float.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve x { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float xMultiplier { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve y { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float yMultiplier { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve z { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float zMultiplier { get; set; }
    }
}
