/*
 * Protobuf contract that adds the maskable flag and the cull-state event to the graphic fields.
 * The image, raw image and text contracts build on it.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMaskableGraphic : PersistentGraphic
    {
        [ProtoBuf.ProtoMember(1)]
        public bool maskable { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onCullStateChanged { get; set; }
    }
}
