/*
 * Protobuf contract for a sorting group's saved sorting layer and order.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Rendering
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSortingGroup : Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour
    {
        /// <summary>
        /// The layer is saved both by numeric ID and by name, as two independent values.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public int sortingLayerID { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string sortingLayerName { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int sortingOrder { get; set; }
    }
}
