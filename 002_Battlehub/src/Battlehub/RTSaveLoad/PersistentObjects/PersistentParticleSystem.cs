/*
 * Gathers the saved state of a whole particle system: one nested module object for each module
 * (main, emission, shape, noise, collision, trails and the rest), plus the random seed settings
 * and the current playback time. Saving and loading go down into each module, whose own tag
 * numbers are separate from the ones here. A module property left null is simply absent from the
 * stream and comes back null.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentParticleSystem : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule collision { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule colorBySpeed { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule colorOverLifetime { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule emission { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule externalForces { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule forceOverLifetime { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule inheritVelocity { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule lights { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule limitVelocityOverLifetime { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule main { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule noise { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public uint randomSeed { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule rotationBySpeed { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule rotationOverLifetime { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule shape { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule sizeBySpeed { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule sizeOverLifetime { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule subEmitters { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule textureSheetAnimation { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public float time { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule trails { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule trigger { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public bool useAutoRandomSeed { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule velocityOverLifetime { get; set; }
    }
}
