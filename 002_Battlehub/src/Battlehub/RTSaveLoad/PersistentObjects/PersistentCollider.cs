namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Base for 3D collider data. It adds the contact offset, enabled and trigger flags, and the
    /// physic material, held as a long, to PersistentComponent.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCollider : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public float contactOffset { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool isTrigger { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long sharedMaterial { get; set; }
    }
}
