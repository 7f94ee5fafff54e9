/*
 * Adds one field to the saved renderer state, additionalVertexStreams, stored as a long rather
 * than a mesh object.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMeshRenderer : PersistentRenderer
    {
        [ProtoBuf.ProtoMember(1)]
        public long additionalVertexStreams { get; set; }
    }
}
