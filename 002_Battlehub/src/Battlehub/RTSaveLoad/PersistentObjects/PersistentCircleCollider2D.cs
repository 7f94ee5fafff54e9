namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Extends PersistentCollider2D with a single radius, the only shape value a circle collider
    /// needs.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCircleCollider2D : PersistentCollider2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float radius { get; set; }
    }
}
