/*
 * Protobuf contract for a shadow effect. It holds its color, its offset and whether the graphic's
 * alpha scales it, and the outline contract reuses it.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentShadow : PersistentBaseMeshEffect
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Color effectColor { get; set; }
        /// <summary>
        /// effectDistance is a Vector2 offset with one value per axis.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector2 effectDistance { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool useGraphicAlpha { get; set; }
    }
}
