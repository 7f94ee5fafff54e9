/*
 * Saves a mesh collider's convex and inflate flags and its skin width, with the collider's mesh
 * held as a long rather than a mesh object.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMeshCollider : PersistentCollider
    {
        [ProtoBuf.ProtoMember(1)]
        public bool convex { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool inflateMesh { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long sharedMesh { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float skinWidth { get; set; }
    }
}
