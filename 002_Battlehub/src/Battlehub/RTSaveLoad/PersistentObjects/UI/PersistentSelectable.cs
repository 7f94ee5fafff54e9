/*
 * Protobuf contract for the state shared by selectable UI controls. It holds the transition mode
 * and its colors, sprites and animation triggers, the target graphic, the navigation and the
 * interactable flag.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSelectable : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
        /// <summary>
        /// Unity's AnimationTriggers and ColorBlock types are used directly. navigation and
        /// spriteState go through this library's own contracts instead.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.UI.AnimationTriggers animationTriggers { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.UI.ColorBlock colors { get; set; }
        /// <summary>
        /// image is a long where Unity holds an Image reference. targetGraphic below is stored the
        /// same way.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long image { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool interactable { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation navigation { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState spriteState { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public long targetGraphic { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.UI.Selectable.Transition transition { get; set; }
    }
}
