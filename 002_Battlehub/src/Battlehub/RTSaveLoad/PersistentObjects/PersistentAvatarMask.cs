namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves an avatar mask for protobuf-net, recording only its transform count on top of
    /// PersistentObject.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAvatarMask : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public int transformCount { get; set; }
    }
}
