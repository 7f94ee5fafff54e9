/*
 * Protobuf contract under PersistentMonoBehaviour holding one System.Uri, baseUri, under tag 1.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Networking.Match
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentNetworkMatch : Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public System.Uri baseUri { get; set; }
    }
}
