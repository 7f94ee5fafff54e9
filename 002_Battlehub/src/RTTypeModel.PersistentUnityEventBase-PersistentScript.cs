/*
 * Serializes and deserializes a set of Battlehub.RTSaveLoad container types with protobuf-net's
 * low-level ProtoWriter and ProtoReader, as static Write and Read overload pairs on the partial
 * RTTypeModel. Each type keeps its content in field 1: arrays and lists as repeated
 * length-prefixed sub-messages, IntArray as varints, and DataContract as one dynamically typed
 * object. Each writer hands an element to the overload matching its element type, so nested types
 * recurse through the same overload set. Readers loop over field headers until the current message
 * ends and skip unknown fields. They create and note the target object with the reader whenever it
 * is still null, so none of them returns null, and the array readers append to whatever the target
 * already holds.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Reads a list of PersistentUnityEventBase from the current message. Each field-1 entry is one
    /// nested message decoded by the element overload and appended to obj, so a list that is passed
    /// in keeps its items and gains the new ones.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentUnityEventBase> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentUnityEventBase> obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the current sub-item or stream, which ends the
        // loop. An empty message therefore goes straight to the final null check.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The list is created and noted with the reader before any element is read, so
                    // the reader's object tracking registers it ahead of its nested contents.
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentUnityEventBase>(), reader);
                    if (obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentUnityEventBase>();
                    // Consecutive entries with the same field number are read in one pass.
                    // TryReadFieldHeader consumes the next header only when it matches this
                    // number; otherwise it leaves that header for the outer loop.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each element is framed as a length-prefixed sub-message. StartSubItem
                        // bounds the element reader to that length, and EndSubItem closes the
                        // region and restores the outer message's bounds.
                        SubItemToken state = ProtoReader.StartSubItem(reader);
                        // Passing null makes the element overload build a fresh instance for every
                        // entry instead of merging into an existing one.
                        obj.Add(Read((Battlehub.RTSaveLoad.PersistentUnityEventBase)null, reader));
                        ProtoReader.EndSubItem(state, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    // Unrecognised field numbers still produce an instance and are then skipped,
                    // so extra fields are tolerated rather than failing the read.
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentUnityEventBase>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null result: input with no fields at all returns an empty list.
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentUnityEventBase>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an IntArray as one unpacked varint per element, each under its own field-1 header.
    /// For example, {4, 0, 7} becomes three field-1 varints. A null Array writes nothing, and
    /// reading that back leaves Array as the IntArray constructor set it.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.IntArray obj, ProtoWriter writer)
    {
        // The check demands the exact type, so an instance of a subclass throws instead of being
        // written without its extra members. obj must be non-null, because GetType is called on it
        // first.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.IntArray)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.IntArray), obj.GetType());
        if (obj.Array != null)
        {
            foreach (int i in obj.Array)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(i, writer);
            }
        }
    }
    /// <summary>
    /// Reads field 1 into Array, accepting either encoding and appending the values to any existing
    /// elements.
    /// </summary>
    private static Battlehub.RTSaveLoad.IntArray Read(Battlehub.RTSaveLoad.IntArray obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.IntArray(), reader);
                    {
                        int[] oldArray = obj.Array;
                        int[] newArray; int oldCount; int[] newArr_;
                        System.Collections.Generic.List<int> newArrList = new System.Collections.Generic.List<int>();
                        // A varint wire type means one unpacked value per header, which is the
                        // form Write produces. A length-delimited wire type means a packed block
                        // of varints under a single header.
                        if (reader.WireType != WireType.String)
                        {
                            // In the unpacked form, every following header with the same field
                            // number adds one more value in this pass.
                            fieldNumber = reader.FieldNumber;
                            do
                            {
                                newArrList.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken state = ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether bytes remain in the packed block, so
                            // values are read until the block's length is used up.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                newArrList.Add(reader.ReadInt32());
                            ProtoReader.EndSubItem(state, reader);
                        }
                        // The values from this pass go after the existing elements. For example,
                        // Array {1, 2} plus read values {5, 6, 7} gives a new array of length 5,
                        // {1, 2, 5, 6, 7}. A packed block and unpacked entries that arrive as
                        // separate runs are concatenated the same way.
                        oldCount = (oldArray != null) ? oldArray.Length : 0;
                        newArr_ = new int[oldCount + newArrList.Count];
                        if (oldCount != 0) oldArray.CopyTo(newArr_, 0);
                        newArrList.CopyTo(newArr_, oldCount);
                        newArray = newArr_;
                        if (newArray != null) obj.Array = newArray;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.IntArray(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // An empty message still yields an IntArray instance, with Array untouched by this reader.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.IntArray(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each non-null IntArray of Value as a field-1 sub-message encoded by the IntArray
    /// writer. A null Value writes nothing at all.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]>), obj.GetType());
        if (obj.Value != null)
        {
            foreach (Battlehub.RTSaveLoad.IntArray value_ in obj.Value)
            {
                // Null entries are dropped rather than encoded, so the array read back is shorter.
                // For example, Value {a, null, b} returns as {a, b}, and later indexes shift down.
                if (value_ == null) continue;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed region for the element, and EndSubItem
                // closes it after the nested fields are written and fills in the length.
                SubItemToken state = ProtoWriter.StartSubItem(value_, writer);
                Write(value_, writer);
                ProtoWriter.EndSubItem(state, writer);
            }
        }
    }
    /// <summary>
    /// Reads Value as an IntArray[] from repeated field-1 sub-messages. Elements from one run of
    /// matching headers are gathered in a list and then joined onto any existing Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]> obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]>(), reader);
                    {
                        Battlehub.RTSaveLoad.IntArray[] oldArray = obj.Value;
                        Battlehub.RTSaveLoad.IntArray[] newArray; int oldCount; Battlehub.RTSaveLoad.IntArray[] newArr_;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray> newArrList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each entry is decoded inside its own sub-message bounds by the
                            // IntArray reader, so it gets either packed or unpacked content.
                            SubItemToken state = ProtoReader.StartSubItem(reader);
                            newArrList.Add(Read((Battlehub.RTSaveLoad.IntArray)null, reader));
                            ProtoReader.EndSubItem(state, reader);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // A new array is built with the old length plus the new count, because
                        // arrays cannot grow in place. For example, with Value holding 1 element
                        // and 2 entries read, the result has 3, with the old element first. If
                        // Value is null or empty, the result holds only the entries from this run.
                        oldCount = (oldArray != null) ? oldArray.Length : 0;
                        newArr_ = new Battlehub.RTSaveLoad.IntArray[oldCount + newArrList.Count];
                        if (oldCount != 0) oldArray.CopyTo(newArr_, 0);
                        newArrList.CopyTo(newArr_, oldCount);
                        newArray = newArr_;
                        if (newArray != null) obj.Value = newArray;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes every list item, in list order, as a field-1 sub-message through the IntArray writer.
    /// The list must be exactly List&lt;IntArray&gt;, so a derived list type throws.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>), obj.GetType());
        foreach (Battlehub.RTSaveLoad.IntArray value_ in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken state = ProtoWriter.StartSubItem(value_, writer);
            Write(value_, writer);
            ProtoWriter.EndSubItem(state, writer);
        }
    }
    /// <summary>
    /// Appends the field-1 entries to obj in stream order, using the same steps as the
    /// PersistentUnityEventBase list reader. Reading 3 entries into a list that already holds 2
    /// items leaves it with 5.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray> obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Creating and noting happens only when no list was supplied, so a caller's
                    // list is filled in place.
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>(), reader);
                    if (obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken state = ProtoReader.StartSubItem(reader);
                        obj.Add(Read((Battlehub.RTSaveLoad.IntArray)null, reader));
                        ProtoReader.EndSubItem(state, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>(), reader);
        return obj;
    }
    /// <summary>
    /// Uses the same layout as the IntArray[] container, but each non-null element goes through the
    /// non-generic PrimitiveContract overload, which encodes the element's own fields.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]>), obj.GetType());
        if (obj.Value != null)
        {
            foreach (Battlehub.RTSaveLoad.PrimitiveContract value_ in obj.Value)
            {
                if (value_ == null) continue;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken state = ProtoWriter.StartSubItem(value_, writer);
                // Overload resolution picks the writer for the non-generic PrimitiveContract from
                // the element's declared type.
                Write(value_, writer);
                ProtoWriter.EndSubItem(state, writer);
            }
        }
    }
    /// <summary>
    /// Reads repeated field-1 sub-messages into PrimitiveContract elements and appends them to
    /// Value by the same copy-and-extend steps as the IntArray[] reader.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]> obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]>(), reader);
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract[] oldArray = obj.Value;
                        Battlehub.RTSaveLoad.PrimitiveContract[] newArray; int oldCount; Battlehub.RTSaveLoad.PrimitiveContract[] newArr_;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract> newArrList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken state = ProtoReader.StartSubItem(reader);
                            // The non-generic PrimitiveContract reader gets null, so each entry
                            // becomes a new element instance.
                            newArrList.Add(Read((Battlehub.RTSaveLoad.PrimitiveContract)null, reader));
                            ProtoReader.EndSubItem(state, reader);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // Existing elements stay at the front. A Value of length 0 or null simply
                        // yields the entries just read.
                        oldCount = (oldArray != null) ? oldArray.Length : 0;
                        newArr_ = new Battlehub.RTSaveLoad.PrimitiveContract[oldCount + newArrList.Count];
                        if (oldCount != 0) oldArray.CopyTo(newArr_, 0);
                        newArrList.CopyTo(newArr_, oldCount);
                        newArray = newArr_;
                        if (newArray != null) obj.Value = newArray;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each item of an exact List&lt;PrimitiveContract&gt; as a field-1 sub-message,
    /// preserving list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>), obj.GetType());
        foreach (Battlehub.RTSaveLoad.PrimitiveContract value_ in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken state = ProtoWriter.StartSubItem(value_, writer);
            Write(value_, writer);
            ProtoWriter.EndSubItem(state, writer);
        }
    }
    /// <summary>
    /// Reads field-1 entries into obj, appending each decoded PrimitiveContract after the items it
    /// already holds.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract> obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>(), reader);
                    if (obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken state = ProtoReader.StartSubItem(reader);
                        obj.Add(Read((Battlehub.RTSaveLoad.PrimitiveContract)null, reader));
                        ProtoReader.EndSubItem(state, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes Data in field 1 through BclHelpers.WriteNetObject with the DynamicType option, which
    /// records the value's type alongside the value. A reader can then rebuild it without knowing
    /// the type in advance. Null Data writes no field, so the sub-message is empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.DataContract obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.DataContract)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.DataContract), obj.GetType());
        object data = obj.Data;
        if (data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            BclHelpers.WriteNetObject(data, writer, -1, BclHelpers.NetObjectOptions.DynamicType);
        }
    }
    /// <summary>
    /// Reads field 1 back into Data. No expected type is passed, because the read relies on the
    /// type information stored by the DynamicType write.
    /// </summary>
    private static Battlehub.RTSaveLoad.DataContract Read(Battlehub.RTSaveLoad.DataContract obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.DataContract(), reader);
                    {
                        // The current Data is passed in as the existing instance. Data is replaced
                        // only by a non-null result, so a field that decodes to null leaves an
                        // earlier value in place.
                        object oldRef = obj.Data;
                        object newVal = BclHelpers.ReadNetObject(oldRef, reader, -1, null, BclHelpers.NetObjectOptions.DynamicType);
                        if (newVal != null) obj.Data = newVal;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.DataContract(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // An empty message yields a DataContract whose Data was never assigned by this reader.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.DataContract(), reader);
        return obj;
    }
    /// <summary>
    /// Each non-null DataContract in Value becomes one field-1 sub-message holding its dynamically
    /// typed Data. Null entries are skipped, which shortens the array that is read back.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]>), obj.GetType());
        if (obj.Value != null)
        {
            foreach (Battlehub.RTSaveLoad.DataContract value_ in obj.Value)
            {
                if (value_ == null) continue;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken state = ProtoWriter.StartSubItem(value_, writer);
                Write(value_, writer);
                ProtoWriter.EndSubItem(state, writer);
            }
        }
    }
    /// <summary>
    /// Decodes repeated DataContract sub-messages and appends them to Value, keeping the existing
    /// elements first.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]> obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]>(), reader);
                    {
                        Battlehub.RTSaveLoad.DataContract[] oldArray = obj.Value;
                        Battlehub.RTSaveLoad.DataContract[] newArray; int oldCount; Battlehub.RTSaveLoad.DataContract[] newArr_;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract> newArrList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken state = ProtoReader.StartSubItem(reader);
                            // Each entry gets a fresh DataContract from the element reader, even
                            // when the entry's Data field is absent.
                            newArrList.Add(Read((Battlehub.RTSaveLoad.DataContract)null, reader));
                            ProtoReader.EndSubItem(state, reader);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // For example, two existing contracts plus one read in this run give a
                        // three-element array in that order.
                        oldCount = (oldArray != null) ? oldArray.Length : 0;
                        newArr_ = new Battlehub.RTSaveLoad.DataContract[oldCount + newArrList.Count];
                        if (oldCount != 0) oldArray.CopyTo(newArr_, 0);
                        newArrList.CopyTo(newArr_, oldCount);
                        newArray = newArr_;
                        if (newArray != null) obj.Value = newArray;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each item of an exact List&lt;DataContract&gt; as its own field-1 sub-message, in
    /// list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>), obj.GetType());
        foreach (Battlehub.RTSaveLoad.DataContract value_ in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken state = ProtoWriter.StartSubItem(value_, writer);
            Write(value_, writer);
            ProtoWriter.EndSubItem(state, writer);
        }
    }
    /// <summary>
    /// Appends the DataContract entries to obj in stream order, using the same
    /// run-of-matching-headers loop as the other list readers.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract> obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>(), reader);
                    if (obj == null) obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken state = ProtoReader.StartSubItem(reader);
                        obj.Add(Read((Battlehub.RTSaveLoad.DataContract)null, reader));
                        ProtoReader.EndSubItem(state, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>(), reader);
        return obj;
    }
    /// <summary>
    /// Each non-null PersistentScript in Value is written through the PersistentData overload,
    /// inside one field-1 sub-message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]>), obj.GetType());
        if (obj.Value != null)
        {
            foreach (Battlehub.RTSaveLoad.PersistentScript value_ in obj.Value)
            {
                if (value_ == null) continue;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken state = ProtoWriter.StartSubItem(value_, writer);
                // The cast to PersistentData selects that overload at compile time. Which members
                // of a PersistentScript get written is decided by that overload, not here.
                Write((Battlehub.RTSaveLoad.PersistentData)value_, writer);
                ProtoWriter.EndSubItem(state, writer);
            }
        }
    }
    /// <summary>
    /// Reads PersistentScript elements from repeated field-1 sub-messages and appends them after
    /// any existing Value entries.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]> obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]>(), reader);
                    {
                        Battlehub.RTSaveLoad.PersistentScript[] oldArray = obj.Value;
                        Battlehub.RTSaveLoad.PersistentScript[] newArray; int oldCount; Battlehub.RTSaveLoad.PersistentScript[] newArr_;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript> newArrList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken state = ProtoReader.StartSubItem(reader);
                            // The base-type reader returns a PersistentData. The cast back to
                            // PersistentScript throws InvalidCastException if the decoded object
                            // is of another type, and that ends the whole read.
                            newArrList.Add((Battlehub.RTSaveLoad.PersistentScript)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                            ProtoReader.EndSubItem(state, reader);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // Existing scripts keep their positions. For example, one existing script
                        // plus two read in this run give a three-element array.
                        oldCount = (oldArray != null) ? oldArray.Length : 0;
                        newArr_ = new Battlehub.RTSaveLoad.PersistentScript[oldCount + newArrList.Count];
                        if (oldCount != 0) oldArray.CopyTo(newArr_, 0);
                        newArrList.CopyTo(newArr_, oldCount);
                        newArray = newArr_;
                        if (newArray != null) obj.Value = newArray;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // An empty message returns a new container whose Value this reader never set.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]>(), reader);
        return obj;
    }
}
