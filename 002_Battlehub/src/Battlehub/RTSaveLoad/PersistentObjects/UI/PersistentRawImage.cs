/*
 * Protobuf contract for a raw image. It holds its UV rectangle and its texture, a long in place of
 * a Texture reference.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRawImage : PersistentMaskableGraphic
    {
        [ProtoBuf.ProtoMember(1)]
        public long texture { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Rect uvRect { get; set; }
    }
}
