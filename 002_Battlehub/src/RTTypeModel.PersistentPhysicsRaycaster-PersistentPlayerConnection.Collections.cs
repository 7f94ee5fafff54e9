/*
 * Reads and writes arrays and lists of persistent save-load objects with protobuf-net, as part of
 * a partial TypeModel. Each element travels as a length-delimited sub-message under field number
 * 1. The element body is handed to the PersistentData Write and Read overloads, so these methods
 * only handle the collection framing around it. Wrapped arrays use PrimitiveContract<T[]> and
 * lists use List<T>. Their readers and writers agree on field 1 and the sub-item framing, so
 * output from a writer reads back through the matching reader. Readers skip any other field
 * number, and when they start from null they return an empty, noted instance rather than null.
 */
using Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or extends a PrimitiveContract holding a PersistentPhysicsRaycaster array from the
    /// current message. Each run of consecutive field-1 entries is first gathered into a temporary
    /// list and then appended after whatever p.Value already holds. So a non-null p passed in, or
    /// several separate runs in one message, accumulate elements rather than replace them.
    /// </summary>
    private static PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[]> Read(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[]> p, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop; a positive value is the next field number.
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                // Unknown fields still create the wrapper, so once any field has been seen the
                // result is non-null and registered, even if no element was read.
                if (p == null)
                {
                    p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[]>();
                    // NoteObject registers the new wrapper with the reader right after
                    // construction, before any of its content is read.
                    ProtoBuf.ProtoReader.NoteObject(p, protoReader);
                }
                // SkipField consumes the unknown field's payload according to its wire type, so
                // the next ReadFieldHeader starts at a proper header.
                protoReader.SkipField();
                continue;
            }
            if (p == null)
            {
                p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[]>();
                ProtoBuf.ProtoReader.NoteObject(p, protoReader);
            }
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[] value = p.Value;
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[] newArray;
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster> listValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>();
            // Holds the current field number (1) so the loop below continues only while the next
            // header repeats it. TryReadFieldHeader leaves a different header unconsumed for the
            // outer while loop.
            int field = protoReader.FieldNumber;
            do
            {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster> oldList = listValue;
                // StartSubItem limits reading to this element's length-delimited body. The
                // PersistentData reader is given null rather than an existing instance, and its
                // result is cast to the element type.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster val = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)Read((PersistentData)null, protoReader);
                // EndSubItem must receive the token from the matching StartSubItem so the reader
                // resumes right after this element's body.
                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                oldList.Add(val);
            } while (protoReader.TryReadFieldHeader(field));
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[] oldArray = value;
            // A null existing array counts as length 0, so the first run read simply becomes the
            // whole array.
            int oldLength = oldArray == null ? 0 : oldArray.Length;
            // field is reused from here on as the offset where the new items go. Example: with 2
            // elements already in p.Value and a run of 3 just read, newArray has length 5, the old
            // items land at indices 0 and 1, and the new ones at 2 through 4.
            field = oldLength;
            newArray = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[oldLength + listValue.Count];
            // Copying is needed only when earlier elements exist; with length 0, value may be null
            // and is left alone.
            if (field != 0)
            {
                value.CopyTo(newArray, 0);
            }
            listValue.CopyTo(newArray, field);
            if (newArray != null)
            {
                p.Value = newArray;
            }
        }
        // Reached when p was null and the message had no fields at all; the result is then an
        // empty wrapper whose Value was never set.
        if (p == null)
        {
            p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[]>();
            ProtoBuf.ProtoReader.NoteObject(p, protoReader);
        }
        return p;
    }

    /// <summary>
    /// Writes each PersistentPhysicsRaycaster in list order as a field-1 sub-message whose body
    /// comes from the PersistentData writer. Unlike the array writers here, it has no check that
    /// skips null items. A null list fails at the GetType call, so callers must pass a list.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster> serializedData, ProtoBuf.ProtoWriter protoWriter)
    {
        // Only exactly List<PersistentPhysicsRaycaster> is accepted; any subclass goes to
        // ThrowUnexpectedSubtype instead of being written.
        if (serializedData.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>))
        {
            ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>), serializedData.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster item in serializedData)
        {
            // WireType.String is protobuf's length-delimited wire type, which matches the
            // StartSubItem/EndSubItem framing. The header has to be written before StartSubItem
            // opens the body.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            // Between StartSubItem and EndSubItem the writer gathers the element's body so its
            // length can be emitted; the token ties the two calls together.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
            Write((PersistentData)item, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
    }

    /// <summary>
    /// Reads field-1 sub-messages straight into latestValue, appending to a list that was passed in
    /// instead of replacing it. No temporary list or array copy is needed here, unlike the array
    /// readers. Other fields are skipped, and a null input yields a new, noted list.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster> latestValue, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            // Any field number other than 1 is ignored after the list is ensured to exist,
            // matching the array reader's handling.
            if (fieldNumber != 1)
            {
                if (latestValue == null)
                {
                    latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>();
                    ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
                }
                protoReader.SkipField();
                continue;
            }
            if (latestValue == null)
            {
                latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>();
                ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
            }
            if (latestValue == null)
            {
                latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>();
            }
            // Consecutive field-1 headers are consumed by the do/while; the first header with
            // another number drops back to ReadFieldHeader in the outer loop.
            int field = protoReader.FieldNumber;
            do
            {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster> oldList = latestValue;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                // Each element is read inside its own sub-item bounds by the PersistentData
                // reader, starting from null, then cast to PersistentPhysicsRaycaster before being
                // added.
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster val = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)Read((PersistentData)null, protoReader);
                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                oldList.Add(val);
            } while (protoReader.TryReadFieldHeader(field));
        }
        // Only hit when no field at all was read and no list was passed in, so the caller always
        // gets a usable list back.
        if (latestValue == null)
        {
            latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>();
            ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
        }
        return latestValue;
    }

    /// <summary>
    /// Writes the wrapped PersistentPhysicsUpdateBehaviour2D array as repeated field-1
    /// sub-messages. A null array writes nothing and null elements are skipped. Reading the output
    /// back therefore gives only the non-null elements, in their original order: an array [a, null,
    /// b] reads back as [a, b].
    /// </summary>
    private static void Write(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]> serializedData, ProtoBuf.ProtoWriter protoWriter)
    {
        // The wrapper must be exactly PrimitiveContract<PersistentPhysicsUpdateBehaviour2D[]>; a
        // subclass is reported via ThrowUnexpectedSubtype.
        if (serializedData.GetType() != typeof(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]>))
        {
            ThrowUnexpectedSubtype(typeof(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]>), serializedData.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[] array = serializedData.Value;
        // A null array produces no field-1 entries at all, so the reader will leave Value unset,
        // the same result as for an empty array.
        if (array == null)
        {
            return;
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D item in array)
        {
            // A null element cannot be given to the PersistentData writer as a sub-item, so it is
            // left out and the array shrinks on the round trip.
            if (item == null)
            {
                continue;
            }
            // Field 1 with the length-delimited wire type is what the matching reader below
            // expects for each element.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
            Write((PersistentData)item, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
    }

    /// <summary>
    /// Same scheme as the raycaster array reader, for PersistentPhysicsUpdateBehaviour2D. A run of
    /// field-1 sub-messages is collected into a fresh list, then appended after the existing
    /// p.Value in a newly allocated array. Every run therefore costs one array copy of all elements
    /// gathered so far.
    /// </summary>
    private static PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]> Read(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]> p, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            // Unknown fields create and note the wrapper if needed, then are skipped without
            // affecting Value.
            if (fieldNumber != 1)
            {
                if (p == null)
                {
                    p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]>();
                    ProtoBuf.ProtoReader.NoteObject(p, protoReader);
                }
                protoReader.SkipField();
                continue;
            }
            if (p == null)
            {
                p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]>();
                ProtoBuf.ProtoReader.NoteObject(p, protoReader);
            }
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[] value = p.Value;
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[] newArray;
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D> listValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>();
            // Saves field number 1 so that TryReadFieldHeader keeps consuming only repeated
            // element headers.
            int field = protoReader.FieldNumber;
            do
            {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D> oldList = listValue;
                // Element bodies are bounded by StartSubItem/EndSubItem and parsed by the
                // PersistentData reader, which starts from null.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D val = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D)Read((PersistentData)null, protoReader);
                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                oldList.Add(val);
            } while (protoReader.TryReadFieldHeader(field));
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[] oldArray = value;
            // Example: p.Value null and 4 elements read gives oldLength 0, newArray of length 4
            // and the list copied to offset 0.
            int oldLength = oldArray == null ? 0 : oldArray.Length;
            field = oldLength;
            newArray = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[oldLength + listValue.Count];
            if (field != 0)
            {
                value.CopyTo(newArray, 0);
            }
            // field now holds oldLength, so the new items always follow the existing ones instead
            // of overwriting them.
            listValue.CopyTo(newArray, field);
            if (newArray != null)
            {
                p.Value = newArray;
            }
        }
        // With no fields read and no wrapper passed in, an empty noted wrapper is returned so
        // callers need no null check.
        if (p == null)
        {
            p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]>();
            ProtoBuf.ProtoReader.NoteObject(p, protoReader);
        }
        return p;
    }

    /// <summary>
    /// Writes a List&lt;PersistentPhysicsUpdateBehaviour2D&gt; in order, one field-1 sub-message
    /// per item, after the exact-type check. Null items are not filtered here, unlike the array
    /// writer above.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D> serializedData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (serializedData.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>))
        {
            ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>), serializedData.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D item in serializedData)
        {
            // Each item gets its own header, so the reader sees a run of repeated field-1 entries
            // rather than one packed block.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
            Write((PersistentData)item, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
    }

    /// <summary>
    /// Appends each field-1 PersistentPhysicsUpdateBehaviour2D sub-message directly to latestValue
    /// and skips all other fields. A list passed in keeps its existing items, with the new ones
    /// added after them.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D> latestValue, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (latestValue == null)
                {
                    latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>();
                    ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
                }
                protoReader.SkipField();
                continue;
            }
            if (latestValue == null)
            {
                latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>();
                ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
            }
            if (latestValue == null)
            {
                latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>();
            }
            // The do/while reads one element per field-1 header and stops at the first header with
            // another number, leaving it to the outer loop.
            int field = protoReader.FieldNumber;
            do
            {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D> oldList = latestValue;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D val = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D)Read((PersistentData)null, protoReader);
                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                oldList.Add(val);
            } while (protoReader.TryReadFieldHeader(field));
        }
        // An input of null with an empty message still produces an empty, noted list.
        if (latestValue == null)
        {
            latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>();
            ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
        }
        return latestValue;
    }

    /// <summary>
    /// Writes the wrapped PersistentPlatformEffector2D array as repeated field-1 sub-messages,
    /// after checking the wrapper's exact type. A null array writes nothing, and null elements are
    /// dropped, so the count read back can be smaller than the array length.
    /// </summary>
    private static void Write(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]> serializedData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (serializedData.GetType() != typeof(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]>))
        {
            ThrowUnexpectedSubtype(typeof(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]>), serializedData.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[] array = serializedData.Value;
        if (array == null)
        {
            return;
        }
        // Elements are written in array order, and the readers append them in that same order.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D item in array)
        {
            if (item == null)
            {
                continue;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
            Write((PersistentData)item, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
    }

    /// <summary>
    /// Reads PersistentPlatformEffector2D elements into a PrimitiveContract, using the same
    /// gather-then-append scheme as the other array readers. Existing elements in p.Value are kept
    /// in front of the newly read ones, and fields other than 1 are skipped.
    /// </summary>
    private static PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]> Read(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]> p, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (p == null)
                {
                    p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]>();
                    ProtoBuf.ProtoReader.NoteObject(p, protoReader);
                }
                protoReader.SkipField();
                continue;
            }
            if (p == null)
            {
                p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]>();
                ProtoBuf.ProtoReader.NoteObject(p, protoReader);
            }
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[] value = p.Value;
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[] newArray;
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D> listValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>();
            // Field number of the current run, used to keep consuming headers with the same
            // number.
            int field = protoReader.FieldNumber;
            do
            {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D> oldList = listValue;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D val = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D)Read((PersistentData)null, protoReader);
                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                oldList.Add(val);
            } while (protoReader.TryReadFieldHeader(field));
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[] oldArray = value;
            // Example: p.Value with 1 element plus a run of 2 gives a new array of length 3 with
            // the new items at indices 1 and 2.
            int oldLength = oldArray == null ? 0 : oldArray.Length;
            field = oldLength;
            newArray = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[oldLength + listValue.Count];
            if (field != 0)
            {
                value.CopyTo(newArray, 0);
            }
            listValue.CopyTo(newArray, field);
            if (newArray != null)
            {
                p.Value = newArray;
            }
        }
        // Guarantees a non-null result when nothing was passed in and the message was empty.
        if (p == null)
        {
            p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]>();
            ProtoBuf.ProtoReader.NoteObject(p, protoReader);
        }
        return p;
    }

    /// <summary>
    /// Writes a List&lt;PersistentPlatformEffector2D&gt; as one field-1 sub-message per item, in
    /// list order. An exact-type check comes first and any subclass is rejected through
    /// ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D> serializedData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (serializedData.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>))
        {
            ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>), serializedData.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D item in serializedData)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
            Write((PersistentData)item, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
    }

    /// <summary>
    /// Reads field-1 PersistentPlatformEffector2D sub-messages straight into latestValue, appending
    /// after any items it already holds. Unknown fields are skipped, and a null input becomes a
    /// new, noted list.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D> latestValue, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (latestValue == null)
                {
                    latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>();
                    ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
                }
                protoReader.SkipField();
                continue;
            }
            if (latestValue == null)
            {
                latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>();
                ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
            }
            if (latestValue == null)
            {
                latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>();
            }
            // Each header matching this number adds one element inside the do/while; another
            // number ends the run.
            int field = protoReader.FieldNumber;
            do
            {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D> oldList = latestValue;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D val = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D)Read((PersistentData)null, protoReader);
                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                oldList.Add(val);
            } while (protoReader.TryReadFieldHeader(field));
        }
        // Covers the case of no fields and no list passed in, so null is never returned.
        if (latestValue == null)
        {
            latestValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>();
            ProtoBuf.ProtoReader.NoteObject(latestValue, protoReader);
        }
        return latestValue;
    }

    /// <summary>
    /// Writes the wrapped PersistentPlayerConnection array as repeated field-1 length-delimited
    /// sub-messages, after an exact-type check on the wrapper. A null array writes nothing, and
    /// null elements are skipped, so only non-null connections are read back.
    /// </summary>
    private static void Write(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]> serializedData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (serializedData.GetType() != typeof(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]>))
        {
            ThrowUnexpectedSubtype(typeof(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]>), serializedData.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[] array = serializedData.Value;
        if (array == null)
        {
            return;
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection item in array)
        {
            if (item == null)
            {
                continue;
            }
            // The header, StartSubItem, the PersistentData write and EndSubItem must stay in this
            // order for the length-delimited framing to be valid.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
            Write((PersistentData)item, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
    }

    /// <summary>
    /// Reads PersistentPlayerConnection elements into a PrimitiveContract. Consecutive field-1
    /// sub-messages are collected into a fresh list and then appended after any existing p.Value in
    /// a newly sized array. Unknown fields are skipped, and the result is non-null whenever p was
    /// null on entry.
    /// </summary>
    private static PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]> Read(PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]> p, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (p == null)
                {
                    p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]>();
                    ProtoBuf.ProtoReader.NoteObject(p, protoReader);
                }
                protoReader.SkipField();
                continue;
            }
            if (p == null)
            {
                p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]>();
                ProtoBuf.ProtoReader.NoteObject(p, protoReader);
            }
            Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[] value = p.Value;
            Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[] newArray;
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection> listValue = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection>();
            // Stores field number 1 so TryReadFieldHeader only consumes repeated element headers
            // and leaves any other header to the outer loop.
            int field = protoReader.FieldNumber;
            do
            {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection> oldList = listValue;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection val = (Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection)Read((PersistentData)null, protoReader);
                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                oldList.Add(val);
            } while (protoReader.TryReadFieldHeader(field));
            Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[] oldArray = value;
            int oldLength = oldArray == null ? 0 : oldArray.Length;
            // From here field is the insert offset: the old elements keep indices 0 to
            // oldLength-1, and the new ones start at oldLength.
            field = oldLength;
            newArray = new Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[oldLength + listValue.Count];
            if (field != 0)
            {
                value.CopyTo(newArray, 0);
            }
            listValue.CopyTo(newArray, field);
            if (newArray != null)
            {
                p.Value = newArray;
            }
        }
        // With no fields in the message and no wrapper passed in, an empty noted wrapper is
        // returned rather than null.
        if (p == null)
        {
            p = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]>();
            ProtoBuf.ProtoReader.NoteObject(p, protoReader);
        }
        return p;
    }
}
