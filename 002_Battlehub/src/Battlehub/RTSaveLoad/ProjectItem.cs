/*
 * Protobuf contract for one node in a project tree. Each node holds its data, its meta and its
 * links to children and parent.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ProjectItem
    {
        /// <summary>
        /// Both directions of the tree are saved: each item lists its children and also points back
        /// to its parent.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectItem> Children { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.ProjectItemData Internal_Data { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public Battlehub.RTSaveLoad.ProjectItemMeta Internal_Meta { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Battlehub.RTSaveLoad.ProjectItem Parent { get; set; }
    }
}
