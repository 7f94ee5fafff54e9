/*
 * Protobuf contract for a graphic raycaster's two options, on top of the base raycaster fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGraphicRaycaster : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster
    {
        /// <summary>
        /// blockingObjects holds Unity's enum as its uint value.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public uint blockingObjects { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool ignoreReversedGraphics { get; set; }
    }
}
