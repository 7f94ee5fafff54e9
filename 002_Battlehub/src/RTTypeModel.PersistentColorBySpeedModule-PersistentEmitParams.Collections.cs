/*
 * Converts arrays and lists of four particle-module record types (colour by speed, colour over
 * lifetime, custom data, emit parameters) to and from the protobuf wire format, as part of the
 * RTTypeModel serializer. Every Write emits each element as a separate length-delimited field 1
 * and hands the element's own fields to the PersistentData overload of Write inside a sub-item.
 * Every Read loops over field headers until the message ends, gathers runs of field 1 through the
 * PersistentData overload of Read, and skips any other field number. Arrays are carried inside a
 * PrimitiveContract wrapper, and its Value is grown by appending. Lists are filled in place. Both
 * Read forms create their container lazily and register it with NoteObject before returning it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;



public sealed partial class RTTypeModel : TypeModel
{

    /// <summary>
    /// Writes the wrapped colour-by-speed array as repeated field 1 entries. A null array writes
    /// nothing. Null elements are dropped, so an array of three with a null in the middle reads
    /// back as an array of two.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]> obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PrimitiveContract type is accepted; a derived wrapper type throws here
        // rather than being written with this layout.
        if (((object)obj).GetType() != typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]>), ((object)obj).GetType());
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[] value = obj.Value;
        if (value != null)
        {
            for (int i = 0; i < value.Length; i++)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule item = value[i];
                if (item != null)
                {
                    // WireType.String marks a length-delimited entry. Each element gets its own
                    // header with the same field number, so the receiving side sees a repeated,
                    // unpacked field.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves room for the length prefix and EndSubItem fills it in.
                    // The token must be closed before the next element starts, or the lengths will
                    // nest wrongly.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    // The cast selects the PersistentData overload, which writes the module's own
                    // fields inside the sub-item that was just opened.
                    Write((PersistentData)item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads one wrapper message. obj is null when the reader has no existing instance; otherwise,
    /// incoming elements are appended to its current Value. The loop ends when ReadFieldHeader
    /// returns 0 at the end of the enclosing message.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]> obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The wrapper is created only when the first field arrives and is noted
                        // with the reader before its contents are read.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]>(), source);
                        // The existing array is kept so that a second run of field 1 later in the
                        // same message extends the array instead of replacing it.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[] oldArr = obj.Value, newArr;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule> read = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>();
                        // The current field number is saved so the do/while below keeps consuming
                        // entries only while the following header repeats that number.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null lets the PersistentData overload create the element
                            // itself; the result is then cast to the concrete module type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule)(object)Read((PersistentData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            read.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        // For example, an old array of length 2 plus 3 newly read items gives a
                        // new array of length 5. The old items go to indices 0–1 and the new ones
                        // to 2–4.
                        int oldLen = oldArr == null ? 0 : oldArr.Length;
                        newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[oldLen + read.Count];
                        if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                        read.CopyTo(newArr, oldLen);
                        if (newArr != null) obj.Value = newArr;
                    }
                    break;
                // Unrecognised field numbers are skipped instead of failing the read, and the
                // wrapper still gets created.
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]>(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message still yields a non-null wrapper, so callers never receive null from
        // this method.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes a colour-by-speed list directly as repeated field 1 sub-messages, in list order. This
    /// is the same element layout the array form uses inside its wrapper.
    /// </summary>
    private static void Write(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule> obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>), ((object)obj).GetType());
        // Unlike the array form, elements here are written without a null test.
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule item in obj)
        {
            // Each list element gets its own field 1 header, length-delimited.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The length-prefix token from StartSubItem must be closed by the matching EndSubItem
            // before the next element.
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads a colour-by-speed list. Items are appended to the supplied list, or to a new one
    /// created on the first field. No array copying is needed because List grows in place.
    /// </summary>
    private static System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule> Read(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule> obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The list is created and noted with the reader at the first field 1, so
                        // the noted object is the one that receives the items.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>(), source);
                        if (obj == null) obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>();
                        // The field number is remembered so the do/while takes only a consecutive
                        // run of the same field.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null target makes the PersistentData overload build a fresh
                            // element, which is then cast to the concrete module type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule)(object)Read((PersistentData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Items are added in wire order. Separate runs of field 1 split by
                            // other fields all end up appended to the same list.
                            obj.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    break;
                // Other field numbers are skipped after making sure the list exists.
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>(), source);
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields still returns an empty list rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the wrapped colour-over-lifetime array in the same field 1 layout as the other array
    /// writers. Null elements are omitted, and a null array produces no fields.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]> obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact wrapper type is required; any subclass triggers ThrowUnexpectedSubtype.
        if (((object)obj).GetType() != typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]>), ((object)obj).GetType());
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[] value = obj.Value;
        if (value != null)
        {
            for (int i = 0; i < value.Length; i++)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule item = value[i];
                if (item != null)
                {
                    // Each non-null element becomes its own length-delimited field 1 entry.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // Opens the length-prefixed sub-message that the PersistentData writer fills
                    // and that EndSubItem then closes.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write((PersistentData)item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads colour-over-lifetime elements into the wrapper's array, appending to any array already
    /// present on obj.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]> obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The wrapper is made on demand and noted with the reader before its Value
                        // is touched.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]>(), source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[] oldArr = obj.Value, newArr;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule> read = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>();
                        // The current field number bounds the do/while to one consecutive run of
                        // repeated entries.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The PersistentData reader creates the element from null; the cast
                            // narrows it to the colour-over-lifetime type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule)(object)Read((PersistentData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            read.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        // Old and new items are merged into a fresh array. For example, 0 old
                        // items plus 4 read gives a length-4 array holding just the new items.
                        int oldLen = oldArr == null ? 0 : oldArr.Length;
                        newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[oldLen + read.Count];
                        if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                        read.CopyTo(newArr, oldLen);
                        if (newArr != null) obj.Value = newArr;
                    }
                    break;
                default:
                    // Unknown fields are skipped so the rest of the message can still be read.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]>(), source);
                    source.SkipField();
                    break;
            }
        }
        // The wrapper is guaranteed to be non-null even when the message carried no fields.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes a colour-over-lifetime list as consecutive field 1 sub-messages, preserving list
    /// order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule> obj, ProtoBuf.ProtoWriter dest)
    {
        // Only an exact List of this element type passes; a derived list class throws.
        if (((object)obj).GetType() != typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>), ((object)obj).GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule item in obj)
        {
            // Each element gets a separate length-delimited header for field 1.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads colour-over-lifetime items into obj, creating the list lazily and appending in wire
    /// order.
    /// </summary>
    private static System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule> Read(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule> obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The new list is noted with the reader at the moment it is created,
                        // before any items are added.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>(), source);
                        if (obj == null) obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>();
                        // The field number is kept so that only a consecutive run of field 1 is
                        // read in one pass.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The element is built by the PersistentData reader from a null target
                            // and cast to the concrete type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule)(object)Read((PersistentData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                    // Non-matching fields are skipped while still making sure the returned list
                    // exists.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>(), source);
                    source.SkipField();
                    break;
            }
        }
        // Returns an empty list for an empty message, never null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the wrapped custom-data array as repeated field 1 entries. The array is skipped
    /// entirely when null, and individual null entries are left out.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]> obj, ProtoBuf.ProtoWriter dest)
    {
        // The runtime type must be exactly this PrimitiveContract instantiation, or the write
        // throws.
        if (((object)obj).GetType() != typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]>), ((object)obj).GetType());
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[] value = obj.Value;
        if (value != null)
        {
            for (int i = 0; i < value.Length; i++)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule item = value[i];
                if (item != null)
                {
                    // Each element gets a separate header, so readers can stop at any point
                    // between elements.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The sub-item token brackets the element's fields so that its length prefix
                    // can be written.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write((PersistentData)item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads custom-data elements and appends them to the wrapper's array, creating the wrapper if
    /// none was supplied.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]> obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Lazy creation of the wrapper, registered with NoteObject so the reader
                        // knows the instance being filled.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]>(), source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[] oldArr = obj.Value, newArr;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule> read = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>();
                        // The saved field number limits the inner loop to a consecutive run of
                        // field 1.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null target asks the PersistentData reader to construct the
                            // element, which is then cast to the custom-data type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule)(object)Read((PersistentData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            read.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        // Appending keeps earlier items. For example, 1 existing item plus 2 read
                        // gives a length-3 array with the existing item at index 0.
                        int oldLen = oldArr == null ? 0 : oldArr.Length;
                        newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[oldLen + read.Count];
                        if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                        read.CopyTo(newArr, oldLen);
                        if (newArr != null) obj.Value = newArr;
                    }
                    break;
                default:
                    // Other field numbers are skipped; the wrapper is still created so that a
                    // result always exists.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]>(), source);
                    source.SkipField();
                    break;
            }
        }
        // Guarantees a non-null wrapper for a message with no fields.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes a custom-data list as consecutive field 1 sub-messages, using the same element
    /// encoding as the array form.
    /// </summary>
    private static void Write(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule> obj, ProtoBuf.ProtoWriter dest)
    {
        // Rejects any list whose runtime type is not exactly List of the custom-data type.
        if (((object)obj).GetType() != typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>), ((object)obj).GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule item in obj)
        {
            // Each element is written as a separate length-delimited field 1 entry.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads custom-data items into obj and appends them in wire order. A list is created only if
    /// none was passed in.
    /// </summary>
    private static System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule> Read(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule> obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Creates the list on first use and notes it with the reader before any
                        // elements are added.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>(), source);
                        if (obj == null) obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>();
                        // Remembers field 1 so the do/while stops at the first header with a
                        // different number.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The element is constructed by the PersistentData reader from null
                            // and cast to the custom-data type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule)(object)Read((PersistentData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                    // Skips unknown fields while still making sure there is a list to return.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields an empty list rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the wrapped emit-parameters array with the same repeated field 1 layout as the other
    /// array writers. A null array writes nothing and null entries are skipped.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]> obj, ProtoBuf.ProtoWriter dest)
    {
        // Accepts only the exact wrapper type; a subclass throws instead of being written.
        if (((object)obj).GetType() != typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]>), ((object)obj).GetType());
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[] value = obj.Value;
        if (value != null)
        {
            for (int i = 0; i < value.Length; i++)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams item = value[i];
                if (item != null)
                {
                    // Each non-null element gets its own length-delimited field 1 header.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The length prefix is reserved here and completed by EndSubItem once the
                    // element's fields are written.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write((PersistentData)item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads emit-parameter elements into the wrapper's array, appending after any items it already
    /// holds.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]> obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Creates the wrapper on first field and notes it with the reader.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]>(), source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[] oldArr = obj.Value, newArr;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams> read = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams>();
                        // Saves field 1 so the inner loop reads only one consecutive run of it.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The PersistentData reader builds the element from a null target; the
                            // cast narrows it to the emit-parameters type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams)(object)Read((PersistentData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            read.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        // Merges existing and new items into one array. For example, 3 old items
                        // plus 1 read gives length 4, with the new item at index 3.
                        int oldLen = oldArr == null ? 0 : oldArr.Length;
                        newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[oldLen + read.Count];
                        if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                        read.CopyTo(newArr, oldLen);
                        if (newArr != null) obj.Value = newArr;
                    }
                    break;
                default:
                    // Unknown fields are skipped so that the remaining fields can still be read.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]>(), source);
                    source.SkipField();
                    break;
            }
        }
        // Ensures a wrapper is returned even when the message had no fields.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes an emit-parameters list as consecutive field 1 sub-messages in list order, matching
    /// the array form's element layout.
    /// </summary>
    private static void Write(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams> obj, ProtoBuf.ProtoWriter dest)
    {
        // Any list whose runtime type is not exactly List of the emit-parameters type is rejected.
        if (((object)obj).GetType() != typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams>), ((object)obj).GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams item in obj)
        {
            // Each element is emitted under its own length-delimited header for field 1.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The sub-item token must be closed by EndSubItem before the next element's header is
            // written.
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
