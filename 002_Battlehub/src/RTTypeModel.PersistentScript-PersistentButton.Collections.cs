/*
 * Serializes and deserializes lists and array wrappers of several persistent types (scripts,
 * textures, 2D textures, transforms and buttons) with protobuf-net's reader and writer. Each
 * element is stored as a repeated length-delimited field 1, and the element body is handled by the
 * PersistentData Write and Read overloads elsewhere in this partial class. List readers add into
 * the list they are given or create one. Array-wrapper readers build a new array from the existing
 * Value plus the decoded items and store it back. Any field other than 1 is skipped, so the layout
 * only defines field 1.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// Writes every list entry as its own field-1 record, so an empty list writes no bytes at all
    /// and reads back as a new, empty list.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript> obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact List type is accepted; a subclass would hold state this layout cannot
        // carry, so ThrowUnexpectedSubtype stops the write.
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>)) ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>), obj.GetType());
        foreach (Battlehub.RTSaveLoad.PersistentScript item in obj) {
         // WireType.String marks a length-delimited record, which lets the reader find the
         // element's end without knowing its contents.
         ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
         // StartSubItem and EndSubItem must be paired with the same token; the writer uses it to
         // fill in the record length once the body has been written.
         SubItemToken token = ProtoWriter.StartSubItem(item, dest);
         // The cast to PersistentData routes the element to the PersistentData overload, which
         // writes the body inside the open sub-item.
         Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
         ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Fills the given list, or a new one when obj is null, with every field-1 record until the
    /// reader reports the end of the current message.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript> obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or stream, which ends the loop; any
        // positive value is a field number.
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                // The new list is registered with the reader through NoteObject before its items
                // are read, so the reader's object tracking sees the container first.
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>(), source);
                if(obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>();
                // The field number is captured so TryReadFieldHeader below only continues while
                // the next record carries the same number.
                int field = source.FieldNumber;
                // Each pass decodes one length-delimited record; three consecutive field-1 records
                // run this body three times and add three items.
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript> list = obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Reading from a null PersistentData makes that overload create the instance;
                    // the cast throws InvalidCastException if the decoded object is not a
                    // PersistentScript.
                    Battlehub.RTSaveLoad.PersistentScript newItem = (Battlehub.RTSaveLoad.PersistentScript)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    // Items are appended after any entries the list already held, so reading into
                    // a list that has 2 entries and 3 records gives 5 entries.
                    list.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                continue;

            default:
                // Unknown fields still force a list to exist, so the method never returns null
                // once any field is present.
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>(), source);
                // SkipField discards the unrecognised field's payload by its wire type, keeping
                // the reader aligned on the next header.
                source.SkipField();
                break;
            }
        }
        // With no fields at all the caller still receives a non-null, empty list.
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the wrapped PersistentTexture array as repeated field-1 records; a null Value writes
    /// nothing.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]> obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]>), obj.GetType());
        // The array is read once from Value and then walked directly.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[] item = obj.Value;
        if (item != null)
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture sub in item)
        {
         // Null slots are dropped, so an array of [a, null, b] is written as two records and reads
         // back as a 2-element array.
         if(sub==null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
            // As in the list writers, the PersistentData overload writes each texture's body
            // inside the sub-item.
            Write((Battlehub.RTSaveLoad.PersistentData)sub, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads field-1 records into a temporary list, then replaces the wrapper's Value with a larger
    /// array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]> obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                // The wrapper is created and registered on the first field-1 record when the
                // caller passes null.
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]>(), source);
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[] newItemArr;
                // A fresh list collects this run of records because arrays cannot grow in place.
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>();
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[] oldArr = obj.Value;
                // newIndex is where new items start: 0 when Value is null, otherwise the old
                // length.
                int newIndex=oldArr == null ? 0 : oldArr.Length;
                int field = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture> list1 = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each texture body is decoded by the PersistentData Read overload and cast; a
                    // different decoded type throws InvalidCastException.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture newItem = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list1.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                // The new array holds old and new items; with an old length of 3 and 2 decoded
                // records it has 5 slots.
                newItemArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[newIndex + list.Count];
                // Old items keep positions 0 to newIndex-1; the copy is skipped when there were
                // none.
                if (newIndex != 0) oldArr.CopyTo(newItemArr, 0);
                // New items follow at newIndex, so in the 3 + 2 example they land at indexes 3 and
                // 4.
                list.CopyTo(newItemArr, newIndex);
                if(newItemArr!=null) obj.Value = newItemArr;
                // If field 1 appears again after another field, the case runs again and appends a
                // second run to the array just stored.
                continue;

            default:
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]>(), source);
                // Unrecognised fields are skipped without touching Value.
                source.SkipField();
                break;
            }
        }
        // An input with no fields yields a new wrapper whose Value has not been set by this
        // method.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]>(), source);
        return obj;
    }
    /// <summary>
    /// Same scheme as the script list writer: one length-delimited field-1 record per
    /// PersistentTexture, with no null check on entries.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture> obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>)) ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>), obj.GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture item in obj) {
         ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
         SubItemToken token = ProtoWriter.StartSubItem(item, dest);
         Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
         ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Appends decoded PersistentTexture items to obj, creating and registering a list when obj is
    /// null.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture> obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>(), source);
                if(obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>();
                int field = source.FieldNumber;
                do {
                    // list is the same object as obj, so every item lands in the list that is
                    // returned.
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture> list = obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture newItem = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    // Order in the list matches the order of the records in the stream.
                    list.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                continue;

            default:
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>(), source);
                source.SkipField();
                break;
            }
        }
        // Returns an empty list when the message holds no fields.
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the wrapped PersistentTexture2D array, skipping null entries, as repeated field-1
    /// records.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]> obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]>), obj.GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[] item = obj.Value;
        if (item != null)
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D sub in item)
        {
         // Dropping nulls means indexes after a null slot shift down by one on reload.
         if(sub==null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)sub, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Rebuilds the wrapped PersistentTexture2D array by appending decoded records after the
    /// existing Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]> obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]>(), source);
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[] newItemArr;
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>();
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[] oldArr = obj.Value;
                // A null Value counts as length 0, so the first run produces an array of exactly
                // the decoded count.
                int newIndex=oldArr == null ? 0 : oldArr.Length;
                int field = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D> list1 = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D newItem = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list1.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                // For an old Value of length 0 and 4 records this allocates 4 slots and copies
                // only the list.
                newItemArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[newIndex + list.Count];
                if (newIndex != 0) oldArr.CopyTo(newItemArr, 0);
                list.CopyTo(newItemArr, newIndex);
                // Value is replaced rather than modified, so other references to the old array
                // keep their old contents.
                if(newItemArr!=null) obj.Value = newItemArr;
                continue;

            default:
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]>(), source);
                source.SkipField();
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]>(), source);
        return obj;
    }
    /// <summary>
    /// Emits each PersistentTexture2D entry as a field-1 sub-item, in list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D> obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>)) ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>), obj.GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D item in obj) {
         ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
         SubItemToken token = ProtoWriter.StartSubItem(item, dest);
         Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
         ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads PersistentTexture2D records into obj or a new list; records for other field numbers
    /// are skipped.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D> obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>(), source);
                if(obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>();
                // Only a matching field number keeps the inner loop going; the first different
                // header ends this run.
                int field = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D> list = obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D newItem = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    // Decoded items are appended, so existing entries stay ahead of them.
                    list.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                continue;

            default:
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>(), source);
                source.SkipField();
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the wrapped PersistentTransform array as field-1 sub-items, omitting null slots and
    /// writing nothing for a null Value.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]> obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]>), obj.GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[] item = obj.Value;
        if (item != null)
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform sub in item)
        {
         if(sub==null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
            // The transform's own body goes through the PersistentData overload, between the
            // paired sub-item calls.
            Write((Battlehub.RTSaveLoad.PersistentData)sub, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Decodes PersistentTransform records and replaces Value with the old entries followed by the
    /// new ones.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]> obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]>(), source);
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[] newItemArr;
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>();
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[] oldArr = obj.Value;
                // newIndex doubles as the old length and the start offset for the copied list.
                int newIndex=oldArr == null ? 0 : oldArr.Length;
                int field = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform> list1 = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform newItem = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list1.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                newItemArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[newIndex + list.Count];
                // Old transforms are copied first so their order is kept ahead of the decoded
                // ones.
                if (newIndex != 0) oldArr.CopyTo(newItemArr, 0);
                list.CopyTo(newItemArr, newIndex);
                if(newItemArr!=null) obj.Value = newItemArr;
                continue;

            default:
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]>(), source);
                source.SkipField();
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes each PersistentTransform list entry as a length-delimited field-1 record.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform> obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>)) ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>), obj.GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform item in obj) {
         ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
         SubItemToken token = ProtoWriter.StartSubItem(item, dest);
         Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
         ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads consecutive field-1 PersistentTransform records into obj, or into a new registered
    /// list when obj is null.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform> obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>(), source);
                if(obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>();
                int field = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform> list = obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The PersistentData reader builds each transform; the cast fails with
                    // InvalidCastException if the decoded type differs.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform newItem = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                continue;

            default:
                if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>(), source);
                source.SkipField();
                break;
            }
        }
        // A message without fields still returns a non-null list.
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the wrapped PersistentButton array, skipping nulls, using the same field-1 sub-item
    /// layout.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]> obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]>), obj.GetType());
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[] item = obj.Value;
        if (item != null)
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton sub in item)
        {
         // A Value of [null, null] writes no records and reads back as a wrapper whose Value was
         // not set by the reader.
         if(sub==null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)sub, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads PersistentButton records and stores a combined array of old and new buttons in Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]> obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {switch (num) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]>(), source);
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[] newItemArr;
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton>();
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[] oldArr = obj.Value;
                // When Value already holds 1 button, new buttons start at index 1.
                int newIndex=oldArr == null ? 0 : oldArr.Length;
                int field = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton> list1 = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton newItem = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list1.Add(newItem);
                } while (source.TryReadFieldHeader(field));
                // With 1 old button and 2 records the new array has 3 slots.
                newItemArr = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[newIndex + list.Count];
                if (newIndex != 0) oldArr.CopyTo(newItemArr, 0);
                // Decoded buttons fill the slots after the copied old ones.
                list.CopyTo(newItemArr, newIndex);
                if(newItemArr!=null) obj.Value = newItemArr;
                continue;

            default:
                if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]>(), source);
                // Fields other than 1 are skipped so the reader stays positioned on the next
                // header.
                source.SkipField();
                break;
            }
        }
        // The wrapper is created and registered only when no field caused its creation earlier.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]>(), source);
        return obj;
    }
}

#pragma warning restore CS1591, CS0612, CS3021
