/*
 * Protobuf contract for a UI input field's saved state. It covers the text and its limits, the
 * content and keyboard settings, the caret and selection colors and positions, the placeholder and
 * text component links, and the two edit events, on top of the selectable fields.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentInputField : PersistentSelectable
    {
        /// <summary>
        /// asteriskChar is the character shown in place of each typed character when the content is
        /// hidden.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public char asteriskChar { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float caretBlinkRate { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color caretColor { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int caretPosition { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public int caretWidth { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int characterLimit { get; set; }
        /// <summary>
        /// These properties keep Unity's own enum types rather than the uint used in other
        /// contracts. protobuf-net stores enums by their numeric values.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public UnityEngine.UI.InputField.CharacterValidation characterValidation { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.UI.InputField.ContentType contentType { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public bool customCaretColor { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public UnityEngine.UI.InputField.InputType inputType { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public UnityEngine.TouchScreenKeyboardType keyboardType { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.UI.InputField.LineType lineType { get; set; }
        /// <summary>
        /// Both edit events use the same persistent event contract, which holds an array of calls.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onEndEdit { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public Battlehub.RTSaveLoad.PersistentUnityEventBase onValueChanged { get; set; }
        /// <summary>
        /// placeholder is a long where Unity's input field holds an object reference. textComponent
        /// below is stored the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(15)]
        public long placeholder { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public bool readOnly { get; set; }
        /// <summary>
        /// selectionAnchorPosition and selectionFocusPosition are saved separately from
        /// caretPosition, so all three are restored as they were saved.
        /// </summary>
        [ProtoBuf.ProtoMember(17)]
        public int selectionAnchorPosition { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public UnityEngine.Color selectionColor { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public int selectionFocusPosition { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public bool shouldHideMobileInput { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public string text { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public long textComponent { get; set; }
    }
}
