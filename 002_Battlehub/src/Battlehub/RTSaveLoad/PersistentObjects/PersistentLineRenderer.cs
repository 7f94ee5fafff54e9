/*
 * Extends PersistentRenderer with a line's colors and widths, its color gradient and width curve,
 * vertex counts for positions, caps and corners, its loop and world-space flags, and alignment and
 * texture modes kept as unsigned integers.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLineRenderer : PersistentRenderer
    {
        [ProtoBuf.ProtoMember(1)]
        public uint alignment { get; set; }
        /// <summary>
        /// The gradient and the width curve are nested messages; if left null, they write nothing
        /// and load as null.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient colorGradient { get; set; }
        /// <summary>
        /// The start and end colors sit beside the gradient as separate members, so all three are
        /// saved independently.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color endColor { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float endWidth { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool loop { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int numCapVertices { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public int numCornerVertices { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public int positionCount { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Color startColor { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float startWidth { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint textureMode { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public bool useWorldSpace { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve widthCurve { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float widthMultiplier { get; set; }
    }
}
