/*
 * Converts the OffMeshLinkData struct to and from a protobuf surrogate with no public fields, so
 * no link data survives serialization.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS.AINS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class OffMeshLinkDataSurrogate
    {

        public static implicit operator global::UnityEngine.AI.OffMeshLinkData(OffMeshLinkDataSurrogate value)
        {
            // A struct cannot be null, so a null surrogate becomes the default value.
            if (value == null) return default(global::UnityEngine.AI.OffMeshLinkData);
            return new global::UnityEngine.AI.OffMeshLinkData();
        }

        public static implicit operator OffMeshLinkDataSurrogate(global::UnityEngine.AI.OffMeshLinkData value)
        {
            // The source is a struct, so no null check applies and a surrogate is always created.
            return new OffMeshLinkDataSurrogate();
        }
    }
}
