/*
 * Protobuf contract for a scrollbar. It holds the direction, the handle link, the step count, the
 * size, the value and the change event, on top of the selectable fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentScrollbar : PersistentSelectable
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.UI.Scrollbar.Direction direction { get; set; }
        /// <summary>
        /// handleRect is a long where Unity holds a RectTransform reference.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long handleRect { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int numberOfSteps { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onValueChanged { get; set; }
        /// <summary>
        /// size and value are saved as two independent floats.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public float size { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float value { get; set; }
    }
}
