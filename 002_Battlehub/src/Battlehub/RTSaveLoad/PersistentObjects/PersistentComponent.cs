namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Adds the component's tag string, under tag 1, to what PersistentObject saves.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentComponent : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public string tag { get; set; }
    }
}
