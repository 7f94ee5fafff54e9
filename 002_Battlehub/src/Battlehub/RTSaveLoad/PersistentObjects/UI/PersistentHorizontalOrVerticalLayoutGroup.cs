/*
 * Protobuf contract shared by the horizontal and vertical layout groups. It holds the per-axis
 * child sizing flags and the spacing, over the layout-group fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentHorizontalOrVerticalLayoutGroup : PersistentLayoutGroup
    {
        /// <summary>
        /// Tags follow the alphabetical order of the names. A new property should take the next
        /// unused number, because renumbering would read saved data into the wrong properties.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public bool childControlHeight { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool childControlWidth { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool childForceExpandHeight { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool childForceExpandWidth { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float spacing { get; set; }
    }
}
