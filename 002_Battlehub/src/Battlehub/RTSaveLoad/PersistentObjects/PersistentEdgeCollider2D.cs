namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves an edge collider's radius and its vertex list on top of PersistentCollider2D.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentEdgeCollider2D : PersistentCollider2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float edgeRadius { get; set; }
        /// <summary>
        /// points may be null or of any length.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector2[] points { get; set; }
    }
}
