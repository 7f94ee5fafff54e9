/*
 * Extends PersistentComponent with an LOD group's enable and cross-fade flags, its fade mode as an
 * unsigned integer, its local reference point and its size, under tags 1 to 5.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLODGroup : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public bool animateCrossFading { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint fadeMode { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector3 localReferencePoint { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float size { get; set; }
    }
}
