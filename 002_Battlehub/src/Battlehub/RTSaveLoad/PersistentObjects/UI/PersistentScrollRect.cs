/*
 * Protobuf contract for a scroll rect's saved state. It holds links to the content, the viewport
 * and both scrollbars, movement and inertia tuning, per-axis switches and scrollbar layout, the
 * current scroll position and velocity, and the change event, on top of the UI-behaviour fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentScrollRect : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
        /// <summary>
        /// content is a long where Unity holds a RectTransform reference. The scrollbar and
        /// viewport fields are stored the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long content { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float decelerationRate { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float elasticity { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool horizontal { get; set; }
        /// <summary>
        /// The scroll position is saved three ways: each axis alone and both together in
        /// normalizedPosition. Nothing here keeps the three in step.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public float horizontalNormalizedPosition { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public long horizontalScrollbar { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float horizontalScrollbarSpacing { get; set; }
        /// <summary>
        /// The visibility and movement settings keep Unity's enum types, unlike the uint enums in
        /// other contracts.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.UI.ScrollRect.ScrollbarVisibility horizontalScrollbarVisibility { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public bool inertia { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public UnityEngine.UI.ScrollRect.MovementType movementType { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public UnityEngine.Vector2 normalizedPosition { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onValueChanged { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float scrollSensitivity { get; set; }
        /// <summary>
        /// velocity is saved too, so a scroll that was still coasting can be restored with its
        /// motion.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.Vector2 velocity { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public bool vertical { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float verticalNormalizedPosition { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public long verticalScrollbar { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public float verticalScrollbarSpacing { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public UnityEngine.UI.ScrollRect.ScrollbarVisibility verticalScrollbarVisibility { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public long viewport { get; set; }
    }
}
