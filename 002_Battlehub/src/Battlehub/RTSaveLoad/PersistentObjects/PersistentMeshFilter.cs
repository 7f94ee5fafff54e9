/*
 * Saves a mesh filter's shared mesh as a long value; the mesh data itself is not embedded here.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMeshFilter : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public long sharedMesh { get; set; }
    }
}
