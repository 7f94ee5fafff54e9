/*
 * Reads a PersistentInputField back from a protobuf stream, one field at a time. Each field number
 * from 1 to 22 maps to one fixed member of the object. The loop runs until the current message or
 * sub-item has no more headers, creating the target object the first time it is needed and
 * registering it with the reader. Plain numbers and flags are read directly, and the two colors go
 * through nested sub-items and the Color overload of Read. Enum members are translated from their
 * wire integers by explicit cases, and the two events are read as reference-tracked net objects.
 * Unknown field numbers are skipped, and an empty message still yields a fresh object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.Surrogates;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad.PersistentObjects.AssetBundles;
using Battlehub.RTSaveLoad.PersistentObjects.Networking;
using Battlehub.RTSaveLoad.PersistentObjects.TextMeshPro;
using Battlehub.RTSaveLoad.PersistentObjects.UnityEventPersistentEntries;
using Battlehub.RTSaveLoad.PersistentObjects.UnityEventPersistentEntries.Editor;
public sealed partial class RTTypeModel : TypeModel {
        /// <summary>
        /// Merges into ob when the caller passes an existing instance, and otherwise builds a new
        /// one. A field that is absent from the stream leaves its member untouched, so this fills
        /// in only what was sent. The returned object is non-null whenever the method returns
        /// normally.
        /// </summary>
        private static PersistentInputField Read(PersistentInputField ob, ProtoReader source) {
            char _ab_0;
            float _ab_1;
            SubItemToken _ab_2;
            UnityEngine.Color _ab_3;
            int _ab_4;
            // The enum locals start at default because each switch's default branch only calls a
            // method. The compiler therefore treats the local as possibly unassigned after the
            // switch, and the initial value satisfies definite assignment.
            UnityEngine.UI.InputField.CharacterValidation _ab_5 = default(UnityEngine.UI.InputField.CharacterValidation);
            UnityEngine.UI.InputField.ContentType _ab_6 = default(UnityEngine.UI.InputField.ContentType);
            bool _ab_7;
            UnityEngine.UI.InputField.InputType _ab_8 = default(UnityEngine.UI.InputField.InputType);
            UnityEngine.TouchScreenKeyboardType _ab_9 = default(UnityEngine.TouchScreenKeyboardType);
            UnityEngine.UI.InputField.LineType _ab_10 = default(UnityEngine.UI.InputField.LineType);
            PersistentUnityEventBase _ab_11;
            PersistentUnityEventBase _ab_12;
            long _ab_13;
            bool _ab_14;
            bool _ab_15;
            string _ab_16;
            long _ab_17;
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
            // ends the loop. Any positive value is the field number of the next entry.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        // Every case, including the default one, creates the object lazily so that
                        // an object supplied by the caller is reused. NoteObject registers the new
                        // instance with the reader before any nested data is read, so
                        // reference-tracked members later in the stream can resolve to it.
                        if (ob == null) {
                            PersistentInputField tmp_0 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_0, source);
                            ob = tmp_0;
                        }
                        // A char travels as an unsigned 16-bit value, and the cast restores the
                        // UTF-16 code unit; for example, 42 from the stream becomes '*'.
                        _ab_0 = (char)source.ReadUInt16();
                        ob.asteriskChar = _ab_0;
                        break;
                    case 2:
                        if (ob == null) {
                            PersistentInputField tmp_1 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_1, source);
                            ob = tmp_1;
                        }
                        _ab_1 = source.ReadSingle();
                        ob.caretBlinkRate = _ab_1;
                        break;
                    case 3:
                        if (ob == null) {
                            PersistentInputField tmp_2 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_2, source);
                            ob = tmp_2;
                        }
                        // The color is a length-delimited sub-item. StartSubItem limits reading to
                        // its bytes, the Color overload of Read decodes it starting from the
                        // current caretColor, and EndSubItem returns the reader to the enclosing
                        // message. Color is a struct, so the result must be stored back into the
                        // member afterwards.
                        _ab_2 = ProtoReader.StartSubItem(source);
                        _ab_3 = Read(ob.caretColor, source);
                        ProtoReader.EndSubItem(_ab_2, source);
                        ob.caretColor = _ab_3;
                        break;
                    case 4:
                        if (ob == null) {
                            PersistentInputField tmp_3 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_3, source);
                            ob = tmp_3;
                        }
                        // _ab_4 is shared by every Int32 field, including the raw integers behind
                        // the enum fields. It is overwritten on each use, so no value carries over
                        // between cases.
                        _ab_4 = source.ReadInt32();
                        ob.caretPosition = _ab_4;
                        break;
                    case 5:
                        if (ob == null) {
                            PersistentInputField tmp_4 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_4, source);
                            ob = tmp_4;
                        }
                        _ab_4 = source.ReadInt32();
                        ob.caretWidth = _ab_4;
                        break;
                    case 6:
                        if (ob == null) {
                            PersistentInputField tmp_5 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_5, source);
                            ob = tmp_5;
                        }
                        _ab_4 = source.ReadInt32();
                        ob.characterLimit = _ab_4;
                        break;
                    case 7:
                        if (ob == null) {
                            PersistentInputField tmp_6 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_6, source);
                            ob = tmp_6;
                        }
                        _ab_4 = source.ReadInt32();
                        // The wire integer is matched against explicit cases rather than cast, so
                        // only the listed values are accepted. For example, 3 becomes
                        // Alphanumeric, while 6 or -1 goes to ThrowEnumException with the
                        // offending number.
                        switch (_ab_4) {
                            case 0:
                                _ab_5 = UnityEngine.UI.InputField.CharacterValidation.None;
                                break;
                            case 1:
                                _ab_5 = UnityEngine.UI.InputField.CharacterValidation.Integer;
                                break;
                            case 2:
                                _ab_5 = UnityEngine.UI.InputField.CharacterValidation.Decimal;
                                break;
                            case 3:
                                _ab_5 = UnityEngine.UI.InputField.CharacterValidation.Alphanumeric;
                                break;
                            case 4:
                                _ab_5 = UnityEngine.UI.InputField.CharacterValidation.Name;
                                break;
                            case 5:
                                _ab_5 = UnityEngine.UI.InputField.CharacterValidation.EmailAddress;
                                break;
                            default:
                                source.ThrowEnumException(typeof(UnityEngine.UI.InputField.CharacterValidation), _ab_4);
                                break;
                        }
                        // The member is assigned only after the switch has produced the enum
                        // value.
                        ob.characterValidation = _ab_5;
                        break;
                    case 8:
                        if (ob == null) {
                            PersistentInputField tmp_7 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_7, source);
                            ob = tmp_7;
                        }
                        _ab_4 = source.ReadInt32();
                        // ContentType uses the same scheme with ten accepted values, 0 to 9. For
                        // example, 7 becomes Password and 10 is rejected.
                        switch (_ab_4) {
                            case 0:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.Standard;
                                break;
                            case 1:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.Autocorrected;
                                break;
                            case 2:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.IntegerNumber;
                                break;
                            case 3:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.DecimalNumber;
                                break;
                            case 4:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.Alphanumeric;
                                break;
                            case 5:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.Name;
                                break;
                            case 6:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.EmailAddress;
                                break;
                            case 7:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.Password;
                                break;
                            case 8:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.Pin;
                                break;
                            case 9:
                                _ab_6 = UnityEngine.UI.InputField.ContentType.Custom;
                                break;
                            default:
                                source.ThrowEnumException(typeof(UnityEngine.UI.InputField.ContentType), _ab_4);
                                break;
                        }
                        ob.contentType = _ab_6;
                        break;
                    case 9:
                        if (ob == null) {
                            PersistentInputField tmp_8 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_8, source);
                            ob = tmp_8;
                        }
                        // ReadBoolean decodes a varint flag. customCaretColor changes only when
                        // field 9 is present, so an absent flag keeps the object's current
                        // setting.
                        _ab_7 = source.ReadBoolean();
                        ob.customCaretColor = _ab_7;
                        break;
                    case 10:
                        if (ob == null) {
                            PersistentInputField tmp_9 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_9, source);
                            ob = tmp_9;
                        }
                        _ab_4 = source.ReadInt32();
                        // InputType accepts only 0, 1 and 2; any other integer goes to
                        // ThrowEnumException.
                        switch (_ab_4) {
                            case 0:
                                _ab_8 = UnityEngine.UI.InputField.InputType.Standard;
                                break;
                            case 1:
                                _ab_8 = UnityEngine.UI.InputField.InputType.AutoCorrect;
                                break;
                            case 2:
                                _ab_8 = UnityEngine.UI.InputField.InputType.Password;
                                break;
                            default:
                                source.ThrowEnumException(typeof(UnityEngine.UI.InputField.InputType), _ab_4);
                                break;
                        }
                        ob.inputType = _ab_8;
                        break;
                    case 11:
                        if (ob == null) {
                            PersistentInputField tmp_10 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_10, source);
                            ob = tmp_10;
                        }
                        _ab_4 = source.ReadInt32();
                        // Eleven keyboard values, 0 to 10, are accepted. For example, 4 becomes
                        // NumberPad and 11 is rejected.
                        switch (_ab_4) {
                            case 0:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.Default;
                                break;
                            case 1:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.ASCIICapable;
                                break;
                            case 2:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.NumbersAndPunctuation;
                                break;
                            case 3:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.URL;
                                break;
                            case 4:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.NumberPad;
                                break;
                            case 5:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.PhonePad;
                                break;
                            case 6:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.NamePhonePad;
                                break;
                            case 7:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.EmailAddress;
                                break;
                            case 8:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.NintendoNetworkAccount;
                                break;
                            case 9:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.Social;
                                break;
                            case 10:
                                _ab_9 = UnityEngine.TouchScreenKeyboardType.Search;
                                break;
                            default:
                                source.ThrowEnumException(typeof(UnityEngine.TouchScreenKeyboardType), _ab_4);
                                break;
                        }
                        ob.keyboardType = _ab_9;
                        break;
                    case 12:
                        if (ob == null) {
                            PersistentInputField tmp_11 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_11, source);
                            ob = tmp_11;
                        }
                        _ab_4 = source.ReadInt32();
                        // LineType accepts 0 to 2. For example, 2 becomes MultiLineNewline, and
                        // anything else goes to ThrowEnumException.
                        switch (_ab_4) {
                            case 0:
                                _ab_10 = UnityEngine.UI.InputField.LineType.SingleLine;
                                break;
                            case 1:
                                _ab_10 = UnityEngine.UI.InputField.LineType.MultiLineSubmit;
                                break;
                            case 2:
                                _ab_10 = UnityEngine.UI.InputField.LineType.MultiLineNewline;
                                break;
                            default:
                                source.ThrowEnumException(typeof(UnityEngine.UI.InputField.LineType), _ab_4);
                                break;
                        }
                        ob.lineType = _ab_10;
                        break;
                    case 13:
                        if (ob == null) {
                            PersistentInputField tmp_12 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_12, source);
                            ob = tmp_12;
                        }
                        // The event is read as a net object with AsReference. A repeated instance
                        // is decoded once, and later occurrences resolve to the same object. Key
                        // 822 must match the key the writer used for PersistentUnityEventBase.
                        // UseConstructor builds a new instance through its constructor when one is
                        // needed, and the current onEndEdit is passed in as the object to merge
                        // into.
                        _ab_11 = (PersistentUnityEventBase)ProtoBuf.BclHelpers.ReadNetObject(ob.onEndEdit, source, 822, typeof(PersistentUnityEventBase), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        // A null result leaves the existing event in place instead of clearing it.
                        if (_ab_11 != null) {
                            ob.onEndEdit = _ab_11;
                        }
                        break;
                    case 14:
                        if (ob == null) {
                            PersistentInputField tmp_13 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_13, source);
                            ob = tmp_13;
                        }
                        // onValueChanged uses the same reference-tracked read. If the stream
                        // refers to one event instance from both fields, both members end up
                        // holding that shared object.
                        _ab_12 = (PersistentUnityEventBase)ProtoBuf.BclHelpers.ReadNetObject(ob.onValueChanged, source, 822, typeof(PersistentUnityEventBase), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_ab_12 != null) {
                            ob.onValueChanged = _ab_12;
                        }
                        break;
                    case 15:
                        if (ob == null) {
                            PersistentInputField tmp_14 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_14, source);
                            ob = tmp_14;
                        }
                        // placeholder is stored as a 64-bit integer. A value of 0 read here is
                        // assigned like any other.
                        _ab_13 = source.ReadInt64();
                        ob.placeholder = _ab_13;
                        break;
                    case 16:
                        if (ob == null) {
                            PersistentInputField tmp_15 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_15, source);
                            ob = tmp_15;
                        }
                        // readOnly, like the other flags, is only changed when its field appears
                        // in the stream.
                        _ab_14 = source.ReadBoolean();
                        ob.readOnly = _ab_14;
                        break;
                    case 17:
                        if (ob == null) {
                            PersistentInputField tmp_16 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_16, source);
                            ob = tmp_16;
                        }
                        _ab_4 = source.ReadInt32();
                        ob.selectionAnchorPosition = _ab_4;
                        break;
                    case 18:
                        if (ob == null) {
                            PersistentInputField tmp_17 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_17, source);
                            ob = tmp_17;
                        }
                        // The selection color reuses the caret color's sub-item token and Color
                        // local. The locals are free again because the earlier case has already
                        // finished with them.
                        _ab_2 = ProtoReader.StartSubItem(source);
                        _ab_3 = Read(ob.selectionColor, source);
                        ProtoReader.EndSubItem(_ab_2, source);
                        ob.selectionColor = _ab_3;
                        break;
                    case 19:
                        if (ob == null) {
                            PersistentInputField tmp_18 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_18, source);
                            ob = tmp_18;
                        }
                        // The selection anchor and focus positions are independent fields, so a
                        // stream may carry one without the other.
                        _ab_4 = source.ReadInt32();
                        ob.selectionFocusPosition = _ab_4;
                        break;
                    case 20:
                        if (ob == null) {
                            PersistentInputField tmp_19 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_19, source);
                            ob = tmp_19;
                        }
                        _ab_15 = source.ReadBoolean();
                        ob.shouldHideMobileInput = _ab_15;
                        break;
                    case 21:
                        if (ob == null) {
                            PersistentInputField tmp_20 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_20, source);
                            ob = tmp_20;
                        }
                        // A null result keeps the existing text rather than replacing it.
                        _ab_16 = source.ReadString();
                        if (_ab_16 != null) {
                            ob.text = _ab_16;
                        }
                        break;
                    case 22:
                        if (ob == null) {
                            PersistentInputField tmp_21 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_21, source);
                            ob = tmp_21;
                        }
                        // textComponent is read as a 64-bit integer, the same way as placeholder.
                        _ab_17 = source.ReadInt64();
                        ob.textComponent = _ab_17;
                        break;
                    default:
                        if (ob == null) {
                            PersistentInputField tmp_22 = new PersistentInputField();
                            ProtoReader.NoteObject(tmp_22, source);
                            ob = tmp_22;
                        }
                        // Unrecognised field numbers are skipped rather than rejected, so data
                        // with extra fields still loads. The object is created first, so a message
                        // made only of unknown fields still returns a registered instance.
                        source.SkipField();
                        break;
                }
            }
            // This is reached with ob still null only when the message held no fields at all, such
            // as a zero-length sub-item. Creating and noting the object here keeps the result
            // non-null.
            if (ob == null) {
                PersistentInputField tmp_23 = new PersistentInputField();
                ProtoReader.NoteObject(tmp_23, source);
                ob = tmp_23;
            }
            return ob;
        }
}
