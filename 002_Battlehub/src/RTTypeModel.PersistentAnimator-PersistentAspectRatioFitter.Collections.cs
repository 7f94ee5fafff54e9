/*
 * Converts arrays and lists of saved scene objects to and from protobuf messages in which every
 * element is a repeated field 1 holding one length-delimited sub-message. Arrays travel wrapped in
 * a PrimitiveContract whose Value holds the array, while lists are written and read directly. Each
 * element's body goes through the shared PersistentData Write and Read overloads, and the result
 * is cast back to the element type. Readers always return a non-null container, and writers accept
 * only a container of exactly the declared type.
 */
#pragma warning disable 1591, 0612, 3021
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using System;
using System.Collections.Generic;

    /// <summary>
    /// A type-model that can be serialized / deserialized independently from any external dependencies
    /// </summary>
    public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {

/// <summary>
/// Reads a PrimitiveContract of PersistentAnimator arrays. It collects field-1 elements and appends
/// them to whatever obj.Value already holds, and it skips any other field number. If obj is null, a
/// new contract is created the first time any field arrives, or at the end if no field arrives.
/// </summary>
private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[]> obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    // ReadFieldHeader returns zero or less at the end of the current message or stream, which ends
    // the loop.
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
            default: {
                 // Even an unknown field forces the container into existence, so the caller gets a
                 // contract rather than null whenever anything was read.
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                 reader.SkipField();
                 break;
            }
            case 1: {
                 // NoteObject registers the new container with the reader before any of its
                 // elements is read.
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                         global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[] tmp = obj.Value;
                List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator> tmpArr = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator>();
                
                
                // The outer loop has already consumed the first field-1 header, so one element is
                // read before TryReadFieldHeader is asked. TryReadFieldHeader consumes the next
                // header only if it is field 1 again; otherwise it leaves the header for the outer
                // loop.
                do {
                    global::ProtoBuf.SubItemToken tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                     // Each element is read through the PersistentData overload with no existing
                     // instance. The cast throws InvalidCastException if the stored object is not
                     // a PersistentAnimator.
                     tmpArr.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator)Read((PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, reader);
                } while(reader.TryReadFieldHeader(fieldNumber));
                
                // New elements are appended, not substituted. With two items already in Value and
                // three just read, oldLen is 2 and newLen is 5; old items fill slots 0 and 1 and
                // new ones fill slots 2 to 4. Separate runs of field 1 in one message are
                // therefore concatenated.
                int oldLen = tmp == null ? 0 : tmp.Length, newLen = oldLen + tmpArr.Count;
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[] newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[newLen];
                if(oldLen != 0) tmp.CopyTo(newArr, 0);
                tmpArr.CopyTo(newArr, oldLen);
                tmp = newArr;
                
                
                        if(tmp != null) obj.Value = tmp;
                break;
            }
        }
    }
    // Reached when the message held no fields at all. An empty message still yields a contract,
    // with Value left null.
    if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
}

/// <summary>
/// Writes each list item as field 1 with the length-delimited wire type, the layout the matching
/// list Read expects. obj must be non-null, since GetType is called on it.
/// </summary>
private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator> obj, global::ProtoBuf.ProtoWriter writer) {
    // Only an exact List of this element type is accepted; for a subclass, ThrowUnexpectedSubtype
    // raises an exception.
    if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator>), obj.GetType());
    // Unlike the array writers, this loop has no null test, so every entry reaches StartSubItem.
    foreach(var item in obj) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // StartSubItem and EndSubItem bracket the body so the writer can record its length prefix
        // once the body size is known. Each StartSubItem is paired with exactly one EndSubItem.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write((PersistentData)item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
}

