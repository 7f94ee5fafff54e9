/*
 * Saved skinned mesh renderer data, extending PersistentRenderer. The bones, root bone and shared
 * mesh are kept as long values rather than objects, alongside bounds, quality and two flags.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSkinnedMeshRenderer : PersistentRenderer
    {
        /// <summary>
        /// One long per bone. Protobuf keeps the element order, so positions in this array line up
        /// with the order they were written in.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long[] bones { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Bounds localBounds { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint quality { get; set; }
        /// <summary>
        /// A single long for the root bone, separate from the bones array.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long rootBone { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long sharedMesh { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool skinnedMotionVectors { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool updateWhenOffscreen { get; set; }
    }
}
