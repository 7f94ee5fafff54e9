namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved sub-emitters module data, limited to its enabled flag under tag 1.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSubEmittersModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool enabled { get; set; }
    }
}
