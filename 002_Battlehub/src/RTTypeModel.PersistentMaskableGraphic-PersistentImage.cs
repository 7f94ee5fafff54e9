/*
 * Serializes and deserializes a maskable-graphic record and its three subtypes (image, raw image,
 * text) in protocol buffer form through protobuf-net's ProtoWriter and ProtoReader. The base Write
 * picks the subtype by runtime type and wraps that subtype's own fields in a nested message under
 * field 1131, 1132 or 1133. It then appends the base fields 1 and 2. The base Read mirrors this:
 * on meeting one of those three field numbers it makes sure the instance has the matching subtype
 * and hands the nested message to that subtype's Read. Each Read creates its instance on the first
 * field it sees, registers it with the reader and returns it, so a caller may pass null or an
 * existing object to fill.
 */
using ProtoBuf;
using System;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;


public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// The subtype block is written first and the base fields after it. On reading, the subtype
    /// header therefore normally arrives while the instance is still null, and the right concrete
    /// type is created directly without a later conversion.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic obj, global::ProtoBuf.ProtoWriter dest) {
        // The 'as' result is null for other types; it is used only inside the branch where the
        // 'is' test has already succeeded.
        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage tmp1 = obj as global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage;
        if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage) {
            // Field 1131 with WireType.String marks a length-delimited nested message. The reader
            // relies on this exact number to choose PersistentImage, so 1131, 1132 and 1133 must
            // stay identical in Write and Read.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1131, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-prefixed nested message and EndSubItem closes it.
            // Every StartSubItem must be paired with its EndSubItem on the same writer, even when
            // the inner Write emits no fields.
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // Dispatches to the PersistentImage overload, which writes only that subtype's fields
            // 1 to 10. Their numbers overlap the base numbers 1 and 2 without conflict because
            // they sit inside the nested message.
            RTTypeModel.Write(tmp1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        } else {
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage tmp2 = obj as global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage;
            if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1132, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                RTTypeModel.Write(tmp2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            } else {
                global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText tmp3 = obj as global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText;
                if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1133, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                    RTTypeModel.Write(tmp3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
                } else if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic)) {
                    // Reached only when the object is none of the three known subtypes. An exact
                    // PersistentMaskableGraphic passes and writes no subtype block, while any
                    // other derived type throws. A class deriving from PersistentImage enters the
                    // first branch instead and is rejected there by the PersistentImage Write's
                    // own exact-type check.
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic), obj.GetType());
                }
            }
        }

        // Base field 1 is written only when true; false is omitted. On reading, an absent field 1
        // leaves maskable as the constructor or the passed-in object set it.
        bool oVal1 = (bool)obj.maskable;
        if (oVal1) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(oVal1, dest);
        }
        // A null event is omitted entirely. The reader correspondingly keeps the existing value
        // when field 2 is absent or reads back as null.
        global::Battlehub.RTSaveLoad.PersistentUnityEventBase oVal2 = (global::Battlehub.RTSaveLoad.PersistentUnityEventBase)obj.onCullStateChanged;
        if (oVal2 == null) {
            // nothing to write
        } else {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // AsReference makes protobuf-net track the event object, so an instance shared by
            // several graphics is written in full once and later occurrences become
            // back-references. UseConstructor has the reader build new instances by constructor.
            // The key 822 must match the one used in Read.
            global::ProtoBuf.BclHelpers.WriteNetObject(oVal2, dest, 822, global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
        }
    }

    /// <summary>
    /// Reads one maskable-graphic message to its end. It returns the filled-in obj, a new base
    /// instance, or a subtype instance when a 1131, 1132 or 1133 block is present. The result can
    /// be a different reference from the obj passed in, so callers must use the return value.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader yields zero or less at the end of the current message or sub-item, which
        // ends the loop. Each branch consumes its field's value and continues to the next header.
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                // The instance is created on demand and passed to NoteObject, so the reader knows
                // about it for reference tracking before any nested read can refer back to it.
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic(), source);
                bool oVal1 = source.ReadBoolean();
                obj.maskable = oVal1;
                continue;
            }
            if (num == 2) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic(), source);
                // The current event value is passed in, so ReadNetObject can fill it or, for a
                // back-reference, return an instance seen earlier in the stream. The type key and
                // options match those in Write.
                global::Battlehub.RTSaveLoad.PersistentUnityEventBase oVal2 = (global::Battlehub.RTSaveLoad.PersistentUnityEventBase)global::ProtoBuf.BclHelpers.ReadNetObject(obj.onCullStateChanged, source, 822, typeof(global::Battlehub.RTSaveLoad.PersistentUnityEventBase), global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
                // A null result leaves the existing onCullStateChanged untouched rather than
                // clearing it.
                if (oVal2 != null)
                    obj.onCullStateChanged = oVal2;
                continue;
            }
            if (num == 1131) {
                // Conversion is needed only if base fields created a plain or other-typed instance
                // before the subtype header arrived, for example field 1 followed by 1131. If obj
                // is still null, the cast below passes null and the subtype Read creates the
                // PersistentImage itself.
                if (obj != null && !(obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage)) {
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage newObj1 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                    // ProtoReader.Merge carries the existing instance's state over to the new
                    // PersistentImage, so a maskable value already read survives the switch. obj
                    // then refers to the result, whose new instance was noted with the reader just
                    // before.
                    obj = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic)global::ProtoBuf.ProtoReader.Merge(source, obj, newObj1);
                }
                // Enters the length-delimited nested message. The subtype Read loops until this
                // sub-item ends, and EndSubItem returns the reader to the enclosing message's
                // remaining fields.
                global::ProtoBuf.SubItemToken subToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The cast is valid because obj is null or already a PersistentImage after the
                // check above. The returned instance replaces obj because the subtype Read may
                // have created it.
                obj = Read((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage)obj, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                continue;
            }
            if (num == 1132) {
                // Same conversion as for 1131, targeting PersistentRawImage. An instance that is
                // already another subtype, such as a PersistentImage, is also converted here,
                // since the test only checks for PersistentRawImage.
                if (obj != null && !(obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage)) {
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                    obj = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic)global::ProtoBuf.ProtoReader.Merge(source, obj, newObj2);
                }
                global::ProtoBuf.SubItemToken subToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                obj = Read((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage)obj, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken2, source);
                continue;
            }
            if (num == 1133) {
                // Same pattern for PersistentText under field 1133.
                if (obj != null && !(obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText)) {
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText newObj3 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                    obj = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic)global::ProtoBuf.ProtoReader.Merge(source, obj, newObj3);
                }
                global::ProtoBuf.SubItemToken subToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                obj = Read((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText)obj, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken3, source);
                continue;
            }
            // An unknown field still forces the instance into existence, so a message made only of
            // unknown fields returns an empty base object rather than null.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic(), source);
            // SkipField discards the value according to its wire type, so data carrying extra
            // field numbers still loads.
            source.SkipField();
        }
        // A message with no fields at all also yields a fresh, noted instance instead of null.
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic(), source);
        return obj;
    }

    /// <summary>
    /// Writes the text fields 1 to 13 inside the 1133 sub-message. Each field is omitted when it
    /// equals its type's default, so a text object with all-default values writes nothing and Read
    /// then sets no fields.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText obj, global::ProtoBuf.ProtoWriter dest) {
        // Only an exact PersistentText is accepted. Any class deriving from it throws here, since
        // this format assigns no field numbers to deeper subtypes.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText), obj.GetType());
        }
        bool oVal1 = (bool)obj.alignByGeometry;
        if (oVal1) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(oVal1, dest);
        }
        // The value is cast to uint and written as a varint. Zero is skipped, so an alignment
        // whose numeric value is 0 never reaches the wire and reads back as whatever the target
        // already held.
        uint oVal2 = (uint)obj.alignment;
        if (oVal2 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(oVal2, dest);
        }
        // The font is stored as a 64-bit integer and written as a varint only when non-zero, so 0
        // means absent on the wire.
        long oVal3 = (long)obj.font;
        if (oVal3 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(oVal3, dest);
        }
        int oVal4 = (int)obj.fontSize;
        if (oVal4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(oVal4, dest);
        }
        uint oVal5 = (uint)obj.fontStyle;
        if (oVal5 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(oVal5, dest);
        }
        uint oVal6 = (uint)obj.horizontalOverflow;
        if (oVal6 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(oVal6, dest);
        }
        float oVal7 = (float)obj.lineSpacing;
        // Floats use Fixed32, four bytes each. The != 0F test also skips negative zero, because
        // -0.0 compares equal to 0, while NaN compares unequal and is written.
        if (oVal7 != 0F) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(oVal7, dest);
        }
        bool oVal8 = (bool)obj.resizeTextForBestFit;
        if (oVal8) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(oVal8, dest);
        }
        int oVal9 = (int)obj.resizeTextMaxSize;
        if (oVal9 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(oVal9, dest);
        }
        int oVal10 = (int)obj.resizeTextMinSize;
        if (oVal10 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(oVal10, dest);
        }
        bool oVal11 = (bool)obj.supportRichText;
        if (oVal11) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(oVal11, dest);
        }
        // Strings are length-delimited. Null is skipped, and the reader keeps the existing text
        // when field 12 is absent.
        string oVal12 = (string)obj.text;
        if (oVal12 == null) {
            // nothing to write
        } else {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(oVal12, dest);
        }
        uint oVal13 = (uint)obj.verticalOverflow;
        if (oVal13 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(oVal13, dest);
        }
    }

    /// <summary>
    /// Reads the nested 1133 message into a PersistentText, creating it on the first field if obj
    /// is null. Each field number maps to one property, using the same numbers as Write.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                bool oVal1 = source.ReadBoolean();
                obj.alignByGeometry = oVal1;
                continue;
            }
            if (num == 2) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                // Each reader call mirrors the writer call for the same field number. Changing the
                // integer type on one side alone changes how the varint bytes decode for large
                // values.
                uint oVal2 = source.ReadUInt32();
                obj.alignment = oVal2;
                continue;
            }
            if (num == 3) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                long oVal3 = source.ReadInt64();
                obj.font = oVal3;
                continue;
            }
            if (num == 4) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                int oVal4 = source.ReadInt32();
                obj.fontSize = oVal4;
                continue;
            }
            if (num == 5) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                uint oVal5 = source.ReadUInt32();
                obj.fontStyle = oVal5;
                continue;
            }
            if (num == 6) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                uint oVal6 = source.ReadUInt32();
                obj.horizontalOverflow = oVal6;
                continue;
            }
            if (num == 7) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                float oVal7 = source.ReadSingle();
                obj.lineSpacing = oVal7;
                continue;
            }
            if (num == 8) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                bool oVal8 = source.ReadBoolean();
                obj.resizeTextForBestFit = oVal8;
                continue;
            }
            if (num == 9) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                int oVal9 = source.ReadInt32();
                obj.resizeTextMaxSize = oVal9;
                continue;
            }
            if (num == 10) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                int oVal10 = source.ReadInt32();
                obj.resizeTextMinSize = oVal10;
                continue;
            }
            if (num == 11) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                bool oVal11 = source.ReadBoolean();
                obj.supportRichText = oVal11;
                continue;
            }
            if (num == 12) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                // Mirrors Write: a null string leaves the current text unchanged.
                string oVal12 = source.ReadString();
                if (oVal12 != null)
                    obj.text = oVal12;
                continue;
            }
            if (num == 13) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
                uint oVal13 = source.ReadUInt32();
                obj.verticalOverflow = oVal13;
                continue;
            }
            // Unknown field numbers, including any beyond 13, are skipped once the instance
            // exists.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
            source.SkipField();
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText(), source);
        return obj;
    }

    /// <summary>
    /// Writes a raw image's texture and uvRect; only the texture is subject to default omission.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage obj, global::ProtoBuf.ProtoWriter dest) {
        // Exact-type check as in the other subtype writers, so derived classes throw.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage), obj.GetType());
        }
        // The texture is a 64-bit integer written as a varint and omitted when 0.
        long oVal1 = (long)obj.texture;
        if (oVal1 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(oVal1, dest);
        }
        global::UnityEngine.Rect oVal2 = (global::UnityEngine.Rect)obj.uvRect;
        // uvRect has no default test and is always written as a nested message through the Rect
        // overload of Write. Even an all-zero rectangle therefore still produces field 2 with its
        // own sub-message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        RTTypeModel.Write(oVal2, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
    }

    /// <summary>
    /// Reads the nested 1132 message into a PersistentRawImage, with the same on-demand creation
    /// and unknown-field skipping as the other readers.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage(), source);
                long oVal1 = source.ReadInt64();
                obj.texture = oVal1;
                continue;
            }
            if (num == 2) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage(), source);
                // The current uvRect is taken first and passed to the Rect Read as its starting
                // value for the nested message's fields.
                global::UnityEngine.Rect oVal2 = (global::UnityEngine.Rect)obj.uvRect;
                global::ProtoBuf.SubItemToken subToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::UnityEngine.Rect tmp1 = RTTypeModel.Read(oVal2, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken1, source);
                global::UnityEngine.Rect oVal3 = tmp1;
                // Rect is a struct, so the Rect Read returns a new value rather than changing
                // obj.uvRect in place. It must be assigned back here or the data just read is
                // lost.
                obj.uvRect = oVal3;
                continue;
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage(), source);
            source.SkipField();
        }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage(), source);
        return obj;
    }

    /// <summary>
    /// Writes the image's own fields 1 to 10 inside the 1131 sub-message, skipping each one that
    /// equals false, 0 or 0F.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage), obj.GetType());
        }
        // Example: a threshold of 0.5 produces a Fixed32 header for field 1 plus four bytes. A
        // threshold of 0 writes nothing, and Read then leaves the target's value as it was.
        float oVal1 = (float)obj.alphaHitTestMinimumThreshold;
        if (oVal1 != 0F) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(oVal1, dest);
        }
        float oVal2 = (float)obj.fillAmount;
        if (oVal2 != 0F) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(oVal2, dest);
        }
        bool oVal3 = (bool)obj.fillCenter;
        if (oVal3) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(oVal3, dest);
        }
        bool oVal4 = (bool)obj.fillClockwise;
        if (oVal4) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(oVal4, dest);
        }
        uint oVal5 = (uint)obj.fillMethod;
        if (oVal5 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(oVal5, dest);
        }
        // fillOrigin is a signed int written with WriteInt32. A negative value is non-zero and
        // therefore written.
        int oVal6 = (int)obj.fillOrigin;
        if (oVal6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(oVal6, dest);
        }
        // overrideSprite and sprite (field 9) are separate 64-bit values, each written only when
        // non-zero.
        long oVal7 = (long)obj.overrideSprite;
        if (oVal7 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(oVal7, dest);
        }
        bool oVal8 = (bool)obj.preserveAspect;
        if (oVal8) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(oVal8, dest);
        }
        long oVal9 = (long)obj.sprite;
        if (oVal9 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(oVal9, dest);
        }
        uint oVal10 = (uint)obj.type;
        if (oVal10 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(oVal10, dest);
        }
    }

    /// <summary>
    /// Reads the nested 1131 message into a PersistentImage. When the base Read calls it with a
    /// null obj, the first field it meets creates and notes the PersistentImage.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                float oVal1 = source.ReadSingle();
                obj.alphaHitTestMinimumThreshold = oVal1;
                continue;
            }
            if (num == 2) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                float oVal2 = source.ReadSingle();
                obj.fillAmount = oVal2;
                continue;
            }
            if (num == 3) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                bool oVal3 = source.ReadBoolean();
                obj.fillCenter = oVal3;
                continue;
            }
            if (num == 4) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                bool oVal4 = source.ReadBoolean();
                obj.fillClockwise = oVal4;
                continue;
            }
            if (num == 5) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                uint oVal5 = source.ReadUInt32();
                obj.fillMethod = oVal5;
                continue;
            }
            if (num == 6) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                int oVal6 = source.ReadInt32();
                obj.fillOrigin = oVal6;
                continue;
            }
            if (num == 7) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                long oVal7 = source.ReadInt64();
                obj.overrideSprite = oVal7;
                continue;
            }
            if (num == 8) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                bool oVal8 = source.ReadBoolean();
                obj.preserveAspect = oVal8;
                continue;
            }
            if (num == 9) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                long oVal9 = source.ReadInt64();
                obj.sprite = oVal9;
                continue;
            }
            if (num == 10) {
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
                uint oVal10 = source.ReadUInt32();
                obj.type = oVal10;
                continue;
            }
            // Unknown fields are skipped after the instance is ensured, as in the other readers.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
            source.SkipField();
        }
        // An image message with no fields, such as one written for an image whose values are all
        // defaults, still returns a fresh, noted instance.
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage(), source);
        return obj;
    }

}
