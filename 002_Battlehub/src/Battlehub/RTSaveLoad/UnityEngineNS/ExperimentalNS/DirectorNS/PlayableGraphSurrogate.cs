/*
 * Gives UnityEngine.Playables.PlayableGraph a protobuf-net contract with no members. A graph is
 * therefore written as an empty message and always comes back as a default-constructed graph,
 * whatever it held before.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PlayableGraphSurrogate
    {

        public static implicit operator global::UnityEngine.Playables.PlayableGraph(PlayableGraphSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.Playables.PlayableGraph);
            return new global::UnityEngine.Playables.PlayableGraph();
        }

        public static implicit operator PlayableGraphSurrogate(global::UnityEngine.Playables.PlayableGraph value)
        {
            return new PlayableGraphSurrogate();
        }
    }
}
