/*
 * Converts the UI persistent classes to and from the protobuf wire format by hand, with one static
 * Write and one static Read overload per class, picked by the static type of the argument. Each
 * Write shown first refuses subclasses, then emits properties in ascending tag order, using the
 * numbers from the classes' ProtoMember attributes, and leaves out any scalar equal to its
 * default. Each Read loops over field headers until the reader reports the end of the current
 * message, dispatches on the tag, creates and registers the target object on first need, and skips
 * tags it does not know. Vector2 properties travel as nested sub-items through the Read and Write
 * overloads that take a Vector2. Because defaults are dropped on write, a property missing from
 * the stream keeps whatever the target object already holds when it is read back.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using System;
using UnityEngine;

    public sealed partial class RTTypeModel : TypeModel
    {
        /// <summary>
        /// Fills obj from the grid-layout fields in source, or builds a new instance when obj is
        /// null, and returns the object that received the data. Passing an existing object merges:
        /// only tags present in the stream overwrite its properties. Tags 1 to 6 match the
        /// ProtoMember numbers on PersistentGridLayoutGroup, so renumbering either side makes data
        /// saved earlier land in the wrong properties.
        /// </summary>
        static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader gives the next tag number and a value of zero or less at the end of
            // the current message or sub-item, which ends the loop; tags may arrive in any order,
            // and a repeated tag simply overwrites the earlier value.
            while ((num = source.ReadFieldHeader()) > 0)
            {switch (num)
                {
                    case 1: { // cellSize
                            // Each case creates the object lazily before touching it, so a null
                            // obj is replaced only once the first field is seen.
                            if (obj == null) {
                                // NoteObject registers the new instance with the reader straight
                                // after construction and before any property is set, so the
                                // reader's reference tracking holds the same object this method
                                // returns.
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
                            }
                            {UnityEngine.Vector2 _tmp = (obj.cellSize);
                                // cellSize is a nested message: StartSubItem opens it, and the
                                // token must be handed back to EndSubItem after the nested read,
                                // otherwise the reader's position and nesting fall out of step for
                                // every later field.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Vector2 is a struct, so the current cellSize was copied into
                                // _tmp; it seeds the nested read, and the returned value has to be
                                // assigned back, because changing the copy alone would leave obj
                                // untouched.
                                UnityEngine.Vector2 _tmpRes = Read(_tmp, source);
                                ProtoReader.EndSubItem(token, source);
                                obj.cellSize = _tmpRes;
                            } break;
                        } 
                    // The constraint code is stored exactly as read, with no range check.
                    case 2: { // constraint
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.constraint = _tmp; } break;
                        } 
                    // constraintCount is read as a signed 32-bit value and stored without checking
                    // that it is positive.
                    case 3: { // constraintCount
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
                            }
                            { int _tmp = (int)(source.ReadInt32()); obj.constraintCount = _tmp; } break;
                        } 
                    // spacing follows the same sub-item pattern as cellSize, seeded with the
                    // object's current spacing.
                    case 4: { // spacing
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
                            }
                            {UnityEngine.Vector2 _tmp = (obj.spacing);
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                UnityEngine.Vector2 _tmpRes = Read(_tmp, source);
                                ProtoReader.EndSubItem(token, source);
                                obj.spacing = _tmpRes;
                            } break;
                        } 
                    case 5: { // startAxis
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.startAxis = _tmp; } break;
                        } 
                    case 6: { // startCorner
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.startCorner = _tmp; } break;
                        }
                    // Tags with no matching case are skipped instead of failing the read; the
                    // object is still created first, so the result is never null.
                    default: 
                        {if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
                        }
                        // SkipField consumes the unknown field's payload according to its wire
                        // type, so the next ReadFieldHeader starts at the following field.
                        source.SkipField(); break;}
                }
            }
            // Reached only when the message held no fields at all, for example an empty sub-item;
            // the caller still gets a new, registered instance with default properties.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup(), source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes each layout-element property under its ProtoMember tag, 1 to 7 in order, leaving
        /// out any that equals its default. obj must not be null, since the first statement calls
        /// obj.GetType().
        /// </summary>
        static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement obj, ProtoWriter dest)
        {
            // The exact-type comparison makes any subclass of PersistentLayoutElement throw here
            // instead of being written as its base type.
            if ((object)obj.GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement), obj.GetType());}
            {float _tmp = (obj.flexibleHeight);
                // A float equal to 0 is not written at all: flexibleHeight 0 produces no bytes,
                // while 1.5 produces the tag 1 header with wire type Fixed32 followed by four
                // bytes of the float. -0f compares equal to 0 and is dropped too, whereas NaN
                // compares unequal and is written.
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {float _tmp = (obj.flexibleWidth);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {bool _tmp = (obj.ignoreLayout);
                // For a bool only true is written, as tag 3 carrying a varint 1; false leaves the
                // field out entirely.
                if (_tmp)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(_tmp, dest);
                }
            }
            {float _tmp = (obj.minHeight);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {float _tmp = (obj.minWidth);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {float _tmp = (obj.preferredHeight);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {float _tmp = (obj.preferredWidth);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
        }
        /// <summary>
        /// Reads a layout element; each tag from 1 to 7 maps to one property, and the floats use
        /// ReadSingle to match the Fixed32 encoding chosen by the Write overload above. A property
        /// with no tag in the stream keeps its current value, which for a new object is the default
        /// that Write left out.
        /// </summary>
        static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {switch (num)
                {
                    case 1: { // flexibleHeight
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.flexibleHeight = _tmp; } break;
                        } 
                    case 2: { // flexibleWidth
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.flexibleWidth = _tmp; } break;
                        } 
                    // Pairs with the Write overload, which only emits tag 3 when ignoreLayout is
                    // true, so data it wrote never carries an explicit false here.
                    case 3: { // ignoreLayout
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                            }
                            { bool _tmp = (bool)(source.ReadBoolean()); obj.ignoreLayout = _tmp; } break;
                        } 
                    case 4: { // minHeight
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.minHeight = _tmp; } break;
                        } 
                    case 5: { // minWidth
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.minWidth = _tmp; } break;
                        } 
                    case 6: { // preferredHeight
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.preferredHeight = _tmp; } break;
                        } 
                    case 7: { // preferredWidth
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.preferredWidth = _tmp; } break;
                        }
                    // Same handling of unknown tags as the grid-layout reader: create the object
                    // if needed, then skip the payload.
                    default: 
                        {if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
                        }
                        source.SkipField(); break;}
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement(), source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the two fit modes as varints under tags 1 and 2, dropping a mode equal to 0. For
        /// example horizontalFit 0 with verticalFit 2 produces only the tag 2 field, and reading
        /// that into a new object gives horizontalFit 0 again.
        /// </summary>
        static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter obj, ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter), obj.GetType());}
            {uint _tmp = (obj.horizontalFit);
                if (_tmp != default(uint) )
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(_tmp, dest);
                }
            }
            {uint _tmp = (obj.verticalFit);
                if (_tmp != default(uint) )
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(_tmp, dest);
                }
            }
        }
        /// <summary>
        /// Reads the fit modes back; a missing tag leaves the property as it was, which for a new
        /// object is 0, the same value Write left out.
        /// </summary>
        static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {switch (num)
                {
                    case 1: { // horizontalFit
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.horizontalFit = _tmp; } break;
                        } 
                    case 2: { // verticalFit
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.verticalFit = _tmp; } break;
                        }
                    default: 
                        {if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter(), source);
                        }
                        source.SkipField(); break;}
                }
            }
            // An empty message still yields a new, registered instance, so the caller never
            // receives null.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter(), source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the canvas-scaler settings under tags 1 to 10 in ascending order, floats as
        /// Fixed32 and the uint modes as varints, each dropped when 0; referenceResolution is the
        /// one property written every time.
        /// </summary>
        static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler obj, ProtoWriter dest)
        {
            // Rejects subclasses of PersistentCanvasScaler with an exception before any byte is
            // written; a null obj fails on the GetType call instead.
            if ((object)obj.GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler), obj.GetType());}
            {float _tmp = (obj.defaultSpriteDPI);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {float _tmp = (obj.dynamicPixelsPerUnit);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {float _tmp = (obj.fallbackScreenDPI);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {float _tmp = (obj.matchWidthOrHeight);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {uint _tmp = (obj.physicalUnit);
                // physicalUnit is the first uint in this message; like the other modes it is
                // written as a varint only when nonzero, so a mode value of 0 is recovered on read
                // purely as the property's default.
                if (_tmp != default(uint) )
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(_tmp, dest);
                }
            }
            {float _tmp = (obj.referencePixelsPerUnit);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {UnityEngine.Vector2 _tmp = (obj.referenceResolution);
                // The Vector2 has no default test, so even (0, 0) emits tag 7 with wire type
                // String, the length-delimited form protobuf uses for nested messages.
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Vector2 message so its length can
                // be recorded; the token from one must go to the other, and the Vector2 overload
                // of Write fills the space between them.
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(_tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            {float _tmp = (obj.scaleFactor);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
            {uint _tmp = (obj.screenMatchMode);
                if (_tmp != default(uint) )
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(_tmp, dest);
                }
            }
            {uint _tmp = (obj.uiScaleMode);
                // uiScaleMode is the last field, tag 10, so field order in the stream stays
                // ascending from 1 through 10.
                if (_tmp != default(uint) )
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(_tmp, dest);
                }
            }
        }
        /// <summary>
        /// Reads canvas-scaler settings; tags 1 to 10 mirror the Write overload above. Since that
        /// overload always writes tag 7, data it produced always reaches case 7, while the floats
        /// and modes it dropped as 0 simply never appear.
        /// </summary>
        static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {switch (num)
                {
                    case 1: { // defaultSpriteDPI
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.defaultSpriteDPI = _tmp; } break;
                        } 
                    case 2: { // dynamicPixelsPerUnit
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.dynamicPixelsPerUnit = _tmp; } break;
                        } 
                    case 3: { // fallbackScreenDPI
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.fallbackScreenDPI = _tmp; } break;
                        } 
                    case 4: { // matchWidthOrHeight
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.matchWidthOrHeight = _tmp; } break;
                        } 
                    case 5: { // physicalUnit
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.physicalUnit = _tmp; } break;
                        } 
                    case 6: { // referencePixelsPerUnit
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.referencePixelsPerUnit = _tmp; } break;
                        } 
                    case 7: { // referenceResolution
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            {UnityEngine.Vector2 _tmp = (obj.referenceResolution);
                                // Opens the nested Vector2 message, reads it seeded with the
                                // current referenceResolution, then closes it with the matching
                                // token so the outer loop resumes after the sub-item.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                UnityEngine.Vector2 _tmpRes = Read(_tmp, source);
                                ProtoReader.EndSubItem(token, source);
                                // The struct copy is not linked to the property, so the result
                                // must be stored back here or the read value would be lost.
                                obj.referenceResolution = _tmpRes;
                            } break;
                        } 
                    case 8: { // scaleFactor
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.scaleFactor = _tmp; } break;
                        } 
                    case 9: { // screenMatchMode
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.screenMatchMode = _tmp; } break;
                        } 
                    case 10: { // uiScaleMode
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.uiScaleMode = _tmp; } break;
                        }
                    // Unknown tags are skipped after ensuring the object exists, as in the other
                    // Read overloads.
                    default: 
                        {if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
                        }
                        source.SkipField(); break;}
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler(), source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes aspectMode as a varint under tag 1 and aspectRatio as a Fixed32 float under tag
        /// 2. A ratio of 0 is dropped, while a ratio such as 16/9, about 1.778, is written as its
        /// four-byte float.
        /// </summary>
        static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter obj, ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter), obj.GetType());}
            {uint _tmp = (obj.aspectMode);
                if (_tmp != default(uint) )
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(_tmp, dest);
                }
            }
            {float _tmp = (obj.aspectRatio);
                if (_tmp != default(float) )
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(_tmp, dest);
                }
            }
        }
        /// <summary>
        /// Reads the two aspect fields back; reading into a new object, an aspectRatio of 0 that
        /// Write left out comes back as 0 from the property's default.
        /// </summary>
        static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {switch (num)
                {
                    case 1: { // aspectMode
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter(), source);
                            }
                            { uint _tmp = (uint)(source.ReadUInt32()); obj.aspectMode = _tmp; } break;
                        } 
                    case 2: { // aspectRatio
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter(), source);
                            }
                            { float _tmp = (float)(source.ReadSingle()); obj.aspectRatio = _tmp; } break;
                        }
                    default: 
                        {if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter(), source);
                        }
                        source.SkipField(); break;}
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter(), source);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes only tag 1, and only when allowSwitchOff is true, so a group with allowSwitchOff
        /// false produces an empty message.
        /// </summary>
        static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup obj, ProtoWriter dest)
        {
            // Any subclass of PersistentToggleGroup is refused with an exception before the flag
            // is written.
            if ((object)obj.GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup), obj.GetType());}
            {bool _tmp = (obj.allowSwitchOff);
                if (_tmp)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(_tmp, dest);
                }
            }
        }
        /// <summary>
        /// Reads the toggle-group flag. For the empty message written when allowSwitchOff is false,
        /// the loop ends at once and the fallback after it creates and registers a new object whose
        /// flag is false.
        /// </summary>
        static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {switch (num)
                {
                    case 1: { // allowSwitchOff
                            if (obj == null) {
                                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup(), source);
                            }
                            { bool _tmp = (bool)(source.ReadBoolean()); obj.allowSwitchOff = _tmp; } break;
                        }
                    default: 
                        {if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup(), source);
                        }
                        source.SkipField(); break;}
                }
            }
            // This fallback is the normal path for a group saved with allowSwitchOff false, not
            // only for damaged data.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup(), source);
            }
            return obj;
        }
    }
