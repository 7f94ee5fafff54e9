/*
 * Stores the main settings of a particle system as a protobuf-net contract: duration, loop,
 * prewarm, play-on-awake, particle cap, simulation space and speed, scaling mode, gravity, and
 * start delay, lifetime, speed, size, rotation and color. Most start values are a
 * PersistentMinMaxCurve paired with a float multiplier, and size and rotation also have per-axis
 * x, y and z curves alongside a 3D flag. The color is a PersistentMinMaxGradient.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Tags 1 to 37 are tied to saved data, so a new member takes tag 38 or above.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMainModule : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// customSimulationSpace is a 64-bit integer, not a Unity object, so no object is embedded.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long customSimulationSpace { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float duration { get; set; }
        /// <summary>
        /// Each curve and its multiplier are independent members, so a curve may be null while its
        /// multiplier still holds a number.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve gravityModifier { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float gravityModifierMultiplier { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool loop { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int maxParticles { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool playOnAwake { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool prewarm { get; set; }
        /// <summary>
        /// randomizeRotationDirection is stored as a float, not as a flag.
        /// </summary>
        [ProtoBuf.ProtoMember(9)]
        public float randomizeRotationDirection { get; set; }
        /// <summary>
        /// scalingMode and simulationSpace are unsigned integers rather than Unity enum types.
        /// </summary>
        [ProtoBuf.ProtoMember(10)]
        public uint scalingMode { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint simulationSpace { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float simulationSpeed { get; set; }
        /// <summary>
        /// startColor is a nested PersistentMinMaxGradient message; if left null, it writes nothing
        /// and loads as null.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient startColor { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startDelay { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float startDelayMultiplier { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startLifetime { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float startLifetimeMultiplier { get; set; }
        /// <summary>
        /// Because tags follow property-name order, startRotation3D (19) falls between
        /// startRotation (18) and its multiplier (20); startSize is laid out the same way at 27, 28
        /// and 29.
        /// </summary>
        [ProtoBuf.ProtoMember(18)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startRotation { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public bool startRotation3D { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public float startRotationMultiplier { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startRotationX { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public float startRotationXMultiplier { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startRotationY { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public float startRotationYMultiplier { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startRotationZ { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public float startRotationZMultiplier { get; set; }
        [ProtoBuf.ProtoMember(27)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startSize { get; set; }
        [ProtoBuf.ProtoMember(28)]
        public bool startSize3D { get; set; }
        [ProtoBuf.ProtoMember(29)]
        public float startSizeMultiplier { get; set; }
        [ProtoBuf.ProtoMember(30)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startSizeX { get; set; }
        [ProtoBuf.ProtoMember(31)]
        public float startSizeXMultiplier { get; set; }
        [ProtoBuf.ProtoMember(32)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startSizeY { get; set; }
        [ProtoBuf.ProtoMember(33)]
        public float startSizeYMultiplier { get; set; }
        [ProtoBuf.ProtoMember(34)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startSizeZ { get; set; }
        [ProtoBuf.ProtoMember(35)]
        public float startSizeZMultiplier { get; set; }
        [ProtoBuf.ProtoMember(36)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve startSpeed { get; set; }
        [ProtoBuf.ProtoMember(37)]
        public float startSpeedMultiplier { get; set; }
    }
}
