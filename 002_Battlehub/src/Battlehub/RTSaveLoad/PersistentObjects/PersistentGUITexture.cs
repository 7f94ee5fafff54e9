/*
 * Extends PersistentGUIElement with a texture, stored as a 64-bit integer, plus its tint color,
 * its border offsets and its pixel inset rectangle.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGUITexture : PersistentGUIElement
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.RectOffset border { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Color color { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Rect pixelInset { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long texture { get; set; }
    }
}
