/*
 * Serializes and deserializes several persisted Unity component types (lights, GUI layers, GUI
 * elements with their text and texture subtypes, and skyboxes) using protobuf-net's low-level
 * ProtoReader and ProtoWriter, as part of the partial RTTypeModel class. Each Write checks the
 * exact runtime type and then emits numbered fields, mostly skipping those at their default so a
 * reader leaves them untouched. Each Read loops over field headers until the current message ends,
 * creates its target lazily, registers it with NoteObject, and skips unknown fields.
 * PersistentGUIElement dispatches to its texture and text subtypes through fields 1067 and 1068,
 * and nested Color, Vector2, Rect and RectOffset values go through other RTTypeModel overloads as
 * sub-messages.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using Battlehub.RTSaveLoad.PersistentObjects;
using UnityEngine;

public sealed partial class RTTypeModel : TypeModel {
        /// <summary>
        /// Fills obj, or a new PersistentLight when obj is null, from the current message, and
        /// always returns a non-null instance, even for a message with no fields. Fields 1 to 20
        /// map one-to-one onto light members, and each uses the reader call that matches the
        /// member's type. Fields absent from the stream leave existing values unchanged, which
        /// pairs with the Write methods here that omit defaults. For example, a stream holding only
        /// field 9 with 2.5 yields a light whose intensity is 2.5 and whose other members keep
        /// their constructor values.
        /// </summary>
        private static PersistentLight Read(PersistentLight obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, and zero at the end of the current
            // message or sub-item, which ends the loop.
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    // Creation is deferred until a field arrives so that a caller-supplied
                    // instance is reused. NoteObject registers a newly created instance with the
                    // reader, which protobuf-net uses for reference tracking.
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadBoolean();
                    obj.alreadyLightmapped = (bool)(tmp);
                    // continue bypasses the SkipField at the bottom of the loop, which therefore
                    // runs only for unrecognized field numbers.
                    continue;
                }
                else if(num == 2)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.bounceIntensity = (float)(tmp);
                    continue;
                }
                else if(num == 3)
                {
                    UnityEngine.Color tmp;
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    // Color is a value type, so the current value is copied out, read into as a
                    // sub-message, and then assigned back; without the final assignment the
                    // decoded color would be lost.
                    tmp = obj.color;
                    // StartSubItem confines the reader to the length-delimited nested message so
                    // the Color reader stops at its end. EndSubItem must follow to return to the
                    // outer message's position.
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    var val = tmp;
                    obj.color = (UnityEngine.Color)val;
                    continue;
                }
                else if(num == 4)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.colorTemperature = (float)(tmp);
                    continue;
                }
                else if(num == 5)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    // cookie and flare are carried as plain 64-bit integers and read with
                    // ReadInt64, not as nested object messages.
                    var tmp = source.ReadInt64();
                    obj.cookie = (long)(tmp);
                    continue;
                }
                else if(num == 6)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.cookieSize = (float)(tmp);
                    continue;
                }
                else if(num == 7)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadInt32();
                    obj.cullingMask = (int)(tmp);
                    continue;
                }
                else if(num == 8)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadInt64();
                    obj.flare = (long)(tmp);
                    continue;
                }
                else if(num == 9)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.intensity = (float)(tmp);
                    continue;
                }
                else if(num == 10)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.range = (float)(tmp);
                    continue;
                }
                else if(num == 11)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    // renderMode, shadowResolution, shadows and type are all stored as uint
                    // members and read as unsigned varints.
                    var tmp = source.ReadUInt32();
                    obj.renderMode = (uint)(tmp);
                    continue;
                }
                else if(num == 12)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.shadowBias = (float)(tmp);
                    continue;
                }
                else if(num == 13)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadInt32();
                    obj.shadowCustomResolution = (int)(tmp);
                    continue;
                }
                else if(num == 14)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.shadowNearPlane = (float)(tmp);
                    continue;
                }
                else if(num == 15)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.shadowNormalBias = (float)(tmp);
                    continue;
                }
                else if(num == 16)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadUInt32();
                    obj.shadowResolution = (uint)(tmp);
                    continue;
                }
                else if(num == 17)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.shadowStrength = (float)(tmp);
                    continue;
                }
                else if(num == 18)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadUInt32();
                    obj.shadows = (uint)(tmp);
                    continue;
                }
                else if(num == 19)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadSingle();
                    obj.spotAngle = (float)(tmp);
                    continue;
                }
                else if(num == 20)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                    var tmp = source.ReadUInt32();
                    obj.type = (uint)(tmp);
                    continue;
                }

                // An unknown field number still forces creation of the instance before the field
                // is skipped, so the result is non-null once any field has been seen.
                if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
                source.SkipField();
            }
            // Covers the empty-message case: when there are no fields the loop never runs, and a
            // fresh registered instance is still created and returned.
            if(obj == null) ProtoReader.NoteObject(obj = new PersistentLight(), source);
            return obj;
        }
        /// <summary>
        /// Only validates that obj is exactly a PersistentGUILayer and writes no fields, so the
        /// message body is empty; the matching Read then just yields obj or a new instance.
        /// </summary>
        private static void Write(PersistentGUILayer obj, ProtoWriter dest)
        {
            // Any derived runtime type makes ThrowUnexpectedSubtype raise an exception, because
            // this method handles only this exact type's fields.
            if(((object)obj).GetType() != typeof(PersistentGUILayer))
               TypeModel.ThrowUnexpectedSubtype(typeof(PersistentGUILayer), ((object)obj).GetType());
        }
        /// <summary>
        /// PersistentGUILayer has no known fields, so every field in the message is skipped; the
        /// result is obj or a newly registered instance.
        /// </summary>
        private static PersistentGUILayer Read(PersistentGUILayer obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUILayer(), source);
                source.SkipField();
            }
            if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUILayer(), source);
            return obj;
        }
        /// <summary>
        /// Writes a GUI element by dispatching on its runtime subtype. A PersistentGUITexture is
        /// wrapped as a nested message under field 1067 and a PersistentGUIText under field 1068,
        /// and each is then serialized by its own Write. A plain PersistentGUIElement writes no
        /// fields, and any other derived type is rejected by the final check.
        /// </summary>
        private static void Write(PersistentGUIElement obj, ProtoWriter dest)
        {
            var s0 = obj as PersistentGUITexture;
            // Texture is tested before text, and both branches return, so at most one nested
            // subtype message is written per element.
            if(obj is PersistentGUITexture)
            {
                ProtoWriter.WriteFieldHeader(1067, WireType.String, dest);
                // The subtype message is length-delimited (WireType.String). StartSubItem opens it
                // and EndSubItem closes it with its final length after the nested Write has run.
                var token = ProtoWriter.StartSubItem(null, dest);
                Write(s0, dest);
                ProtoWriter.EndSubItem(token, dest);
                return;
            }
            var s1 = obj as PersistentGUIText;
            if(obj is PersistentGUIText)
            {
                ProtoWriter.WriteFieldHeader(1068, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(null, dest);
                Write(s1, dest);
                ProtoWriter.EndSubItem(token, dest);
                return;
            }
            if(((object)obj).GetType() != typeof(PersistentGUIElement))
               TypeModel.ThrowUnexpectedSubtype(typeof(PersistentGUIElement), ((object)obj).GetType());
        }
        /// <summary>
        /// Rebuilds a GUI element whose concrete type is chosen by which subtype field appears:
        /// 1067 yields a PersistentGUITexture and 1068 a PersistentGUIText, each filled by its own
        /// Read from the nested message. Other fields are skipped, and a message with no subtype
        /// field produces a plain PersistentGUIElement.
        /// </summary>
        private static PersistentGUIElement Read(PersistentGUIElement obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1067)
                {
                    PersistentGUITexture tmp;
                    // When obj already exists but is not the required subtype, a new subtype
                    // instance is registered and Merge carries the existing object's state into
                    // it, so data read earlier is kept. When obj is null, the cast below yields
                    // null and the subtype Read creates the instance itself.
                    if(obj != null && !(obj is PersistentGUITexture))
                    {
                        var old = obj;
                        var created = new PersistentGUITexture();
                        ProtoReader.NoteObject(created, source);
                        obj = (PersistentGUIElement)ProtoReader.Merge(source, old, created);
                    }
                    // The cast succeeds here because obj is now null, already a
                    // PersistentGUITexture, or the merged replacement.
                    tmp = (PersistentGUITexture)obj;
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    // The subtype result replaces obj. A later 1068 field would therefore find a
                    // PersistentGUITexture and convert it again through Merge.
                    obj = (PersistentGUIElement)tmp;
                    continue;
                }
                else if(num == 1068)
                {
                    PersistentGUIText tmp;
                    if(obj != null && !(obj is PersistentGUIText))
                    {
                        var old = obj;
                        var created = new PersistentGUIText();
                        ProtoReader.NoteObject(created, source);
                        obj = (PersistentGUIElement)ProtoReader.Merge(source, old, created);
                    }
                    tmp = (PersistentGUIText)obj;
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = (PersistentGUIElement)tmp;
                    continue;
                }

                if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIElement(), source);
                source.SkipField();
            }
            if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIElement(), source);
            return obj;
        }
        /// <summary>
        /// Writes the text element's twelve fields after the exact-type check. Scalars and the text
        /// string are written only when they differ from zero, false or null. Color (3) and
        /// pixelOffset (9) are structs and are always written as nested messages. For example,
        /// fontSize 14 with every other scalar at its default and a null text emits only fields 3,
        /// 5 and 9; reading that into a new instance leaves alignment at 0 and text at null.
        /// </summary>
        private static void Write(PersistentGUIText obj, ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(PersistentGUIText))
               TypeModel.ThrowUnexpectedSubtype(typeof(PersistentGUIText), ((object)obj).GetType());
                // Integers and booleans go out as varints (WireType.Variant), while the floats at
                // fields 7 and 11 use Fixed32.
                if((uint)(obj.alignment) != (uint)(0u))
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32((uint)(obj.alignment), dest);
                }
                if((uint)(obj.anchor) != (uint)(0u))
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32((uint)(obj.anchor), dest);
                }
                UnityEngine.Color tmp2;
                // Color has no default check, so field 3 appears in every PersistentGUIText
                // message. null is passed to StartSubItem because the value is a struct, not an
                // object instance.
                tmp2 = (UnityEngine.Color)(obj.color);
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var token2 = ProtoWriter.StartSubItem(null, dest);
                RTTypeModel.Write(tmp2, dest);
                ProtoWriter.EndSubItem(token2, dest);
                if((long)(obj.font) != (long)0L)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt64((long)(obj.font), dest);
                }
                if((int)(obj.fontSize) != (int)0)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32((int)(obj.fontSize), dest);
                }
                if((uint)(obj.fontStyle) != (uint)(0u))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32((uint)(obj.fontStyle), dest);
                }
                // The float comparison is exact, so only 0f is omitted. Because -0f == 0f in C#,
                // negative zero is omitted as well.
                if((float)(obj.lineSpacing) != (float)0f)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle((float)(obj.lineSpacing), dest);
                }
                if((long)(obj.material) != (long)0L)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt64((long)(obj.material), dest);
                }
                UnityEngine.Vector2 tmp9;
                tmp9 = (UnityEngine.Vector2)(obj.pixelOffset);
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                var token9 = ProtoWriter.StartSubItem(null, dest);
                RTTypeModel.Write(tmp9, dest);
                ProtoWriter.EndSubItem(token9, dest);
                if((bool)(obj.richText) != (bool)false)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean((bool)(obj.richText), dest);
                }
                if((float)(obj.tabSize) != (float)0f)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle((float)(obj.tabSize), dest);
                }
                // Text is length-delimited. When it is null nothing is written, and the reader
                // then leaves the target's text unchanged.
                if((string)(obj.text) != (string)null)
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    ProtoWriter.WriteString((string)(obj.text), dest);
                }
        }
        /// <summary>
        /// Mirrors the GUIText writer, using the same field numbers and matching reader calls. The
        /// instance is created lazily on the first field, and an empty message yields a fresh
        /// instance.
        /// </summary>
        private static PersistentGUIText Read(PersistentGUIText obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadUInt32();
                    obj.alignment = (uint)(tmp);
                    continue;
                }
                else if(num == 2)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadUInt32();
                    obj.anchor = (uint)(tmp);
                    continue;
                }
                else if(num == 3)
                {
                    UnityEngine.Color tmp;
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    tmp = obj.color;
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    var val = tmp;
                    obj.color = (UnityEngine.Color)val;
                    continue;
                }
                else if(num == 4)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadInt64();
                    obj.font = (long)(tmp);
                    continue;
                }
                else if(num == 5)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadInt32();
                    obj.fontSize = (int)(tmp);
                    continue;
                }
                else if(num == 6)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadUInt32();
                    obj.fontStyle = (uint)(tmp);
                    continue;
                }
                else if(num == 7)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadSingle();
                    obj.lineSpacing = (float)(tmp);
                    continue;
                }
                else if(num == 8)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadInt64();
                    obj.material = (long)(tmp);
                    continue;
                }
                else if(num == 9)
                {
                    UnityEngine.Vector2 tmp;
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    // Follows the same copy-read-assign pattern as color: Vector2 is a value type,
                    // so the decoded copy must be stored back into pixelOffset.
                    tmp = obj.pixelOffset;
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    var val = tmp;
                    obj.pixelOffset = (UnityEngine.Vector2)val;
                    continue;
                }
                else if(num == 10)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadBoolean();
                    obj.richText = (bool)(tmp);
                    continue;
                }
                else if(num == 11)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadSingle();
                    obj.tabSize = (float)(tmp);
                    continue;
                }
                else if(num == 12)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                    var tmp = source.ReadString();
                    // Only a non-null string overwrites text, so on a reused instance the existing
                    // value survives otherwise.
                    if(tmp != null)
                    {
                        obj.text = (string)(tmp);
                    }
                    continue;
                }

                if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
                source.SkipField();
            }
            if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUIText(), source);
            return obj;
        }
        /// <summary>
        /// Writes a texture element after the exact-type check. border (1) is written only when
        /// non-null, color (2) and pixelInset (3) are always written as nested messages, and
        /// texture (4) is written only when non-zero.
        /// </summary>
        private static void Write(PersistentGUITexture obj, ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(PersistentGUITexture))
               TypeModel.ThrowUnexpectedSubtype(typeof(PersistentGUITexture), ((object)obj).GetType());
                UnityEngine.RectOffset tmp0;
                tmp0 = obj.border;
                if(tmp0 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // RectOffset is a reference type, so the instance itself is passed to
                    // StartSubItem, whereas the struct fields below pass null.
                    var token0 = ProtoWriter.StartSubItem(tmp0, dest);
                    RTTypeModel.Write(tmp0, dest);
                    ProtoWriter.EndSubItem(token0, dest);
                }
                UnityEngine.Color tmp1;
                tmp1 = (UnityEngine.Color)(obj.color);
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var token1 = ProtoWriter.StartSubItem(null, dest);
                RTTypeModel.Write(tmp1, dest);
                ProtoWriter.EndSubItem(token1, dest);
                UnityEngine.Rect tmp2;
                tmp2 = (UnityEngine.Rect)(obj.pixelInset);
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var token2 = ProtoWriter.StartSubItem(null, dest);
                RTTypeModel.Write(tmp2, dest);
                ProtoWriter.EndSubItem(token2, dest);
                if((long)(obj.texture) != (long)0L)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt64((long)(obj.texture), dest);
                }
        }
        /// <summary>
        /// Reads the four texture fields into obj or a new instance. border is decoded into the
        /// current RectOffset, while color and pixelInset use the copy-read-assign pattern for
        /// structs.
        /// </summary>
        private static PersistentGUITexture Read(PersistentGUITexture obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    UnityEngine.RectOffset tmp;
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUITexture(), source);
                    // The current border is handed to the RectOffset reader, which can fill it or
                    // return another instance. Only a non-null result replaces border, so a null
                    // result keeps the existing one.
                    tmp = obj.border;
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    var val = tmp;
                    if(val != null)
                    {
                        obj.border = (UnityEngine.RectOffset)val;
                    }
                    continue;
                }
                else if(num == 2)
                {
                    UnityEngine.Color tmp;
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUITexture(), source);
                    tmp = obj.color;
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    var val = tmp;
                    obj.color = (UnityEngine.Color)val;
                    continue;
                }
                else if(num == 3)
                {
                    UnityEngine.Rect tmp;
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUITexture(), source);
                    // Rect is a value type, so the decoded copy must be assigned back into
                    // pixelInset, as with color above.
                    tmp = obj.pixelInset;
                    var token = ProtoReader.StartSubItem(source);
                    tmp = RTTypeModel.Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    var val = tmp;
                    obj.pixelInset = (UnityEngine.Rect)val;
                    continue;
                }
                else if(num == 4)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUITexture(), source);
                    var tmp = source.ReadInt64();
                    obj.texture = (long)(tmp);
                    continue;
                }

                if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUITexture(), source);
                source.SkipField();
            }
            if(obj == null) ProtoReader.NoteObject(obj = new PersistentGUITexture(), source);
            return obj;
        }
        /// <summary>
        /// Writes only the skybox material, as a varint at field 1, after the exact-type check. A
        /// skybox whose material is 0 therefore serializes as an empty message.
        /// </summary>
        private static void Write(PersistentSkybox obj, ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(PersistentSkybox))
               TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSkybox), ((object)obj).GetType());
                if((long)(obj.material) != (long)0L)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt64((long)(obj.material), dest);
                }
        }
}
