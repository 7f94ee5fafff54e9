/*
 * Protobuf contract holding three strings, an asset name, a bundle name and a type name, under
 * tags 1 to 3.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class AssetBundleDescriptor
    {
        [ProtoBuf.ProtoMember(1)]
        public string AssetName { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string BundleName { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public string TypeName { get; set; }
    }
}
