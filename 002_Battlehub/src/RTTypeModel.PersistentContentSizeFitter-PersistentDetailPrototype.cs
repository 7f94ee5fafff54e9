/*
 * Serializes collections of saved scene objects with protobuf-net, plus one terrain detail
 * prototype. Each collection Write emits every element as a repeated field 1, a length-prefixed
 * sub-message whose body comes from the shared PersistentData writer. Each Read walks the field
 * headers, gathers runs of field-1 entries through the PersistentData reader and casts them to the
 * element type. Arrays travel inside a PrimitiveContract wrapper, and their readers append decoded
 * elements to any array already held, while lists are filled in place. Unknown fields are skipped,
 * and every reader returns a new empty container when the message has no fields.
 */
using System;
using System.Collections.Generic;

public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills obj with every field-1 entry until the message ends, creating obj when it is null, so
    /// the returned list is never null. Entries are added after anything obj already holds, so
    /// passing a non-empty list merges the decoded entries into it rather than replacing them.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter> obj, global::ProtoBuf.ProtoReader source){
        int num;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-message or stream, and that
        // ends the loop.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        // NoteObject registers the newly created list with the reader's object
                        // tracking before any element is decoded.
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>(), source);
                    }
                    if (obj == null) {
                        obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>();
                    }

                    // The current field number is kept so that the inner loop keeps consuming
                    // entries while the next header has the same number. For example, three
                    // field-1 headers in a row give three Add calls without going back to the
                    // switch.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter> local = obj;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. EndSubItem must follow, to check that the item was consumed
                        // exactly and to restore the outer limit.
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The PersistentData reader builds the element. The cast below throws
                        // InvalidCastException if that reader returns a different PersistentData
                        // type.
                        global::Battlehub.RTSaveLoad.PersistentData local1 = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        local.Add((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter)local1);
                    } while (source.TryReadFieldHeader(lastFieldNumber));

                    // Going back to the outer loop lets its ReadFieldHeader handle the first
                    // header that did not match field 1.
                    continue;
                }
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>(), source);
                    }
                    // Fields other than 1 are skipped, so data that carries extra fields still
                    // loads. The container is still created first, so the result is non-null.
                    source.SkipField();
                    break;
                }
            }
        }
        // This is reached when the message had no fields at all, so an empty message gives an
        // empty list, not null.
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the wrapped array as a repeated field 1. obj must not be null, because GetType is
    /// called on it, and it must be exactly this PrimitiveContract type. A derived type is rejected
    /// by ThrowUnexpectedSubtype before anything is written.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]>)) {
            ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]>), ((object)obj).GetType());
        }

        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[] type = obj.@Value;
        // A null array and an empty array both write nothing, so the stream cannot tell them
        // apart. The reader then leaves the wrapper's Value as it was.
        if (type != null) {
            for (int index = 0;index < type.Length;index++) {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap item = type[index];
                // Null elements are dropped, so positions shift on reload. For example, [a, null,
                // b] writes two entries and reads back as [a, b].
                if (item == null) {
                    continue;
                }
                // WireType.String is protobuf's length-delimited wire type, which every nested
                // message uses.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);

                // The item is handed to StartSubItem so the writer can track it while its body is
                // written. EndSubItem then completes the length prefix, so the two calls must stay
                // paired around the body.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The upcast selects the shared PersistentData writer for the body, and the
                // matching Read decodes it through the PersistentData reader as well.
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Decodes a wrapped array. Elements are first buffered in a list, because their count is known
    /// only when the run of field-1 headers ends. The list is then joined onto obj.Value.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]>(), source);
                    }
                    // The existing array is kept, so the new elements are appended after it rather
                    // than replacing it.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[] oldValue = obj.@Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[] newValue;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap> local = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>();
                    // The field number is held so that TryReadFieldHeader keeps consuming only
                    // entries of this same field.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap> next = local;
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is decoded by the PersistentData reader and then cast to
                        // PersistentCubemap when it is added. A different concrete type throws
                        // InvalidCastException.
                        global::Battlehub.RTSaveLoad.PersistentData local1 = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        next.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap)local1);
                    } while (source.TryReadFieldHeader(lastFieldNumber));
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[] oldValue2 = oldValue;
                    // lastFieldNumber is reused here to hold the old array's length. For example,
                    // a Value holding 2 cubemaps plus a run of 3 entries gives a new array of 5,
                    // with the old ones at indexes 0 and 1 and the new ones at 2 to 4.
                    lastFieldNumber = (oldValue == null ? 0 : oldValue2.Length);
                    newValue = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[lastFieldNumber + local.Count];
                    // The copy is skipped when there was no old array or when it was empty.
                    if (lastFieldNumber != 0) {
                        oldValue.CopyTo(newValue, 0);
                    }
                    local.CopyTo(newValue, lastFieldNumber);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[] value;
                    // newValue has just been allocated and is never null, so Value is always
                    // replaced with the joined array.
                    if ((value = newValue) != null) {
                        obj.@Value = value;
                    }

                    // If field 1 appears again after some other field, that later run is appended
                    // in the same way.
                    continue;
                }
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]>(), source);
                    }
                    // Unknown fields are skipped, and the wrapper still exists afterwards, so the
                    // method never returns null.
                    source.SkipField();
                    break;
                }
            }
        }
        // A message with no fields yields a fresh wrapper whose Value is whatever its constructor
        // sets.
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]>(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes every element of the list as field 1. Unlike the array writer, this method does not
    /// check for null, so null elements go to StartSubItem and the element writer as they are. obj
    /// must be non-null and exactly List&lt;PersistentCubemap&gt;.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object)obj).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>)) {
            ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>), ((object)obj).GetType());
        }
        // This is List<T>'s struct enumerator. If the list is changed during the loop, MoveNext
        // throws InvalidOperationException.
        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>.Enumerator en = obj.GetEnumerator();
        while (en.MoveNext()) {
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap item = en.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);

                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Follows the same pattern as the fitter list reader: decoded cubemaps are appended to obj,
    /// which is created when null, and the result is never null.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>(), source);
                    }
                    if (obj == null) {
                        obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>();
                    }

                    // Consecutive entries with this field number are read in one pass of the inner
                    // loop.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap> local = obj;
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentData local1 = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // The cast throws if the decoded object is not a PersistentCubemap.
                        local.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap)local1);
                    } while (source.TryReadFieldHeader(lastFieldNumber));

                    continue;
                }
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>(), source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message still returns an empty list.
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>(), source);
        }
        return obj;
    }

    /// <summary>
    /// Follows the same pattern for PersistentCubemapArray elements: an exact type check, then each
    /// non-null entry written as a field-1 sub-message.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]>)) {
            ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]>), ((object)obj).GetType());
        }

        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[] type = obj.@Value;
        if (type != null) {
            for (int index = 0;index < type.Length;index++) {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray item = type[index];
                // Dropping nulls shortens the array on reload. For example, a 4-element array with
                // one null comes back with 3 entries.
                if (item == null) {
                    continue;
                }
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);

                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The upcast routes the body through the shared PersistentData writer, which the
                // reader mirrors.
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Appends decoded entries to any existing Value. With Value null and 2 entries read, the
    /// result is a new 2-element array.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]>(), source);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[] oldValue = obj.@Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[] newValue;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray> local = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>();
                    // The same field number ends the run, just as in the cubemap reader.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray> next = local;
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentData local1 = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // Throws InvalidCastException if the decoded object is not a
                        // PersistentCubemapArray.
                        next.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray)local1);
                    } while (source.TryReadFieldHeader(lastFieldNumber));
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[] oldValue2 = oldValue;
                    // The old length, or 0 when Value is null, is the index where the appended
                    // entries start.
                    lastFieldNumber = (oldValue == null ? 0 : oldValue2.Length);
                    newValue = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[lastFieldNumber + local.Count];
                    if (lastFieldNumber != 0) {
                        oldValue.CopyTo(newValue, 0);
                    }
                    // List.CopyTo writes the buffered entries after the old ones, which fills the
                    // new array exactly.
                    local.CopyTo(newValue, lastFieldNumber);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[] value;
                    if ((value = newValue) != null) {
                        obj.@Value = value;
                    }

                    continue;
                }
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]>(), source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]>(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each list element as field 1 with no null filtering, unlike the array writer above.
    /// obj must be non-null and of the exact list type.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object)obj).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>)) {
            ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>), ((object)obj).GetType());
        }
        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>.Enumerator en = obj.GetEnumerator();
        while (en.MoveNext()) {
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray item = en.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);

                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// The list grows in place, so the entries read here follow any that obj already holds.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>(), source);
                    }
                    if (obj == null) {
                        obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>();
                    }

                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray> local = obj;
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentData local1 = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // Throws InvalidCastException if the decoded object is not a
                        // PersistentCubemapArray.
                        local.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray)local1);
                    } while (source.TryReadFieldHeader(lastFieldNumber));

                    continue;
                }
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>(), source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message still returns an empty list.
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>(), source);
        }
        return obj;
    }

    /// <summary>
    /// A base-type variant of the array writer. The elements are already PersistentData, so they go
    /// to the shared writer without a cast. Null entries are still dropped.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]>)) {
            ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]>), ((object)obj).GetType());
        }

        global::Battlehub.RTSaveLoad.PersistentData[] type = obj.@Value;
        if (type != null) {
            for (int index = 0;index < type.Length;index++) {
                global::Battlehub.RTSaveLoad.PersistentData item = type[index];
                if (item == null) {
                    continue;
                }
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);

                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Decodes a wrapped PersistentData array by appending the decoded entries to any existing
    /// Value, as the typed array readers do.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]>(), source);
                    }
                    global::Battlehub.RTSaveLoad.PersistentData[] oldValue = obj.@Value;
                    global::Battlehub.RTSaveLoad.PersistentData[] newValue;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData> local = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>();
                    // Consecutive field-1 headers are consumed together in the inner loop.
                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData> next = local;
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentData local1 = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // Added without a cast, so unlike the typed readers this one cannot throw
                        // InvalidCastException here.
                        next.Add(local1);
                    } while (source.TryReadFieldHeader(lastFieldNumber));
                    global::Battlehub.RTSaveLoad.PersistentData[] oldValue2 = oldValue;
                    // The old array's length, or 0 when Value is null, is the offset where the new
                    // entries go.
                    lastFieldNumber = (oldValue == null ? 0 : oldValue2.Length);
                    newValue = new global::Battlehub.RTSaveLoad.PersistentData[lastFieldNumber + local.Count];
                    if (lastFieldNumber != 0) {
                        oldValue.CopyTo(newValue, 0);
                    }
                    local.CopyTo(newValue, lastFieldNumber);
                    global::Battlehub.RTSaveLoad.PersistentData[] value;
                    if ((value = newValue) != null) {
                        obj.@Value = value;
                    }

                    continue;
                }
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]>(), source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentData[]>(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each PersistentData in the list as field 1, null entries included, after the
    /// exact-type check on obj.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object)obj).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>)) {
            ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>), ((object)obj).GetType());
        }
        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>.Enumerator en = obj.GetEnumerator();
        while (en.MoveNext()) {
            {
                global::Battlehub.RTSaveLoad.PersistentData item = en.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);

                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Appends decoded entries to obj, creating it when null, and returns a non-null list even for
    /// an empty message.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>(), source);
                    }
                    if (obj == null) {
                        obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>();
                    }

                    int lastFieldNumber = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData> local = obj;
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentData local1 = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // The result of the PersistentData reader is stored as is, without a cast.
                        local.Add(local1);
                    } while (source.TryReadFieldHeader(lastFieldNumber));

                    continue;
                }
                default: {
                    if (obj == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>(), source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes one detail prototype as fields 1 to 12 in ascending order. Numbers and the flag are
    /// written only when they are not zero or false, so such values leave their field out, while
    /// the two colors are always written. Saved data was encoded with these field numbers and wire
    /// types, so changing them stops it from loading.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype obj, global::ProtoBuf.ProtoWriter dest){
        if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype)) {
            ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype), ((object)obj).GetType());
        }

        float val;
        // The test is != 0f, so -0f, which equals 0f, is also left out, while NaN is not equal to
        // 0 and is written. For example, a bendFactor of 0.5 writes header 1 with Fixed32 and four
        // bytes.
        if ((val = obj.@bendFactor) != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        // Colors are nested messages and are written every time, even when all of their channels
        // are 0.
        UnityEngine.Color color = obj.@dryColor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // Color is a struct, so null is passed to StartSubItem instead of an object to track.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)null, dest);
        // Overload resolution on the static Color type picks this class's Color writer for the
        // body.
        Write(color, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        // The local and the token are reused only after the first sub-item has been ended.
        // Sub-items must close in the same order in which they opened.
        color = obj.@healthyColor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        token = global::ProtoBuf.ProtoWriter.StartSubItem((object)null, dest);
        Write(color, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        // maxHeight, maxWidth, minHeight, minWidth and noiseSpread follow the same rule: a Fixed32
        // float, written only when it is non-zero.
        if ((val = obj.@maxHeight) != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        if ((val = obj.@maxWidth) != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        if ((val = obj.@minHeight) != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        if ((val = obj.@minWidth) != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        if ((val = obj.@noiseSpread) != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        long val3;
        // prototype and prototypeTexture are long values written as varints, and a negative value
        // takes ten bytes under WriteInt64.
        if ((val3 = obj.@prototype) != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val3, dest);
        }
        if ((val3 = obj.@prototypeTexture) != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val3, dest);
        }
        uint val4;
        // renderMode is written as an unsigned varint, and 0 is left out like the other default
        // values.
        if ((val4 = obj.@renderMode) != 0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
        }
        bool val2;
        // Only true is written, as field 12, so a false flag produces no bytes.
        if ((val2 = obj.@usePrototypeMesh)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
        }
    }
}
