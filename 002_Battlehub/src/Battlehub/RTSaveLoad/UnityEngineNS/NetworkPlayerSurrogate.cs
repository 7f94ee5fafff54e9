/*
 * Gives UnityEngine.NetworkPlayer an empty protobuf-net contract, so nothing about the player is
 * stored. Converting back always yields a default-constructed NetworkPlayer, whether or not the
 * surrogate is null.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class NetworkPlayerSurrogate
    {

        public static implicit operator global::UnityEngine.NetworkPlayer(NetworkPlayerSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.NetworkPlayer);
            return new global::UnityEngine.NetworkPlayer();
        }

        public static implicit operator NetworkPlayerSurrogate(global::UnityEngine.NetworkPlayer value)
        {
            return new NetworkPlayerSurrogate();
        }
    }
}
