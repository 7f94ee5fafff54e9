/*
 * Protobuf contract for a selectable's navigation mode and its four explicit neighbours in each
 * direction.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentNavigation : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.UI.Navigation.Mode mode { get; set; }
        /// <summary>
        /// Each neighbour is a long in place of Unity's Selectable reference. The tags run down,
        /// left, right, up, which is alphabetical order.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long selectOnDown { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long selectOnLeft { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long selectOnRight { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long selectOnUp { get; set; }
    }
}
