/*
 * Saves a projector's frustum, that is its near and far planes, field of view, aspect ratio and
 * orthographic flag and size, plus its ignored layers and a material held as a long.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentProjector : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float aspectRatio { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float farClipPlane { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float fieldOfView { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int ignoreLayers { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long material { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float nearClipPlane { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool orthographic { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float orthographicSize { get; set; }
    }
}
