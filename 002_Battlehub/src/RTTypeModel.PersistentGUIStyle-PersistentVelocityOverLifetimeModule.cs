/*
 * Converts PersistentGUIStyle objects to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, and writes PersistentVelocityOverLifetimeModule objects. Each Write
 * first demands the exact runtime type, then emits fields in ascending field-number order and
 * skips any value equal to its type default (null, 0 or false). RectOffset and Vector2 members
 * become length-prefixed sub-items handled by other Write/Read overloads of this partial class.
 * PersistentGUIStyleState and PersistentMinMaxCurve members go through BclHelpers net objects with
 * reference tracking, so one shared instance can be written once and referred to afterwards. Read
 * mirrors the GUIStyle layout field by field, creating and registering the instance lazily, so the
 * field numbers and the 261 argument must match between the two sides.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;



using Battlehub;
using Battlehub.RTHandles;
using Battlehub.RTEditor;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.Utils;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using UnityEngine.AI;

using UnityEngine.UI.Extensions;

public sealed partial class RTTypeModel : TypeModel
{    
    #region Writers

    /// <summary>
    /// Emits the 26 GUIStyle fields as numbered protobuf fields 1 to 26. A field that holds its
    /// default is not written at all, so the reader sees no field and keeps whatever value the
    /// target object already has. instance must be non-null, because the GetType call below throws
    /// before anything is written.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle instance, ProtoWriter dest)    
    { 
        // Only the exact type is accepted. This writer knows only these 26 members, so a derived
        // instance makes ThrowUnexpectedSubtype throw rather than write a partial object.
        if(instance.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle))    
        {        
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), instance.GetType());    
        }
        
        {
            // A style state is written as a protobuf-net net object. AsReference lets the same
            // state object shared by several members be written in full once and referenced
            // afterwards. UseConstructor makes the reader build it with its constructor. The
            // String wire type is used because the payload is length-delimited.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.active;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            // Unsigned values go out as varints. For example, alignment 4 writes the key (2 << 3)
            // | 0 = 0x10 and then the byte 0x04. Alignment 0 writes nothing, and on reading it
            // stays at whatever the constructor set.
            UInt32 tmp = instance.alignment;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // A null RectOffset is omitted entirely. Reading therefore never replaces an existing
            // border with null.
            RectOffset tmp = instance.border;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The object is passed to StartSubItem so protobuf-net can track it while the
                // nested RectOffset writer runs. EndSubItem then closes the length-prefixed block
                // that the nested writer filled.
                SubItemToken tokSubItem = ProtoWriter.StartSubItem(tmp, dest);    
                Write(tmp, dest);
                ProtoWriter.EndSubItem(tokSubItem, dest);
            }
        }
        {
            UInt32 tmp = instance.clipping;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // Vector2 is a struct and cannot be null, so field 5 is written on every call, even
            // for (0, 0). StartSubItem receives null because a value type has no identity to
            // track.
            Vector2 tmp = instance.contentOffset;
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken tokSubItem = ProtoWriter.StartSubItem(null, dest);    
            Write(tmp, dest);
            ProtoWriter.EndSubItem(tokSubItem, dest);
        }
        {
            // The test uses float equality, so both 0f and -0f are skipped. NaN compares unequal
            // to 0 and is written. Fixed32 stores the float as 4 raw bytes after the key (6 << 3)
            // | 5 = 53.
            Single tmp = instance.fixedHeight;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            Single tmp = instance.fixedWidth;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            // Field 8 uses the same net-object encoding and the same 261 argument as every other
            // style-state field. The matching ReadNetObject calls in Read rely on this.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.focused;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            // font is a 64-bit integer written as a varint. A negative value takes the full
            // 10-byte varint form, while small positive values take a byte or two.
            Int64 tmp = instance.font;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt64(tmp, dest);
            }
        }
        {
            // fontSize is written only when it is non-zero. Negative sizes still pass the test and
            // are written.
            Int32 tmp = instance.fontSize;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            // fontStyle, imagePosition, alignment and clipping are all carried as UInt32 varints.
            // Any enum-like value is narrowed to these integers outside this method.
            UInt32 tmp = instance.fontStyle;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.hover;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            UInt32 tmp = instance.imagePosition;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // margin, overflow and padding follow the same sub-item pattern as border. They differ
            // only in field numbers 14, 21 and 22.
            RectOffset tmp = instance.margin;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                SubItemToken tokSubItem = ProtoWriter.StartSubItem(tmp, dest);    
                Write(tmp, dest);
                ProtoWriter.EndSubItem(tokSubItem, dest);
            }
        }
        {
            // A null name is omitted. Any non-null string is written with a length prefix and
            // UTF-8 bytes by WriteString.
            String tmp = instance.name;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // The normal state and the four on-states (fields 16 to 20) are written independently.
            // If they reference the same object, AsReference writes its contents only at the first
            // occurrence.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.normal;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onActive;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onFocused;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onHover;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onNormal;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            RectOffset tmp = instance.overflow;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                SubItemToken tokSubItem = ProtoWriter.StartSubItem(tmp, dest);    
                Write(tmp, dest);
                ProtoWriter.EndSubItem(tokSubItem, dest);
            }
        }
        {
            RectOffset tmp = instance.padding;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
                SubItemToken tokSubItem = ProtoWriter.StartSubItem(tmp, dest);    
                Write(tmp, dest);
                ProtoWriter.EndSubItem(tokSubItem, dest);
            }
        }
        {
            // Booleans are written only when true, as a varint 1 after the key. A false flag is
            // absent from the stream, so a reader merging into an existing object leaves that flag
            // unchanged.
            Boolean tmp = instance.richText;
            if(tmp != false)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            Boolean tmp = instance.stretchHeight;
            if(tmp != false)
            {
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            Boolean tmp = instance.stretchWidth;
            if(tmp != false)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            Boolean tmp = instance.wordWrap;
            if(tmp != false)
            {
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
    }

    #endregion

    #region Readers
        
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item. instance may be an existing object to merge into, or null. Fields may arrive in
    /// any order, and a repeated scalar field ends up with its last value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle instance, ProtoReader source)    
    { 
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    // The object is created only when the first field arrives and is registered at
                    // once with NoteObject. Registering it before any nested net object is read
                    // lets a reference back to this style inside that nested data resolve to this
                    // same instance.
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.active;
                    // The current state is passed in so ReadNetObject can fill it or resolve a
                    // back-reference. The result is assigned only when non-null, so an existing
                    // state is never cleared by the stream.
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.active = tmp;
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    // Scalar fields are assigned without a null check. A repeated field number
                    // simply overwrites the earlier value.
                    UInt32 tmp = source.ReadUInt32();
                    instance.alignment = tmp;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    RectOffset tmp = instance.border;
                    // StartSubItem limits reading to the length-prefixed RectOffset block. The
                    // nested Read stops at its end, and EndSubItem returns the reader to the outer
                    // GUIStyle fields.
                    SubItemToken tokSubItem = ProtoReader.StartSubItem(source);
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(tokSubItem, source);
                    if(tmp != null)
                    {
                        instance.border = tmp;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    UInt32 tmp = source.ReadUInt32();
                    instance.clipping = tmp;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    // The current offset is passed to the Vector2 reader as the starting value, so
                    // any component missing from the sub-item keeps its old value. Because Vector2
                    // is a struct, the result is always copied back.
                    Vector2 tmp = instance.contentOffset;
                    SubItemToken tokSubItem = ProtoReader.StartSubItem(source);    
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(tokSubItem, source);
                    instance.contentOffset = tmp;
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    // ReadSingle consumes the 4-byte Fixed32 value written for fields 6 and 7. The
                    // wire type must stay Fixed32 on both sides, or the reader misreads the
                    // following bytes.
                    Single tmp = source.ReadSingle();
                    instance.fixedHeight = tmp;
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Single tmp = source.ReadSingle();
                    instance.fixedWidth = tmp;
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.focused;
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.focused = tmp;
                    }
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    // Field 9 is read as a 64-bit varint to mirror WriteInt64. Reading it with a
                    // 32-bit call would fail for values beyond the Int32 range.
                    Int64 tmp = source.ReadInt64();
                    instance.font = tmp;
                    break;
                }
                case 10:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Int32 tmp = source.ReadInt32();
                    instance.fontSize = tmp;
                    break;
                }
                case 11:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    UInt32 tmp = source.ReadUInt32();
                    instance.fontStyle = tmp;
                    break;
                }
                case 12:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.hover;
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.hover = tmp;
                    }
                    break;
                }
                case 13:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    UInt32 tmp = source.ReadUInt32();
                    instance.imagePosition = tmp;
                    break;
                }
                case 14:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    RectOffset tmp = instance.margin;
                    SubItemToken tokSubItem = ProtoReader.StartSubItem(source);
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(tokSubItem, source);
                    if(tmp != null)
                    {
                        instance.margin = tmp;
                    }
                    break;
                }
                case 15:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    // A null name returned by ReadString is ignored. A present field therefore
                    // only ever sets a non-null string.
                    String tmp = source.ReadString();
                    if(tmp != null)
                    {
                        instance.name = tmp;
                    }
                    break;
                }
                case 16:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    // The states in fields 16 to 20 are read with the same type argument and
                    // options used by the writer. A mismatch in the 261 argument or the flags
                    // would make ReadNetObject decode them differently.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.normal;
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.normal = tmp;
                    }
                    break;
                }
                case 17:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onActive;
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.onActive = tmp;
                    }
                    break;
                }
                case 18:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onFocused;
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.onFocused = tmp;
                    }
                    break;
                }
                case 19:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onHover;
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.onHover = tmp;
                    }
                    break;
                }
                case 20:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState tmp = instance.onNormal;
                    tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)BclHelpers.ReadNetObject(tmp, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp != null)
                    {
                        instance.onNormal = tmp;
                    }
                    break;
                }
                case 21:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    RectOffset tmp = instance.overflow;
                    SubItemToken tokSubItem = ProtoReader.StartSubItem(source);
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(tokSubItem, source);
                    // As with border and margin, a null result leaves the existing overflow object
                    // in place.
                    if(tmp != null)
                    {
                        instance.overflow = tmp;
                    }
                    break;
                }
                case 22:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    RectOffset tmp = instance.padding;
                    SubItemToken tokSubItem = ProtoReader.StartSubItem(source);
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(tokSubItem, source);
                    if(tmp != null)
                    {
                        instance.padding = tmp;
                    }
                    break;
                }
                case 23:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    // ReadBoolean turns the varint back into a bool. Since only true is ever
                    // written, a false flag in this object can only come from the constructor or
                    // from an earlier value.
                    Boolean tmp = source.ReadBoolean();
                    instance.richText = tmp;
                    break;
                }
                case 24:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Boolean tmp = source.ReadBoolean();
                    instance.stretchHeight = tmp;
                    break;
                }
                case 25:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Boolean tmp = source.ReadBoolean();
                    instance.stretchWidth = tmp;
                    break;
                }
                case 26:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    Boolean tmp = source.ReadBoolean();
                    instance.wordWrap = tmp;
                    break;
                }
                // Unknown field numbers are skipped with SkipField, which uses the wire type in
                // the header. Data carrying extra fields still loads, and the known fields around
                // them are kept.
                default:
                {
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
                    source.SkipField();
                    break;
                }
            }
        }
        // When the stream has no fields at all, a fresh registered instance is still created, so
        // Read returns null on no path.
        if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    #endregion
    
    #region Writers

    /// <summary>
    /// Writes the velocity module as fields 1 to 8: the enabled flag, the space value, and then,
    /// for each axis, a curve followed by its float multiplier. The exact-type check and the
    /// skip-defaults rule work as in the GUIStyle writer.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule instance, ProtoWriter dest)    
    { 
        if(instance.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule))    
        {        
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule), instance.GetType());    
        }
        
        {
            // enabled is written only when true. A disabled module produces no field 1.
            Boolean tmp = instance.enabled;
            if(tmp != false)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            // space is carried as a UInt32 varint and omitted when 0.
            UInt32 tmp = instance.space;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // Each axis curve is a net object with reference tracking. If x, y and z share one
            // curve instance, its contents are written at the first occurrence and referenced
            // afterwards.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp = instance.x;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            // A multiplier of 0 (or -0) is omitted. Whatever the reader's target object starts
            // with therefore decides the value in that case. Non-zero values are written as 4-byte
            // Fixed32 floats.
            Single tmp = instance.xMultiplier;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp = instance.y;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            Single tmp = instance.yMultiplier;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp = instance.z;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                BclHelpers.WriteNetObject(tmp, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            // zMultiplier is field 8, the last and highest number, so the fields keep the
            // ascending order used throughout this file.
            Single tmp = instance.zMultiplier;
            if(tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
    }

    #endregion
    
}
