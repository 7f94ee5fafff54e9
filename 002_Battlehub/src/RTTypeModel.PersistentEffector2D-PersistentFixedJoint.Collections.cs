/*
 * Saves and loads collections of PersistentEffector2D, PersistentEventSystem,
 * PersistentEventTrigger and PersistentFixedJoint as protobuf messages. In each message, every
 * element is field 1, written as a length-delimited sub-message. The methods come in Write/Read
 * pairs: one pair for a PrimitiveContract that wraps an array, and one for a plain List. Every
 * writer wraps each element in a StartSubItem/EndSubItem bracket and hands it to the shared
 * PersistentData Write overload. Every reader reads each element through the PersistentData Read
 * overload and casts it back to its own type. Readers loop over field headers, append each run of
 * field 1, skip any other field and always return a non-null container registered with NoteObject.
 */
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes obj.Value as repeated field 1 and nothing else. A null array writes no fields at all,
    /// so reading it back leaves Value as a freshly constructed wrapper has it.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]> obj, ProtoWriter writer)
    {
        // This checks for the exact type, so a class derived from the wrapper goes to
        // ThrowUnexpectedSubtype instead of being written with this layout. obj must not be null,
        // because GetType is called on it.
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[] value = obj.Value;
        if (value != null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[] items = value;
            for (int i = 0; i < items.Length; i++)
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D item = items[i];
                // Null elements are skipped instead of written, so the array [a, null, b] becomes
                // two field-1 entries and reads back as the two-element array [a, b].
                if (item != null)
                {
                    // WireType.String marks the entry as length-delimited. StartSubItem opens the
                    // length-prefixed block and EndSubItem closes it, so the two calls must stay
                    // paired around each element's body.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    // The upcast to PersistentData sends the element through the base-type
                    // overload, which writes the element's own fields inside the open sub-item.
                    RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }

    /// <summary>
    /// obj may be null or may already hold an array. Items found in the stream are appended to any
    /// existing items, and a wrapper is created on demand so the result is never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]> obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The wrapper is created at the first field and registered with the reader
                    // through NoteObject before any element is decoded into it.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    // The array already in the wrapper is kept, and the new items are placed after
                    // it.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[] existing  = obj.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[] result;
                    // New items are gathered in a List first, because the size of the final array
                    // is known only once the run of field-1 entries ends.
                    List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>();
                    // The field number is kept so that TryReadFieldHeader keeps looping only while
                    // the next header is also field 1. Any other header is left unread for the
                    // outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the PersistentData overload build a fresh element.
                        // The cast throws InvalidCastException if that overload returns a
                        // PersistentData that is not a PersistentEffector2D.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)(object)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
                        // EndSubItem must come right after the element is read, so the reader is
                        // past the element's length-delimited block before it looks for the next
                        // header.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[] existingItems = existing;
                    int length;
                    // A null existing array counts as length 0, so the result then holds only the
                    // new items.
                    if (existing  == null)
                    {
                        length = 0;
                    }
                    else
                    {
                        existingItems = existing;
                        length = existingItems.Length;
                    }
                    int existingLength = length;
                    // For example, a Value of 2 effectors plus a run of 3 entries gives a 5-slot
                    // array: the old items go to indices 0 to 1 and the new ones to indices 2 to
                    // 4.
                    result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[existingLength + list.Count];
                    if (existingLength != 0)
                    {
                        existing .CopyTo((Array)result, 0); 
                    }
                    list.CopyTo(result, existingLength);
                    result = result;
                    if (result != null)
                    {
                        // Value is replaced by a new array after every run. If another field
                        // splits field 1 into two runs, both runs still end up concatenated in
                        // stream order.
                        obj.Value = result;
                    }
                    // The loop goes straight back to the header loop, because TryReadFieldHeader
                    // has either consumed the matching headers or left the next one unread.
                    continue;
                default:
                    // An unknown field also brings the wrapper into existence, so a message
                    // holding only unknown fields still yields a registered wrapper.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    // SkipField discards the payload according to its wire type, which keeps the
                    // reader lined up on the next header.
                    reader.SkipField();
                    break;
            }
        }
        // An empty message never enters the switch, so this last check is what guarantees a
        // non-null, registered return value.
        if (obj == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]>();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes every list element in order as a field-1 sub-message. An empty list writes no fields.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> obj, ProtoWriter writer)
    {
        // Only an exact List of this element type is accepted. A class derived from List goes to
        // ThrowUnexpectedSubtype.
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D item in obj)
        {
            // Each element gets its own field-1 header and length-delimited block, so the reader
            // gets back one item per entry in the same order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
            RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads field-1 entries straight into obj, appending to anything it already holds. When the
    /// caller passes a list, that same instance is returned.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // A null list is created and registered with NoteObject at the first field,
                    // before any element is added to it.
                    if (obj == null)
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> created = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    if (obj == null)
                    {
                        obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>(); 
                    }
                    // Remembering the field number lets TryReadFieldHeader collect a whole run of
                    // consecutive field-1 entries in one pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Items go straight into the list, so unlike the array reader there is no
                        // step that copies into a new array.
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> target = obj;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The PersistentData overload is given null and so builds each element
                        // fresh. The cast to PersistentEffector2D fails with InvalidCastException
                        // on any other PersistentData type.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)(object)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Items are added in stream order. Two runs of field 1 split by another
                        // field both end up in this one list.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber)); 
                    continue;
                default:
                    // An unknown field creates the list as well, so callers get an empty list and
                    // not null.
                    if (obj == null)
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> created = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // This covers a message with no fields, where neither branch of the switch has run.
        if (obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D> created = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the effector array writer, for event systems: one field-1 sub-message for
    /// each non-null element, and nothing at all when Value is null.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]> obj, ProtoWriter writer)
    {
        // The exact-type guard rejects any class derived from the event-system wrapper. A null obj
        // throws here, because GetType is called on it.
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[] value = obj.Value;
        if (value != null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[] items = value;
            for (int i = 0; i < items.Length; i++)
            {
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem item = items[i];
                // Null entries are dropped when writing, so the length that reads back equals the
                // count of non-null elements, not the original array length.
                if (item != null)
                {
                    // The header, StartSubItem, the body and EndSubItem must keep this order. The
                    // length prefix is finished only when EndSubItem runs.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }

    /// <summary>
    /// Merges event-system entries into obj.Value, creating and registering a wrapper if obj is
    /// null, and never returns null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The first field-1 header creates the wrapper, and NoteObject registers it
                    // with the reader before any element is read.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[] existing  = obj.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[] result;
                    // This is a scratch list for the current run only, because the array cannot be
                    // sized until the run ends.
                    List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> list = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>();
                    // TryReadFieldHeader compares against this number and consumes the next header
                    // only when it matches, which ends the run at the first different field.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The base-type Read builds the element from null. The cast throws
                        // InvalidCastException if the decoded object is not a
                        // PersistentEventSystem.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem)(object)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[] existingItems = existing;
                    int length;
                    // When there is no existing array, the result holds only the items from this
                    // run.
                    if (existing  == null)
                    {
                        length = 0;
                    }
                    else
                    {
                        existingItems = existing;
                        length = existingItems.Length;
                    }
                    int existingLength = length;
                    // For example, an existing array of 1 plus a run of 4 gives 5 slots: the old
                    // item goes to index 0 and the new ones to indices 1 to 4.
                    result = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[existingLength + list.Count];
                    if (existingLength != 0)
                    {
                        existing .CopyTo((Array)result, 0); 
                    }
                    list.CopyTo(result, existingLength);
                    result = result;
                    if (result != null)
                    {
                        // Each run swaps in a freshly built array and never changes the previous
                        // array in place.
                        obj.Value = result;
                    }
                    continue;
                default:
                    // Unknown fields create the wrapper too, so a message made only of unknown
                    // fields still returns a registered wrapper.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // With no fields at all, this is the only place where the wrapper is created and
        // registered.
        if (obj == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]>();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes each event system in list order as a field-1 sub-message through the PersistentData
    /// overload.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> obj, ProtoWriter writer)
    {
        // Only an exact List of PersistentEventSystem passes the type guard. obj must not be null,
        // because GetType is called on it.
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
            RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends field-1 entries to obj in stream order and returns the same list, or a new
    /// registered one when obj is null.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> Read(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The list is registered with NoteObject as soon as it is created at the first
                    // field.
                    if (obj == null)
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> created = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    if (obj == null)
                    {
                        obj = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>(); 
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each element is added directly to the result list. There is no scratch
                        // list or copy step, unlike the array path.
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> target = obj;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // An element of any other PersistentData type makes this cast throw
                        // InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem)(object)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Each run of field 1 adds to the items from earlier runs, so split runs
                        // still collect into one list.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber)); 
                    continue;
                default:
                    if (obj == null)
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> created = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    // SkipField moves past the unknown payload so that the next ReadFieldHeader
                    // starts on a real header.
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null list for an empty message, in which neither switch branch ran.
        if (obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem> created = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the event-trigger array as repeated field 1. Null elements and a null array produce
    /// no output.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]> obj, ProtoWriter writer)
    {
        // Rejects any class derived from the trigger wrapper through ThrowUnexpectedSubtype. obj
        // must not be null.
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[] value = obj.Value;
        if (value != null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[] items = value;
            for (int i = 0; i < items.Length; i++)
            {
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger item = items[i];
                // Skipping null here means positions are not kept: [null, t] reads back as the
                // one-element array [t].
                if (item != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // The sub-item token ties the length prefix to this element, so EndSubItem
                    // must receive this same token.
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }

    /// <summary>
    /// Reads event triggers and appends them to obj.Value, creating a registered wrapper on demand.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The wrapper exists and is registered before the first trigger is decoded
                    // into the scratch list.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[] existing  = obj.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[] result;
                    // This scratch list holds only the current run. Items from earlier runs are
                    // already in obj.Value.
                    List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> list = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>();
                    // The run continues while TryReadFieldHeader sees this same field number, and
                    // stops at the first other header or at the end of the message.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A PersistentData of another type makes the cast to
                        // PersistentEventTrigger throw InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger)(object)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
                        // Closing the sub-item here moves the reader past the trigger's block
                        // before the next header check.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[] existingItems = existing;
                    int length;
                    // A null Value is treated as zero existing items.
                    if (existing  == null)
                    {
                        length = 0;
                    }
                    else
                    {
                        existingItems = existing;
                        length = existingItems.Length;
                    }
                    int existingLength = length;
                    // For example, 3 existing triggers plus a run of 2 give 5 slots: indices 0 to
                    // 2 keep the old triggers and indices 3 to 4 take the new ones.
                    result = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[existingLength + list.Count];
                    if (existingLength != 0)
                    {
                        // The existing items are copied first so that they keep their leading
                        // positions in the merged array.
                        existing .CopyTo((Array)result, 0); 
                    }
                    // The new items go in starting at existingLength, directly after the copied
                    // ones.
                    list.CopyTo(result, existingLength);
                    result = result;
                    if (result != null)
                    {
                        obj.Value = result;
                    }
                    continue;
                default:
                    // Unknown fields create and register the wrapper before they are skipped, as
                    // the field-1 branch does.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // Only a message with no fields reaches this point with obj still null.
        if (obj == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]>();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes each event trigger in list order, one field-1 sub-message per element.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> obj, ProtoWriter writer)
    {
        // Only an exact List of PersistentEventTrigger is accepted. A class derived from List
        // triggers ThrowUnexpectedSubtype.
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
            RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads field-1 entries straight into obj and returns that list, or a new registered list when
    /// obj is null.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> Read(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // At the first field a null list is created and registered with NoteObject
                    // before any trigger is added.
                    if (obj == null)
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> created = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    if (obj == null)
                    {
                        obj = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>(); 
                    }
                    // Keeping the field number lets a whole run of consecutive field-1 entries be
                    // read in one do-while pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> target = obj;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The base-type overload builds the trigger from null. Any other
                        // PersistentData type makes the cast throw InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger)(object)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Each new trigger goes after everything already in obj, including items
                        // the caller's list held on entry.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber)); 
                    continue;
                default:
                    // An unknown field still forces the list into existence, so the result is
                    // never null.
                    if (obj == null)
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> created = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // This covers an empty message, which never enters the switch.
        if (obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger> created = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the fixed-joint array as repeated field 1. A null Value writes nothing, and null
    /// elements are skipped.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]> obj, ProtoWriter writer)
    {
        // The exact-type guard rejects any class derived from the fixed-joint wrapper. A null obj
        // throws at GetType.
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[] value = obj.Value;
        if (value != null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[] items = value;
            for (int i = 0; i < items.Length; i++)
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint item = items[i];
                // Because null joints are skipped, the array length that reads back can be smaller
                // than the length written.
                if (item != null)
                {
                    // The field-1 header and the sub-item bracket must wrap the joint's body, so
                    // the reader can measure it and step over it.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }

    /// <summary>
    /// Appends the fixed joints from each field-1 run to obj.Value and returns a wrapper that is
    /// never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The wrapper is created and registered with the reader at the first field-1
                    // header.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[] existing  = obj.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[] result;
                    // This scratch list collects the current run so the merged array can be sized
                    // exactly once.
                    List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint>();
                    // TryReadFieldHeader consumes the next header only when it is this field, so a
                    // different field ends the run and is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The joint is built by the PersistentData overload from null. Any other
                        // PersistentData type makes this cast throw InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint)(object)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
                        // EndSubItem moves the reader past this joint's length-delimited block.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[] existingItems = existing;
                    int length;
                    // With no existing array, existingLength is 0 and no copy of old items is
                    // done.
                    if (existing  == null)
                    {
                        length = 0;
                    }
                    else
                    {
                        existingItems = existing;
                        length = existingItems.Length;
                    }
                    int existingLength = length;
                    // For example, 2 existing joints plus a run of 2 give 4 slots: the old joints
                    // sit at indices 0 to 1 and the new ones at indices 2 to 3.
                    result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[existingLength + list.Count];
                    if (existingLength != 0)
                    {
                        existing .CopyTo((Array)result, 0); 
                    }
                    list.CopyTo(result, existingLength);
                    result = result;
                    if (result != null)
                    {
                        // obj.Value is replaced by the merged array, so a later run of field 1
                        // appends after these joints.
                        obj.Value = result;
                    }
                    continue;
                default:
                    // The wrapper is created even when the first field is unknown, so it is
                    // registered before the field is skipped.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]>();
                        ProtoReader.NoteObject((object)created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // A message with no fields returns a newly created wrapper registered with NoteObject.
        if (obj == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]>();
            ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes each fixed joint in list order as a field-1 sub-message through the PersistentData
    /// overload.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint> obj, ProtoWriter writer)
    {
        // Only an exact List of PersistentFixedJoint passes. obj must not be null, because GetType
        // is called on it.
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint item in obj)
        {
            // Each joint gets its own field-1 header, so a reader can recover the joints one at a
            // time in this order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens the joint's length-prefixed block, which EndSubItem closes with
            // the same token once the joint's fields are written.
            SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
            RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
}
