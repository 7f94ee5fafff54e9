/*
 * Protobuf contract for an item's meta: its name, its type code, its descriptors and whether it is
 * exposed from the editor.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ProjectItemMeta
    {
        /// <summary>
        /// BundleDescriptor and Descriptor are two separate descriptors, saved under tags 1 and 2.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.AssetBundleDescriptor BundleDescriptor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentDescriptor Descriptor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool IsExposedFromEditor { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string Name { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public int TypeCode { get; set; }
    }
}
