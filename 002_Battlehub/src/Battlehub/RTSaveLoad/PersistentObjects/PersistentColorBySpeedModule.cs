namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves the color-by-speed particle module: a nested PersistentMinMaxGradient, an enabled
    /// flag, and the speed range as a single Vector2, all on a PersistentData base.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentColorBySpeedModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient color { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector2 range { get; set; }
    }
}
