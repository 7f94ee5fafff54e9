/*
 * Protobuf contract for a dropdown. It holds the caption, item and template parts, the option
 * list, the selected index and the change event, on top of the selectable fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentDropdown : PersistentSelectable
    {
        /// <summary>
        /// The caption and item images and texts are held as long values where Unity's dropdown
        /// holds object references. The template is held the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long captionImage { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long captionText { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long itemImage { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long itemText { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onValueChanged { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData[] options { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public long template { get; set; }
        /// <summary>
        /// value is the index of the selected entry in options.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public int value { get; set; }
    }
}
