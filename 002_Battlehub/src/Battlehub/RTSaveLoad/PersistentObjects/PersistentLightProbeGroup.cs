/*
 * Stores a light probe group as the array of its probe positions; an empty array may load back as
 * null.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLightProbeGroup : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3[] probePositions { get; set; }
    }
}
