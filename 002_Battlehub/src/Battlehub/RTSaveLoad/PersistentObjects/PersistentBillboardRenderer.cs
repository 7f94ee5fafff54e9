namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Extends PersistentRenderer with the billboard it draws, kept as a long rather than an object
    /// reference.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBillboardRenderer : PersistentRenderer
    {
        [ProtoBuf.ProtoMember(1)]
        public long billboard { get; set; }
    }
}
