/*
 * Protobuf contract for the values shared by the UI graphic contracts: tint color, material and
 * whether the graphic takes raycasts.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGraphic : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Color color { get; set; }
        /// <summary>
        /// material is a long where Unity's graphic holds a Material reference.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long material { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool raycastTarget { get; set; }
    }
}
