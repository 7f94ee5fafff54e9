/*
 * Maps a family of raycaster and input-module persistence types to and from protobuf-net wire data
 * by hand, with one Write/Read overload pair per type. Inheritance is carried by nesting: a base
 * type's Write tests the runtime type, writes a subtype field number (1124–1128) as a
 * length-prefixed sub-message, and calls the next overload down, which in turn writes its own
 * fields or nests further. Read mirrors this: when a subtype field number appears, it swaps the
 * instance for the derived type if needed, then recurses into the nested message. Each Read
 * creates an instance lazily on the first header, or after the loop, and registers it with
 * ProtoReader.NoteObject. Unknown fields are skipped.
 */
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using System;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;

using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes only subtype data, because the base raycaster has no fields of its own.
    /// PersistentPhysicsRaycaster is tested before PersistentGraphicRaycaster, so a Physics2D
    /// raycaster, which is handled inside the physics branch, is written as field 1126 rather than
    /// falling through to the else branch.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster obj, global::ProtoBuf.ProtoWriter dest) {
        global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster derivedInstance;
        global::ProtoBuf.SubItemToken tok;
        if(obj is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1126, global::ProtoBuf.WireType.String, dest);
            derivedInstance = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)obj;
            // The String wire type plus StartSubItem/EndSubItem produce a length-prefixed nested
            // message. Each token must be closed by EndSubItem with the same token before any
            // outer item is closed.
            tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // derivedInstance is statically typed as PersistentPhysicsRaycaster, so this call
            // binds at compile time to that overload. If the argument were typed as the base
            // class, the call would recurse back into this method without end.
            Write(derivedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if(obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1127, global::ProtoBuf.WireType.String, dest);
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster graphicInstance = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster)obj;
            tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(graphicInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else {
            // A plain PersistentBaseRaycaster writes nothing at all. Any other runtime type, such
            // as an unlisted subclass, throws here instead of being silently written as the base
            // type.
            if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster), obj.GetType());
        }
    }
    /// <summary>
    /// Reads one message into val, which may be null or an existing instance. The return value must
    /// replace the caller's reference, because the instance can be swapped for a derived type
    /// partway through.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster Read(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster val, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order.
        while((num = source.ReadFieldHeader()) > 0) {
            global::ProtoBuf.SubItemToken tok;
            switch (num) {
                
                case 1126:
                    // If val already exists but is the wrong type, it is upgraded. For example, an
                    // unknown field read first creates a plain PersistentBaseRaycaster, and a
                    // later 1126 then needs a PersistentPhysicsRaycaster. When val is null, this
                    // block is skipped and the null flows into the derived Read below, which
                    // creates the instance itself.
                    if(val != null && !(val is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster created_1126 = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster();
                        global::ProtoBuf.ProtoReader.NoteObject(created_1126, source);
                        // Merge takes the existing val and the freshly created derived object, and
                        // its result replaces val. The derived object is noted with the reader
                        // before the merge.
                        val = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster)global::ProtoBuf.ProtoReader.Merge(source, val, created_1126);
                    }
                    // The cast cannot fail: val is either null or already a
                    // PersistentPhysicsRaycaster after the block above.
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster derivedInstance = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)val;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read is bounded by the sub-item token, so its loop stops at the
                    // end of the 1126 message, not at the end of the outer one.
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster value_new_1126 = Read(derivedInstance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    // The nested Read may have created the instance when val was null, so its
                    // result is what the outer loop continues with.
                    val = value_new_1126;
                    continue;
                
                case 1127:
                    if(val != null && !(val is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster)) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster created_1127 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster();
                        global::ProtoBuf.ProtoReader.NoteObject(created_1127, source);
                        val = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster)global::ProtoBuf.ProtoReader.Merge(source, val, created_1127);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster derivedInstance_1127 = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster)val;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster value_new1127 = Read(derivedInstance_1127, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    val = value_new1127;
                    continue;
                default:
                    // An unrecognised field still forces a base instance into existence, so any
                    // later subtype case finds a non-null val to upgrade or merge.
                    if(val == null) { val = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(val, source); }
                    source.SkipField();
                break;
            }
        }
        // An empty message, with no headers at all, still yields a registered base instance rather
        // than null.
        if(val == null) { val = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(val, source); }
        return val;
    }
    /// <summary>
    /// The graphic raycaster is a leaf here, so any runtime subtype throws. Both fields are omitted
    /// when they hold the default value: blockingObjects 0 and ignoreReversedGraphics false.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster), obj.GetType());
        
        // A zero value is skipped, so on read the member keeps whatever the target instance
        // already holds. For a freshly constructed object, that is the constructor's value.
        uint val1 = obj.blockingObjects;
        if(val1 != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
        }
        bool val2 = obj.ignoreReversedGraphics;
        if(val2 != default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
        }
    }
    /// <summary>
    /// Each case creates the instance lazily if the caller passed null, then assigns one member. A
    /// repeated field number simply overwrites the member with the last value read.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                
                case 1:
                    // Variant wire type: the uint is read back as a varint, matching WriteUInt32
                    // on the write side.
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    uint val1 = source.ReadUInt32();
                    obj.blockingObjects = val1;
                    continue;
                
                case 2:
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    bool val2 = source.ReadBoolean();
                    obj.ignoreReversedGraphics = val2;
                    continue;
                default:
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                break;
            }
        }
        // An empty sub-message, as written when both fields were defaults, still yields a new
        // instance here.
        if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Subtype data (field 1128) is written before this type's own field 1. Read handles both
    /// orders, because it dispatches each header as it arrives. A Physics2D raycaster therefore
    /// serializes as 1126 { 1128 { } , 1 { eventMask } }.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster obj, global::ProtoBuf.ProtoWriter dest) {
        global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster derivedInstance;
        global::ProtoBuf.SubItemToken tok;
        // A Physics2D instance passes the earlier check in the base Write, so it arrives here and
        // nests one level deeper under 1128.
        if(obj is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1128, global::ProtoBuf.WireType.String, dest);
            derivedInstance = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster)obj;
            tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(derivedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else {
            // Reached for a plain PersistentPhysicsRaycaster. Any other unlisted subclass throws
            // before the event mask is written.
            if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster), obj.GetType());
        }
        
        // eventMask is written unconditionally, with no default check, because it is a struct
        // serialized as its own sub-message through the LayerMask Write overload.
        global::UnityEngine.LayerMask val1 = obj.eventMask;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_1 = ProtoWriter.StartSubItem(null, dest);
        Write(val1, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_1, dest);
    }
    /// <summary>
    /// Handles both this type's own field 1 and the 1128 subtype hop. The two share one loop, so
    /// their relative order in the stream does not matter.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster Read(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            global::ProtoBuf.SubItemToken token;
            switch (num) {
                
                case 1:
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // The current mask is passed in as the starting value. LayerMask is a struct,
                    // so Read returns a new copy, and the copy must be assigned back to
                    // obj.eventMask.
                    global::UnityEngine.LayerMask val1 = obj.eventMask;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::UnityEngine.LayerMask value_new1 = Read(val1, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Without this write-back through val1 into obj.eventMask, the value read from
                    // the sub-message would be discarded.
                    val1 = value_new1;
                    obj.eventMask = val1;
                    continue;
                
                case 1128:
                    // Same upgrade rule as in the base Read. If field 1 arrived first and created
                    // a plain PersistentPhysicsRaycaster, a later 1128 replaces it with a
                    // Physics2D instance via Merge, keeping the returned object.
                    if(obj != null && !(obj is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster)) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster created_1128 = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster();
                        global::ProtoBuf.ProtoReader.NoteObject(created_1128, source);
                        obj = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)global::ProtoBuf.ProtoReader.Merge(source, obj, created_1128);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster derivedInstance_1128 = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster)obj;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster value_new1128 = Read(derivedInstance_1128, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The Physics2D Read returns the same object, or a new one when obj was null.
                    // Assigning it here keeps later field-1 reads targeting the final instance.
                    obj = value_new1128;
                    continue;
                default:
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                break;
            }
        }
        if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Only the exact-type check runs. Nothing else is written here, so the nested 1128 message is
    /// empty, and the event mask travels in the parent's field 1.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster), obj.GetType());
        
    }
    /// <summary>
    /// Every field in the nested 1128 message is skipped. Reading only guarantees that a Physics2D
    /// instance exists and is noted.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster Read(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // Creation happens on the first header, before skipping, so the instance is registered
            // with the reader even when the message contains only unknown fields.
            if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            source.SkipField();
        }
        if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Same pattern as the raycaster base: no own fields, one subtype at 1124. An unlisted subclass
    /// of PersistentBaseInputModule throws in the else branch.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1124, global::ProtoBuf.WireType.String, dest);
            global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule derivedInstance = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule)obj;
            global::ProtoBuf.SubItemToken tok_1124 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(derivedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok_1124, dest);
        }
        else {
            if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule), obj.GetType());
        }
    }
    /// <summary>
    /// Upgrade-and-recurse reader for the input-module chain. Field 1124 routes into the
    /// pointer-module Read, and anything else forces a base instance and is skipped.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule val, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            global::ProtoBuf.SubItemToken tok_1124;
            switch (num) {
                
                case 1124:
                    // An existing non-pointer instance is replaced by a new
                    // PersistentPointerInputModule through Merge. A null val is left null, so the
                    // pointer Read below constructs the instance.
                    if(val != null && !(val is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule)) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule created_1124 = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule();
                        global::ProtoBuf.ProtoReader.NoteObject(created_1124, source);
                        val = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule)global::ProtoBuf.ProtoReader.Merge(source, val, created_1124);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule derivedInstance_1124 = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule)val;
                    tok_1124 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule value_new1124 = Read(derivedInstance_1124, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok_1124, source);
                    val = value_new1124;
                    continue;
                default:
                    if(val == null) { val = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule(); global::ProtoBuf.ProtoReader.NoteObject(val, source); }
                    source.SkipField();
                break;
            }
        }
        if(val == null) { val = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule(); global::ProtoBuf.ProtoReader.NoteObject(val, source); }
        return val;
    }
    /// <summary>
    /// A standalone module passes the `is` test and nests under 1125, giving a three-level chain of
    /// 1124 { 1125 { fields } }. The pointer module itself contributes no fields.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1125, global::ProtoBuf.WireType.String, dest);
            global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule derivedInstance = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule)obj;
            global::ProtoBuf.SubItemToken tok_1125 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(derivedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok_1125, dest);
        }
        else {
            if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule), obj.GetType());
        }
    }
    /// <summary>
    /// Mirrors the 1124 reader one level down. A 1125 header turns val into a
    /// PersistentStandaloneInputModule if it is not one already, then reads the standalone fields
    /// from the nested message.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule val, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            global::ProtoBuf.SubItemToken tok_1125;
            switch (num) {
                
                case 1125:
                    if(val != null && !(val is global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule)) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule created_1125 = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule();
                        global::ProtoBuf.ProtoReader.NoteObject(created_1125, source);
                        val = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule)global::ProtoBuf.ProtoReader.Merge(source, val, created_1125);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule derivedInstance_1125 = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule)val;
                    tok_1125 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule value_new1125 = Read(derivedInstance_1125, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok_1125, source);
                    val = value_new1125;
                    continue;
                default:
                    if(val == null) { val = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule(); global::ProtoBuf.ProtoReader.NoteObject(val, source); }
                    source.SkipField();
                break;
            }
        }
        if(val == null) { val = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule(); global::ProtoBuf.ProtoReader.NoteObject(val, source); }
        return val;
    }
    /// <summary>
    /// Leaf writer for the standalone module. Strings are skipped only when null, so an empty
    /// string is still written as a zero-length field and read back as empty.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule), obj.GetType());
        
        // Field numbers 1–7 follow the member order used by the Read overload below. Changing a
        // number breaks reading of data written with the old one.
        string val1 = obj.cancelButton;
        if(val1 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        bool val2 = obj.forceModuleActive;
        if(val2 != default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
        }
        string val3 = obj.horizontalAxis;
        if(val3 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
        // Floats use Fixed32, four raw bytes. The default check uses !=, so 0f and -0f are both
        // skipped, while NaN compares unequal to 0 and is written.
        float val4 = obj.inputActionsPerSecond;
        if(val4 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val4, dest);
        }
        float val5 = obj.repeatDelay;
        if(val5 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val5, dest);
        }
        string val6 = obj.submitButton;
        if(val6 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val6, dest);
        }
        string val7 = obj.verticalAxis;
        if(val7 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val7, dest);
        }
    }
    /// <summary>
    /// Each case lazily creates the instance, then assigns one member. For string fields, a null
    /// from ReadString leaves the existing member unchanged.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                
                case 1:
                    string val1;
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    val1 = source.ReadString();
                    // Only non-null strings overwrite cancelButton. The same rule applies to
                    // horizontalAxis, submitButton and verticalAxis below.
                    if(val1 != null) obj.cancelButton = val1;
                    continue;
                
                case 2:
                    bool val2;
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    val2 = source.ReadBoolean();
                    obj.forceModuleActive = val2;
                    continue;
                
                case 3:
                    string val3;
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    val3 = source.ReadString();
                    if(val3 != null) obj.horizontalAxis = val3;
                    continue;
                
                case 4:
                    float val4;
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // ReadSingle consumes the four Fixed32 bytes written by WriteSingle, so a
                    // stored 0.5f comes back as exactly 0.5f.
                    val4 = source.ReadSingle();
                    obj.inputActionsPerSecond = val4;
                    continue;
                
                case 5:
                    float val5;
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    val5 = source.ReadSingle();
                    obj.repeatDelay = val5;
                    continue;
                
                case 6:
                    string val6;
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    val6 = source.ReadString();
                    if(val6 != null) obj.submitButton = val6;
                    continue;
                
                case 7:
                    string val7;
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    val7 = source.ReadString();
                    if(val7 != null) obj.verticalAxis = val7;
                    continue;
                default:
                    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                break;
            }
        }
        if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// No subtype branch exists here, so any subclass of PersistentBaseInput throws.
    /// compositionCursorPos is always written, while imeCompositionMode is skipped when it is 0.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput), obj.GetType());
        
        // A Vector2 is a struct, so it has no null or default check and is always emitted as a
        // length-prefixed sub-message through its own Write overload.
        global::UnityEngine.Vector2 val1 = obj.compositionCursorPos;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_1 = ProtoWriter.StartSubItem(null, dest);
        Write(val1, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_1, dest);
        // A zero mode is omitted. A reader that finds no field 2 keeps the value the instance
        // already has.
        uint val2 = obj.imeCompositionMode;
        if(val2 != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        }
    }
}
