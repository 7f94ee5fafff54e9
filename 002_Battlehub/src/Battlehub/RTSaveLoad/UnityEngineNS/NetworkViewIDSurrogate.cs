/*
 * Gives UnityEngine.NetworkViewID an empty protobuf-net contract, so no identifier is stored.
 * Converting back always yields a default-constructed NetworkViewID, whether or not the surrogate
 * is null.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class NetworkViewIDSurrogate
    {

        public static implicit operator global::UnityEngine.NetworkViewID(NetworkViewIDSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.NetworkViewID);
            return new global::UnityEngine.NetworkViewID();
        }

        public static implicit operator NetworkViewIDSurrogate(global::UnityEngine.NetworkViewID value)
        {
            return new NetworkViewIDSurrogate();
        }
    }
}
