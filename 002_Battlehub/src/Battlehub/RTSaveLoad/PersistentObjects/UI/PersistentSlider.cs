/*
 * Protobuf contract for a slider. It holds the direction, the fill and handle links, the range,
 * the value in raw and normalized form, the whole-number flag and the change event.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSlider : PersistentSelectable
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.UI.Slider.Direction direction { get; set; }
        /// <summary>
        /// fillRect is a long where Unity holds a RectTransform reference. handleRect below is
        /// stored the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long fillRect { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long handleRect { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float maxValue { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float minValue { get; set; }
        /// <summary>
        /// normalizedValue and value describe one position: with min 0 and max 10, a value of 5
        /// matches 0.5. Both are saved.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public float normalizedValue { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onValueChanged { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float value { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public bool wholeNumbers { get; set; }
    }
}
