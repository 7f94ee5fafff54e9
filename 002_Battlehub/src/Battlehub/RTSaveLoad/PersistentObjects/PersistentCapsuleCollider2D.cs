namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves a 2D capsule collider's orientation, as an unsigned integer rather than an enum, along
    /// with its Vector2 size.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCapsuleCollider2D : PersistentCollider2D
    {
        [ProtoBuf.ProtoMember(1)]
        public uint direction { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector2 size { get; set; }
    }
}
