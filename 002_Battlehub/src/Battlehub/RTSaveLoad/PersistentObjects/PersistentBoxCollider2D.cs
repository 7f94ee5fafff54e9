namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Stores a 2D box collider's tiling flag, edge radius and Vector2 size. It extends
    /// PersistentCollider2D, which in turn builds on PersistentBehaviour.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBoxCollider2D : PersistentCollider2D
    {
        [ProtoBuf.ProtoMember(1)]
        public bool autoTiling { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float edgeRadius { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector2 size { get; set; }
    }
}
