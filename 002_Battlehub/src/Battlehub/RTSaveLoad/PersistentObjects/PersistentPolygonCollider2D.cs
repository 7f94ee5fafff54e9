/*
 * Saves a 2D polygon collider's auto-tiling flag, its path count and one flat points array;
 * pathCount is stored next to points but is not tied to it here.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPolygonCollider2D : PersistentCollider2D
    {
        [ProtoBuf.ProtoMember(1)]
        public bool autoTiling { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int pathCount { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector2[] points { get; set; }
    }
}
