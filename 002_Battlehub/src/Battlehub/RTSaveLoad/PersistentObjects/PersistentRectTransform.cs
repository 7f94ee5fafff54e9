/*
 * Extends the saved transform state with UI layout values: anchors, pivot, size delta, offsets,
 * and the anchored position in 2D and 3D.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRectTransform : PersistentTransform
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector2 anchorMax { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector2 anchorMin { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector2 anchoredPosition { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector3 anchoredPosition3D { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector2 offsetMax { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.Vector2 offsetMin { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public UnityEngine.Vector2 pivot { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.Vector2 sizeDelta { get; set; }
    }
}
