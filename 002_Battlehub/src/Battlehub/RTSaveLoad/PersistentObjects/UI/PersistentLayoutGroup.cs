/*
 * Protobuf contract for the child alignment and padding that the layout-group contracts share.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLayoutGroup : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
        /// <summary>
        /// childAlignment holds Unity's anchor enum as its uint value.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public uint childAlignment { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.RectOffset padding { get; set; }
    }
}
