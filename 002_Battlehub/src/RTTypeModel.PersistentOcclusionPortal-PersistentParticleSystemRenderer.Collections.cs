/*
 * Encodes and decodes protobuf wire data for occlusion portals, off-mesh links, UI outlines and
 * particle system renderers, held either in a PrimitiveContract wrapping an array or in a plain
 * generic List. On the wire, a collection is repeated field 1, with one length-delimited
 * sub-message per element. The PersistentData overloads of Write and Read produce and consume the
 * body of each sub-message. The readers fold decoded elements into the object passed in, create
 * and register a fresh one with the reader when it is null, and skip any other field number. The
 * writers reject anything but the exact expected collection type before emitting fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Decodes an array wrapper by appending, not replacing: elements are gathered in a temporary
    /// list, then a new array is built with the prior Value at the front and the decoded elements
    /// after it. A null obj with an empty message still yields a new, registered wrapper, so the
    /// caller never receives null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]> obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or stream, which ends the
        // loop; every positive field number is dispatched by the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // An unrecognised field still forces the wrapper to exist before the field is
                // skipped, so input carrying only unknown fields returns an empty wrapper rather
                // than null.
                default:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]>();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any nested element is decoded.
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]>();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Captured before the elements are read so that the existing contents can
                        // be kept at the front of the merged array.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[] value = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[] array;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal>();
                        // Holds the current field number so that TryReadFieldHeader below keeps
                        // consuming headers only for this same field; the variable is reused
                        // afterwards for the prior array length.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal> list2 = list;
                            // Each element is a length-delimited sub-message; the token bounds the
                            // nested read so that the inner Read stops at the element's end
                            // instead of consuming the rest of the stream.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null means no existing instance is reused for the element;
                            // the cast throws InvalidCastException if the decoded object is some
                            // other PersistentData type.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[] array2 = value;
                        // fieldNumber now means the length of the prior array, or 0 when Value was
                        // null. Example: a prior Value of 2 portals plus 3 decoded ones gives a
                        // 5-slot array, with the old items at 0..1 and the new ones at 2..4.
                        fieldNumber = ((array2 != null) ? array2.Length : 0);
                        array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[fieldNumber + list.Count];
                        // With no prior elements there is nothing to copy; calling CopyTo on a
                        // null value here would throw, which is why the check uses the computed
                        // length.
                        if (fieldNumber != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        // Decoded elements follow the prior ones and keep their stream order.
                        list.CopyTo(array, fieldNumber);
                        if (array != null)
                        {
                            obj.Value = array;
                        }
                        break;
                    }
            }
        }
        // Reached when the loop never ran, for example on an empty message; the wrapper is created
        // here so the result is always non-null.
        if (obj == null)
        {
            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each list entry as field 1 with a length-prefixed body from the PersistentData Write
    /// overload. An empty list writes no bytes, and the List reader turns that back into an empty
    /// list. obj must not be null, since GetType on null throws NullReferenceException.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal> obj, ProtoWriter dest)
    {
        // Only the exact List type passes; a type derived from List goes to ThrowUnexpectedSubtype
        // instead of being written with this layout.
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem and EndSubItem must stay paired around the element body so that the
            // length prefix matches the bytes written between them.
            SubItemToken value = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(value, dest);
        }
    }

    /// <summary>
    /// Uses the same field-1 loop as the array reader, but adds elements straight into obj. A list
    /// passed in keeps its entries and gains the decoded ones at its end, with no intermediate
    /// array or copy.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal>();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Unrecognised fields are skipped so that data carrying extra fields still
                    // decodes.
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal>();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Repeated elements of one field normally arrive back to back.
                        // TryReadFieldHeader consumes the next header only when it matches,
                        // leaving any other header for the outer ReadFieldHeader.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal> list = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The element is read into a fresh instance and then cast; a
                            // mismatched PersistentData type throws InvalidCastException before
                            // anything is added.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        // Guarantees a non-null, registered list even when the message held no fields.
        if (obj == null)
        {
            obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// A null Value writes no fields at all, and null elements are skipped, so the count on the
    /// wire can be smaller than the array length. Example: an array of a, null, b emits two field-1
    /// entries and reads back as the two-element array a, b.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]> obj, ProtoWriter dest)
    {
        // The check requires the exact wrapper type; a derived wrapper goes to
        // ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[] array = obj.Value;
        if (array != null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[] array2 = array;
            foreach (Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink persistentOffMeshLink in array2)
            {
                // Skipped nulls leave no placeholder on the wire, so element positions after a
                // null shift down by one on read.
                if (persistentOffMeshLink != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken value = ProtoWriter.StartSubItem(persistentOffMeshLink, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)persistentOffMeshLink, dest);
                    ProtoWriter.EndSubItem(value, dest);
                }
            }
        }
    }

    /// <summary>
    /// When field 1 appears in separate runs split by other fields, case 1 runs once per run, and
    /// each run reallocates the array and appends. All runs therefore end up in Value, in stream
    /// order.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]>();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]>();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // The prior array is read before any allocation so that it can be copied
                        // into the front of the new one.
                        Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[] value = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[] array;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink>();
                        // Saved for TryReadFieldHeader so that only consecutive field-1 headers
                        // are consumed in this pass.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink> list2 = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Null is passed, so the PersistentData reader is given no instance to
                            // fill; the cast fails with InvalidCastException if a different
                            // subtype comes back.
                            Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink item = (Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[] array2 = value;
                        // Reuses fieldNumber for the prior length. Example: a prior Value of 0
                        // links and 2 decoded ones gives a 2-slot array, with nothing copied from
                        // the old value.
                        fieldNumber = ((array2 != null) ? array2.Length : 0);
                        array = new Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[fieldNumber + list.Count];
                        if (fieldNumber != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        // Writes the decoded links after any prior ones, keeping stream order.
                        list.CopyTo(array, fieldNumber);
                        if (array != null)
                        {
                            obj.Value = array;
                        }
                        break;
                    }
            }
        }
        // An empty message leaves obj untouched by the loop, so it is created here to keep the
        // result non-null.
        if (obj == null)
        {
            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes entries in list order as repeated field 1, and the List reader rebuilds them in the
    /// same order by appending. obj must not be null, because GetType is called on it first.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink> obj, ProtoWriter dest)
    {
        // An exact type match is required; a subclass of List is rejected through
        // ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The token returned here must go back to EndSubItem for the same element so that its
            // length prefix is filled in.
            SubItemToken value = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(value, dest);
        }
    }

    /// <summary>
    /// Appends decoded links directly to obj. Reusing an existing list therefore accumulates
    /// entries rather than replacing them, and a null obj gets a new list registered with the
    /// reader.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Even a skipped field creates the list, so the caller gets an empty list
                    // rather than null.
                    if (obj == null)
                    {
                        obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink>();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink>();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Field number kept so that the do-while only continues while the next
                        // header repeats the same field.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink> list = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The sub-item token confines this nested read to one element's bytes.
                            Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink item = (Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        // Covers the empty-message case so that callers always receive a list.
        if (obj == null)
        {
            obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the other array writers: nothing is written when Value is null, and null
    /// outlines are dropped, so an array of length 3 with one null emits 2 entries.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]>), obj.GetType());
        }
        // The array is read once from the wrapper and then enumerated; the loop writes nothing for
        // an empty array.
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[] array = obj.Value;
        if (array != null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[] array2 = array;
            foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline persistentOutline in array2)
            {
                if (persistentOutline != null)
                {
                    // WireType.String marks a length-delimited field, which protobuf uses for
                    // nested messages as well as strings.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken value = ProtoWriter.StartSubItem(persistentOutline, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)persistentOutline, dest);
                    ProtoWriter.EndSubItem(value, dest);
                }
            }
        }
    }

    /// <summary>
    /// Merges decoded outlines after the wrapper's current Value by building a new array of
    /// combined length and assigning it back. The original array object is not modified.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]>();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // The field is skipped without affecting Value.
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]>();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Prior contents, possibly null, are kept so that they can stay at the
                        // front of the merged result.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[] value = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[] array;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline> list2 = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Nested decode into a fresh element; the cast throws
                            // InvalidCastException if the sub-message decodes to a different
                            // PersistentData type.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline item = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[] array2 = value;
                        fieldNumber = ((array2 != null) ? array2.Length : 0);
                        // Sized as the prior length plus the decoded count. Example: a null prior
                        // Value and 4 decoded outlines give a 4-slot array, and the copy of old
                        // elements is skipped because the length is 0.
                        array = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[fieldNumber + list.Count];
                        if (fieldNumber != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        // Decoded outlines start right after the prior elements, at the index
                        // equal to the old length.
                        list.CopyTo(array, fieldNumber);
                        if (array != null)
                        {
                            obj.Value = array;
                        }
                        break;
                    }
            }
        }
        // Ensures a non-null, registered wrapper when the message had no fields.
        if (obj == null)
        {
            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Each outline becomes one field-1 sub-message, and an empty list produces no output. The
    /// exact-type check runs first, so a null obj throws NullReferenceException from GetType.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline>))
        {
            // Reached only when obj's runtime type differs from the exact List type.
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken value = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(value, dest);
        }
    }

    /// <summary>
    /// Decodes outlines by appending straight to obj; several separate field-1 runs all land in the
    /// same list, in stream order.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Creating the list before skipping keeps unknown-field-only input from
                    // producing null.
                    if (obj == null)
                    {
                        obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline>();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline>();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Limits the do-while to consecutive headers of this field; a different
                        // header ends it and returns control to the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline> list = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Null is passed, so no existing instance is reused for the element; a
                            // mismatched subtype throws InvalidCastException on the cast.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline item = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        // An empty message never enters the switch, so the list is created and registered here.
        if (obj == null)
        {
            obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Wrapper writer for particle system renderers: a null Value writes nothing, and null elements
    /// are left out, so the renderer count read back can be lower than the array length.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]> obj, ProtoWriter dest)
    {
        // Only the exact wrapper type is accepted; anything derived goes to
        // ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[] array = obj.Value;
        if (array != null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[] array2 = array;
            foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer persistentParticleSystemRenderer in array2)
            {
                if (persistentParticleSystemRenderer != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // Opens a length-prefixed block that holds exactly the bytes written by the
                    // PersistentData overload on the next line.
                    SubItemToken value = ProtoWriter.StartSubItem(persistentParticleSystemRenderer, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)persistentParticleSystemRenderer, dest);
                    ProtoWriter.EndSubItem(value, dest);
                }
            }
        }
    }

    /// <summary>
    /// Appends decoded renderers after the wrapper's existing Value via a new combined array, with
    /// prior elements first; a null obj is replaced by a new wrapper registered with the reader.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]>();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // An unknown field is consumed whole so that the next header read starts at a
                    // field boundary.
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]>();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // The existing array is captured before decoding so that it can be placed
                        // first in the merged result.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[] value = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[] array;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer> list2 = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each renderer is decoded inside its own sub-item bounds; the cast
                            // throws InvalidCastException if the decoded object is another
                            // PersistentData type.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[] array2 = value;
                        fieldNumber = ((array2 != null) ? array2.Length : 0);
                        // Combined size of the old and new elements. Example: 1 prior renderer
                        // plus 2 decoded gives 3 slots, with the old one at index 0 and the new
                        // ones at 1 and 2.
                        array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[fieldNumber + list.Count];
                        if (fieldNumber != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        list.CopyTo(array, fieldNumber);
                        if (array != null)
                        {
                            obj.Value = array;
                        }
                        break;
                    }
            }
        }
        // Keeps the result non-null when the loop never ran.
        if (obj == null)
        {
            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each renderer in list order as field 1 with a length-prefixed body; an empty list
    /// emits nothing. obj must not be null, because GetType is called on it before anything is
    /// written.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer> obj, ProtoWriter dest)
    {
        // A type derived from List fails this exact-type test and goes to ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer item in obj)
        {
            // Field 1 with a length-delimited wire type is the same layout the readers in this
            // class expect for every element.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken value = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(value, dest);
        }
    }
}
