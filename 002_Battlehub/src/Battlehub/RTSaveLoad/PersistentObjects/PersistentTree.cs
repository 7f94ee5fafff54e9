namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved tree component data: PersistentComponent's members plus data, kept as a long value.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTree : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public long data { get; set; }
    }
}
