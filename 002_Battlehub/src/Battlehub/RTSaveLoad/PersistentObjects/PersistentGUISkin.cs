/*
 * Captures a whole GUI skin as a protobuf-net contract: twenty named PersistentGUIStyle slots
 * (box, button, label, scroll view, text area and field, toggle, window, plus the horizontal and
 * vertical scrollbars and sliders with their buttons and thumbs), an array of custom styles, and
 * the font as a 64-bit integer. Each style is a nested PersistentGUIStyle message, which in turn
 * nests PersistentGUIStyleState values, so one skin serializes as a tree three levels deep.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Tags follow the alphabetical order of the property names, from 1 for box to 22 for window. A
    /// new member needs the next free tag, 23, rather than a place inside the sequence; otherwise
    /// saved skins would load into the wrong properties.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGUISkin : PersistentScriptableObject
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle box { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle button { get; set; }
        /// <summary>
        /// The custom styles are a repeated field; a null array and an empty array both write no
        /// elements, so after loading either may come back as null rather than empty.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] customStyles { get; set; }
        /// <summary>
        /// font holds a 64-bit integer, not a Unity font object, so the skin never embeds font
        /// data.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long font { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle horizontalScrollbar { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle horizontalScrollbarLeftButton { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle horizontalScrollbarRightButton { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle horizontalScrollbarThumb { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle horizontalSlider { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle horizontalSliderThumb { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle label { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle scrollView { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle textArea { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle textField { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle toggle { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle verticalScrollbar { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle verticalScrollbarDownButton { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle verticalScrollbarThumb { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle verticalScrollbarUpButton { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle verticalSlider { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle verticalSliderThumb { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle window { get; set; }
    }
}
