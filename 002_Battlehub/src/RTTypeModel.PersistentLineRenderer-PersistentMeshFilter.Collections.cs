/*
 * Converts collections of persistent component data to and from protobuf-net's wire format. It
 * handles generic lists and arrays held in a PrimitiveContract wrapper. On the wire, each
 * collection is a run of repeated field 1, and each element is a length-delimited sub-message.
 * Element bodies are written and read by the PersistentData Write and Read overloads of this
 * partial class. Every reader loops over field headers, reads each run of field 1 in one go, skips
 * any other field, and returns a container that is registered with NoteObject.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects.UI;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Fills the given list, or a new one if it is null, from repeated field 1. Elements are
    /// appended after any items the list already holds, and the list that was used is returned.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer> value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes, which
        // ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The list is created and passed to NoteObject before its first element is
                    // read, so the reader's reference tracking knows about the container before
                    // any of its contents.
                    if ((object)value == null)
                    {
                        var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer>();
                        ProtoReader.NoteObject(list, source);
                        value = list;
                    }
                    if (value == null)
                    {
                        value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer>();
                    }
                    // The current field number is kept so the do-while below can keep consuming
                    // headers for as long as they repeat this same number.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list = value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer instance;
                        // StartSubItem confines reading to this element's length-delimited bytes,
                        // and EndSubItem returns the reader to the enclosing message afterwards;
                        // the two calls must stay paired around the element read.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The element is read through the PersistentData overload with no existing
                        // instance, then cast to the element type; the cast throws
                        // InvalidCastException if a different PersistentData type comes back.
                        instance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(instance);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // continue bypasses the SkipField below, which would otherwise discard data
                    // belonging to the next field.
                    continue;
            }
            // For any field other than 1, the container is still created so the result is never
            // null, and the field's payload is skipped, so unknown fields do not stop the read.
            if ((object)value == null)
            {
                var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer>();
                ProtoReader.NoteObject(list, source);
                value = list;
            }
            source.SkipField();
        }
        // Input with no fields at all still yields an empty, registered list instead of null.
        if ((object)value == null)
        {
            var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer>();
            ProtoReader.NoteObject(list, source);
            value = list;
        }
        return value;
    }

    /// <summary>
    /// Writes each non-null array element as a field 1 sub-message. A null array writes no fields,
    /// and null slots are left out, so [a, null, b] is written as two entries and reads back as an
    /// array of length 2.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]> obj, ProtoWriter dest)
    {
        // Only the exact wrapper type is accepted, and a derived type is rejected. obj must not be
        // null, because GetType is called on it first.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]>), ((object)obj).GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[] collItem = obj.Value;
        if (collItem == null)
        {
            return;
        }
        for (int i = 0; i < collItem.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup item = collItem[i];
            if (item != null)
            {
                // Field 1 with the length-delimited wire type is the shape the matching Read
                // expects in its case 1.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the element body so that its byte length is
                // recorded in front of it on the wire.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads repeated field 1 into the wrapper's Value array, creating the wrapper if none is
    /// given. New elements are appended after existing ones by building a larger array, not by
    /// changing the old one in place.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]>();
                        ProtoReader.NoteObject(prim, source);
                        value = prim;
                    }
                    var obj = value.Value;
                    // oldLen counts the elements already in Value, so they are kept in front of
                    // the newly read ones; a null Value counts as 0.
                    int oldLen = ((System.Array)obj) == null ? 0 : obj.Length;
                    // The element count is not known until the run of field 1 ends, so elements
                    // are first collected in a temporary list.
                    var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list2 = list;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list2.Add(instance);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // The new array is sized for old and new elements together; for example, 2
                    // existing elements plus 3 read elements gives length 5, with the old ones at
                    // indexes 0–1 and the new ones at indexes 2–4.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[] newArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[oldLen + list.Count];
                    if (oldLen != 0)
                    {
                        // The copy is skipped when oldLen is 0, which also covers a null Value.
                        obj.CopyTo(newArr, 0);
                    }
                    // The new elements start at index oldLen, directly after the copied old ones.
                    list.CopyTo(newArr, oldLen);
                    obj = newArr;
                    if ((object)obj != null)
                    {
                        // Value is replaced with the new array. If two runs of field 1 are
                        // separated by another field, the second run goes through this path again
                        // and appends after the first.
                        value.Value = obj;
                    }
                    continue;
            }
            // A field other than 1 still produces a registered wrapper before its payload is
            // skipped, so the return value is not null.
            if ((object)value == null)
            {
                var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]>();
                ProtoReader.NoteObject(prim, source);
                value = prim;
            }
            source.SkipField();
        }
        // With no fields at all, a new registered wrapper is returned; a wrapper that was passed
        // in is returned unchanged.
        if ((object)value == null)
        {
            var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]>();
            ProtoReader.NoteObject(prim, source);
            value = prim;
        }
        return value;
    }

    /// <summary>
    /// Writes every list item, in list order, as a field 1 sub-message through the PersistentData
    /// writer. Unlike the array writer, items are not tested for null first.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>), ((object)obj).GetType());
        }
        // foreach walks the list in order, and the matching List reader appends items in that same
        // order, so the order survives a round trip.
        foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Uses the same read scheme as the PersistentLineRenderer list reader, but for
    /// PersistentLODGroup elements. A list passed in keeps its items, and the new ones are added at
    /// its end.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>();
                        ProtoReader.NoteObject(list, source);
                        value = list;
                    }
                    if (value == null)
                    {
                        value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>();
                    }
                    // The field number drives the repeat check at the bottom of the do-while.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list = value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup instance;
                        // Each element gets its own sub-item token, so the reader cannot run past
                        // the element's length prefix.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(instance);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if ((object)value == null)
            {
                var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>();
                ProtoReader.NoteObject(list, source);
                value = list;
            }
            // Unrecognised fields are skipped by wire type, so data after them is still read.
            source.SkipField();
        }
        if ((object)value == null)
        {
            var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>();
            ProtoReader.NoteObject(list, source);
            value = list;
        }
        return value;
    }

    /// <summary>
    /// Writes the non-null PersistentMask entries of the wrapped array as field 1 sub-messages; a
    /// null Value writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]>), ((object)obj).GetType());
        }
        // A null array returns before anything is written, so the output for it is the same as for
        // an empty array.
        PersistentMask[] collItem = obj.Value;
        if (collItem == null)
        {
            return;
        }
        for (int i = 0; i < collItem.Length; i++)
        {
            var item = collItem[i];
            // Skipping null slots keeps every written field 1 entry a real element for the reader
            // to create.
            if (item != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Appends PersistentMask elements read from each run of field 1 to the wrapper's Value array,
    /// creating and registering the wrapper if none is given.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        var prim = new Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]>();
                        ProtoReader.NoteObject(prim, source);
                        value = prim;
                    }
                    var obj = value.Value;
                    // oldLen tells how many existing masks are carried over; when Value is null
                    // this is 0 and nothing is copied.
                    int oldLen = ((System.Array)obj) == null ? 0 : obj.Length;
                    var list = new System.Collections.Generic.List<PersistentMask>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list2 = list;
                        PersistentMask instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = (PersistentMask)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list2.Add(instance);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // For example, with no existing array and 4 elements read, the new array has
                    // length 4 and the list fills it from index 0.
                    PersistentMask[] newArr = new PersistentMask[oldLen + list.Count];
                    if (oldLen != 0)
                    {
                        obj.CopyTo(newArr, 0);
                    }
                    list.CopyTo(newArr, oldLen);
                    obj = newArr;
                    if ((object)obj != null)
                    {
                        // The wrapper now holds the combined array, and the earlier array object
                        // is left as it was.
                        value.Value = obj;
                    }
                    continue;
            }
            if ((object)value == null)
            {
                var prim = new Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]>();
                ProtoReader.NoteObject(prim, source);
                value = prim;
            }
            source.SkipField();
        }
        if ((object)value == null)
        {
            var prim = new Battlehub.RTSaveLoad.PrimitiveContract<PersistentMask[]>();
            ProtoReader.NoteObject(prim, source);
            value = prim;
        }
        return value;
    }

    /// <summary>
    /// Writes every mask in list order as a length-delimited field 1 entry, using the same framing
    /// as the array writer, so the matching list reader can read it back.
    /// </summary>
    private static void Write(System.Collections.Generic.List<PersistentMask> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<PersistentMask>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<PersistentMask>), ((object)obj).GetType());
        }
        // The PersistentData overload writes each item's own fields inside the sub-item opened
        // just before it.
        foreach(PersistentMask item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads PersistentMask elements into the given list, or into a new registered one, appending
    /// in the order they appear on the wire.
    /// </summary>
    private static System.Collections.Generic.List<PersistentMask> Read(System.Collections.Generic.List<PersistentMask> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        var list = new System.Collections.Generic.List<PersistentMask>();
                        ProtoReader.NoteObject(list, source);
                        value = list;
                    }
                    if (value == null)
                    {
                        value = new System.Collections.Generic.List<PersistentMask>();
                    }
                    // Keeping this number lets one pass of the do-while take in every consecutive
                    // mask entry.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list = value;
                        PersistentMask instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The result of the general reader is cast to PersistentMask, and the cast
                        // throws if the data produced another PersistentData type.
                        instance = (PersistentMask)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(instance);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if ((object)value == null)
            {
                var list = new System.Collections.Generic.List<PersistentMask>();
                ProtoReader.NoteObject(list, source);
                value = list;
            }
            // Other field numbers are skipped after the list has been made sure to exist.
            source.SkipField();
        }
        // A mask list with no entries on the wire comes back as an empty list, not null.
        if ((object)value == null)
        {
            var list = new System.Collections.Generic.List<PersistentMask>();
            ProtoReader.NoteObject(list, source);
            value = list;
        }
        return value;
    }

    /// <summary>
    /// Writes the non-null mesh collider elements of the wrapped array as field 1 sub-messages, in
    /// array order.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]> obj, ProtoWriter dest)
    {
        // An exact type match is required before the wrapped array is read.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]>), ((object)obj).GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[] collItem = obj.Value;
        if (collItem == null)
        {
            return;
        }
        for (int i = 0; i < collItem.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider item = collItem[i];
            if (item != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads mesh collider elements from field 1 and appends them to the wrapper's Value array. The
    /// new array is sized old length plus the number read.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]>();
                        ProtoReader.NoteObject(prim, source);
                        value = prim;
                    }
                    var obj = value.Value;
                    // A null Value gives oldLen 0, so the result holds only the elements read
                    // here.
                    int oldLen = ((System.Array)obj) == null ? 0 : obj.Length;
                    var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list2 = list;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list2.Add(instance);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // For example, 1 existing collider plus 2 read colliders gives an array of
                    // length 3, with the existing one kept at index 0.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[] newArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[oldLen + list.Count];
                    if (oldLen != 0)
                    {
                        obj.CopyTo(newArr, 0);
                    }
                    // The temporary list is copied in after the existing entries, so the result
                    // keeps the wire order.
                    list.CopyTo(newArr, oldLen);
                    obj = newArr;
                    if ((object)obj != null)
                    {
                        value.Value = obj;
                    }
                    continue;
            }
            if ((object)value == null)
            {
                var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]>();
                ProtoReader.NoteObject(prim, source);
                value = prim;
            }
            source.SkipField();
        }
        if ((object)value == null)
        {
            var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]>();
            ProtoReader.NoteObject(prim, source);
            value = prim;
        }
        return value;
    }

    /// <summary>
    /// Writes every mesh collider in the list, in list order, as a field 1 sub-message.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>), ((object)obj).GetType());
        }
        foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads mesh collider elements into the given list, or into a new registered one, and appends
    /// each run of field 1 to its end.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>();
                        ProtoReader.NoteObject(list, source);
                        value = list;
                    }
                    if (value == null)
                    {
                        value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>();
                    }
                    // The field number is fixed for the run, so only headers repeating field 1
                    // keep the do-while going.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list = value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(instance);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if ((object)value == null)
            {
                var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>();
                ProtoReader.NoteObject(list, source);
                value = list;
            }
            // Skipping by wire type lets fields other than 1 pass without breaking the read.
            source.SkipField();
        }
        if ((object)value == null)
        {
            var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>();
            ProtoReader.NoteObject(list, source);
            value = list;
        }
        return value;
    }

    /// <summary>
    /// Writes the non-null mesh filter elements of the wrapped array as length-delimited field 1
    /// entries; a null Value writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]>), ((object)obj).GetType());
        }
        // The wrapped array is read once, and a null array ends the write before any header is
        // emitted.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[] collItem = obj.Value;
        if (collItem == null)
        {
            return;
        }
        for (int i = 0; i < collItem.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter item = collItem[i];
            if (item != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads mesh filter elements from repeated field 1 and appends them, through a newly built
    /// array, to the wrapper's Value, creating and registering the wrapper if needed.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]>();
                        ProtoReader.NoteObject(prim, source);
                        value = prim;
                    }
                    var obj = value.Value;
                    // oldLen keeps the existing mesh filters at the front of the combined array.
                    int oldLen = ((System.Array)obj) == null ? 0 : obj.Length;
                    var list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var list2 = list;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list2.Add(instance);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // The new array length is oldLen plus the number of elements read in this run.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[] newArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[oldLen + list.Count];
                    if (oldLen != 0)
                    {
                        obj.CopyTo(newArr, 0);
                    }
                    list.CopyTo(newArr, oldLen);
                    obj = newArr;
                    if ((object)obj != null)
                    {
                        // Value is replaced with the combined array; a later run of field 1 will
                        // append to this new array.
                        value.Value = obj;
                    }
                    continue;
            }
            if ((object)value == null)
            {
                var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]>();
                ProtoReader.NoteObject(prim, source);
                value = prim;
            }
            source.SkipField();
        }
        // Even with no fields, a non-null wrapper is returned, so callers never have to check the
        // result for null.
        if ((object)value == null)
        {
            var prim = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]>();
            ProtoReader.NoteObject(prim, source);
            value = prim;
        }
        return value;
    }
}