/// <summary>
/// Reads a List of PersistentAnimator, adding elements to the list passed in. A list holding one
/// item that meets three field-1 elements comes back with four. A null list is created on the first
/// field or at the end, so the result is never null.
/// </summary>
private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator> obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default: {
             if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
             // Unknown fields are skipped and leave the list unchanged.
             reader.SkipField();
             break;
        }
        case 1: {
             if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
             // Reads runs the same way as the array form, but elements go straight into obj, so no
             // copy is needed afterwards.
             do {
                 global::ProtoBuf.SubItemToken tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                 obj.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator)Read((PersistentData)null, reader));
                 global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, reader);
             } while (reader.TryReadFieldHeader(fieldNumber));
             break;
        }
    } }
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
}

/// <summary>
/// Writes the contract's PersistentAnimatorOverrideController array as repeated field 1. A null
/// Value writes nothing, and null elements are left out, so [a, null, b] reads back as the
/// two-element array [a, b].
/// </summary>
private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]> obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]>), obj.GetType());
    
            // A null array and an empty array both write no fields. Both therefore read back as a
            // contract whose Value is null.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[] tmp = obj.Value;
            if(tmp != null) foreach(var item in tmp) {
                if (item != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem is given the element itself, and the body is then written by the
                // PersistentData overload.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((PersistentData)item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }}
    
}

/// <summary>
/// Array reader for PersistentAnimatorOverrideController contracts, with the same steps as the
/// animator version: skip unknown fields, gather each run of field 1, then grow Value by copying.
/// </summary>
private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]> obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
            default: {
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                 reader.SkipField();
                 break;
            }
            case 1: {
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                         global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[] tmp = obj.Value;
                List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController> tmpArr = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController>();
                
                
                do {
                    // Each element is read inside its own sub-item token; EndSubItem returns the
                    // reader to the enclosing message after the element's bytes.
                    global::ProtoBuf.SubItemToken tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                     tmpArr.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController)Read((PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, reader);
                } while(reader.TryReadFieldHeader(fieldNumber));
                
                // When Value is null, oldLen is 0 and the copy of old items is skipped, so the new
                // array holds only tmpArr's elements.
                int oldLen = tmp == null ? 0 : tmp.Length, newLen = oldLen + tmpArr.Count;
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[] newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[newLen];
                if(oldLen != 0) tmp.CopyTo(newArr, 0);
                tmpArr.CopyTo(newArr, oldLen);
                tmp = newArr;
                
                
                        if(tmp != null) obj.Value = tmp;
                break;
            }
        }
    }
    // Returns a non-null contract even for an empty message.
    if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
}

/// <summary>
/// List writer for PersistentAnimatorOverrideController. It produces the same field-1 layout as the
/// array writer, so data written from either form reads into either form.
/// </summary>
private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController> obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController>), obj.GetType());
    foreach(var item in obj) {
        // WireType.String marks a length-delimited field, which is how protobuf encodes embedded
        // messages.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write((PersistentData)item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
}

/// <summary>
/// Reads field-1 sub-messages into the given list, creating the list if needed, and skips all other
/// fields.
/// </summary>
private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController> obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default: {
             if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
             reader.SkipField();
             break;
        }
        case 1: {
             if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
             do {
                 global::ProtoBuf.SubItemToken tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                 // The cast to the element type throws if the PersistentData read back is of
                 // another kind.
                 obj.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController)Read((PersistentData)null, reader));
                 global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, reader);
             } while (reader.TryReadFieldHeader(fieldNumber));
             break;
        }
    } }
    // An empty message gives back an empty list, never null.
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
}

/// <summary>
/// Array writer for PersistentAreaEffector2D contracts. obj itself must be non-null and exactly
/// this contract type, while its Value may be null.
/// </summary>
private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]> obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]>), obj.GetType());
    
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[] tmp = obj.Value;
            if(tmp != null) foreach(var item in tmp) {
                // Skipping null elements means positions are not kept: after reading, an element's
                // index equals the number of non-null elements before it.
                if (item != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((PersistentData)item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }}
    
}

