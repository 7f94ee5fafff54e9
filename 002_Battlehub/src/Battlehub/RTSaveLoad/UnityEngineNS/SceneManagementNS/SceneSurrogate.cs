/*
 * Gives UnityEngine.SceneManagement.Scene an empty protobuf-net contract, so nothing identifying
 * the scene is stored. Converting back always yields a default-constructed Scene, whether or not
 * the surrogate is null.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class SceneSurrogate
    {

        public static implicit operator global::UnityEngine.SceneManagement.Scene(SceneSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.SceneManagement.Scene);
            return new global::UnityEngine.SceneManagement.Scene();
        }

        public static implicit operator SceneSurrogate(global::UnityEngine.SceneManagement.Scene value)
        {
            return new SceneSurrogate();
        }
    }
}
