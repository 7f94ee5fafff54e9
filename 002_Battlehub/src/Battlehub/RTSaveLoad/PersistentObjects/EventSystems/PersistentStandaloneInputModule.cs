/*
 * Protobuf contract for an input module's settings under tags 1 to 7: four axis and button names
 * as strings, a force-active flag and two timing floats. It sits below PersistentMonoBehaviour
 * through the pointer input module, base input module and UI behaviour contracts.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.EventSystems
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentStandaloneInputModule : PersistentPointerInputModule
    {
        [ProtoBuf.ProtoMember(1)]
        public string cancelButton { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool forceModuleActive { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public string horizontalAxis { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float inputActionsPerSecond { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float repeatDelay { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public string submitButton { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public string verticalAxis { get; set; }
    }
}