/// <summary>
/// Reads PersistentAreaEffector2D arrays; an existing Value on a passed-in contract stays at the
/// front of the result.
/// </summary>
private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]> obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
            default: {
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                 reader.SkipField();
                 break;
            }
            case 1: {
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                         global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[] tmp = obj.Value;
                List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D> tmpArr = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D>();
                
                
                do {
                    global::ProtoBuf.SubItemToken tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                     // Element objects are created by the PersistentData reader, since null is
                     // passed as the existing instance.
                     tmpArr.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D)Read((PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, reader);
                } while(reader.TryReadFieldHeader(fieldNumber));
                
                // With Value null and four elements read, oldLen is 0 and newLen is 4, so the new
                // array holds exactly tmpArr's contents in stream order.
                int oldLen = tmp == null ? 0 : tmp.Length, newLen = oldLen + tmpArr.Count;
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[] newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[newLen];
                if(oldLen != 0) tmp.CopyTo(newArr, 0);
                tmpArr.CopyTo(newArr, oldLen);
                tmp = newArr;
                
                
                        if(tmp != null) obj.Value = tmp;
                break;
            }
        }
    }
    if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
}

/// <summary>
/// Writes a PersistentAreaEffector2D list in list order, and the list reader rebuilds it in that
/// same order.
/// </summary>
private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D> obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D>), obj.GetType());
    foreach(var item in obj) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write((PersistentData)item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
}

/// <summary>
/// Reads a PersistentAreaEffector2D list. As with the other list readers, elements from several
/// field-1 runs all land in one list in stream order.
/// </summary>
private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D> obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default: {
             if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
             reader.SkipField();
             break;
        }
        case 1: {
             if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
             // The do-while keeps reading while the next header is again field 1.
             do {
                 global::ProtoBuf.SubItemToken tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                 obj.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D)Read((PersistentData)null, reader));
                 global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, reader);
             } while (reader.TryReadFieldHeader(fieldNumber));
             break;
        }
    } }
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
}

/// <summary>
/// Array writer for PersistentAspectRatioFitter contracts from the UI namespace, with the same
/// field-1 layout as the others.
/// </summary>
private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]> obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]>), obj.GetType());
    
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[] tmp = obj.Value;
            // The null test on tmp must come before foreach, which would otherwise throw on a null
            // array.
            if(tmp != null) foreach(var item in tmp) {
                if (item != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((PersistentData)item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }}
    
}

/// <summary>
/// Reads PersistentAspectRatioFitter arrays with the same append behavior as the other contract
/// readers.
/// </summary>
private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]> obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
            default: {
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                 reader.SkipField();
                 break;
            }
            case 1: {
                 if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                         global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[] tmp = obj.Value;
                List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter> tmpArr = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>();
                
                
                do {
                    global::ProtoBuf.SubItemToken tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                     // Casting to PersistentAspectRatioFitter throws if the stored element is
                     // another persisted type.
                     tmpArr.Add((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter)Read((PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, reader);
                } while(reader.TryReadFieldHeader(fieldNumber));
                
                // When a second run of field 1 follows other fields, tmp holds the array set by
                // the first run, so both runs end up in one array.
                int oldLen = tmp == null ? 0 : tmp.Length, newLen = oldLen + tmpArr.Count;
                global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[] newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[newLen];
                if(oldLen != 0) tmp.CopyTo(newArr, 0);
                tmpArr.CopyTo(newArr, oldLen);
                tmp = newArr;
                
                
                        if(tmp != null) obj.Value = tmp;
                break;
            }
        }
    }
    // If no field was read, a new contract is created here, registered with the reader, and
    // returned with Value null.
    if(obj == null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
}

/// <summary>
/// Writes a PersistentAspectRatioFitter list. Like the other list writers, it rejects List
/// subclasses and writes every entry without a null test.
/// </summary>
private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter> obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>), obj.GetType());
    foreach(var item in obj) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        // Casting the element to PersistentData selects the shared overload, which writes the
        // body.
        Write((PersistentData)item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
}
}
#pragma warning restore 1591, 0612, 3021
