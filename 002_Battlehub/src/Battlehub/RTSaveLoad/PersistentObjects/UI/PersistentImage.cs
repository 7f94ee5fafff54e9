/*
 * Protobuf contract for a UI image. It holds the sprite links, the fill settings, the image type
 * and the hit-test threshold, on top of the maskable-graphic fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentImage : PersistentMaskableGraphic
    {
        [ProtoBuf.ProtoMember(1)]
        public float alphaHitTestMinimumThreshold { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float fillAmount { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool fillCenter { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool fillClockwise { get; set; }
        /// <summary>
        /// fillMethod holds Unity's enum as a uint. type further down does the same, while
        /// fillOrigin stays an int, as it is in Unity.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public uint fillMethod { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int fillOrigin { get; set; }
        /// <summary>
        /// overrideSprite is held as a long in place of a Sprite reference. sprite further down is
        /// held the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public long overrideSprite { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool preserveAspect { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public long sprite { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public uint type { get; set; }
    }
}
