namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves the color-over-lifetime particle module as a nested PersistentMinMaxGradient plus an
    /// enabled flag, on a PersistentData base.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentColorOverLifetimeModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient color { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
    }
}
