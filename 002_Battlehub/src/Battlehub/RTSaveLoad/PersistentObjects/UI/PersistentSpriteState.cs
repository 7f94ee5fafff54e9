/*
 * Protobuf contract for a selectable's sprite-swap states: disabled, highlighted and pressed.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSpriteState : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// Each state's sprite is held as a long in place of a Sprite reference.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long disabledSprite { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long highlightedSprite { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long pressedSprite { get; set; }
    }
}
