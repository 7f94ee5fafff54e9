/*
 * Converts NavMeshPath to and from a protobuf surrogate that has no public fields, so a round trip
 * keeps only whether the path was null.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS.AINS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class NavMeshPathSurrogate
    {

        public static implicit operator global::UnityEngine.AI.NavMeshPath(NavMeshPathSurrogate value)
        {
            if (value == null) return null;
            // Returns a new, empty path, with nothing copied from the surrogate.
            return new global::UnityEngine.AI.NavMeshPath();
        }

        public static implicit operator NavMeshPathSurrogate(global::UnityEngine.AI.NavMeshPath value)
        {
            if (value == null) return null;
            return new NavMeshPathSurrogate();
        }
    }
}
