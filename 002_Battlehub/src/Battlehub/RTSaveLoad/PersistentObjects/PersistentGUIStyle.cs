/*
 * Serializes one GUI style: eight PersistentGUIStyleState members (normal, hover, active and
 * focused, plus their on- variants), four RectOffset spacings (border, margin, padding and
 * overflow), fixed sizes and stretch flags, font settings, text-handling flags, a content offset
 * and a name.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Tags run from 1 to 26 in the alphabetical order of the property names; existing numbers must
    /// stay as they are, because saved styles are matched to properties by tag.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGUIStyle : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// Each state is a nested message; a state left null writes nothing and reads back as null.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState active { get; set; }
        /// <summary>
        /// alignment, clipping, fontStyle and imagePosition are kept as unsigned integers rather
        /// than Unity enum types.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public uint alignment { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.RectOffset border { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public uint clipping { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector2 contentOffset { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float fixedHeight { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float fixedWidth { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState focused { get; set; }
        /// <summary>
        /// font is a 64-bit integer, not a Unity font object; the fontSize next to it is a signed
        /// int.
        /// </summary>
        [ProtoBuf.ProtoMember(9)]
        public long font { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public int fontSize { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint fontStyle { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState hover { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public uint imagePosition { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.RectOffset margin { get; set; }
        /// <summary>
        /// A null name writes nothing for tag 15 and loads as null.
        /// </summary>
        [ProtoBuf.ProtoMember(15)]
        public string name { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState normal { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState onActive { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState onFocused { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState onHover { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState onNormal { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public UnityEngine.RectOffset overflow { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public UnityEngine.RectOffset padding { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public bool richText { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public bool stretchHeight { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public bool stretchWidth { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public bool wordWrap { get; set; }
    }
}
