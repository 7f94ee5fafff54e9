/*
 * Converts arrays and lists of four persisted object types to and from protocol buffer data, as
 * part of the partial RTTypeModel built on protobuf-net's TypeModel. Each collection is encoded as
 * repeated field 1, and every element is a length-delimited sub-message whose body is written and
 * read by the shared PersistentData Write and Read overloads. Array readers first gather the
 * elements into a temporary list, then append them to any array the wrapper already holds. List
 * readers add elements straight into the list they are given. Every reader returns a non-null
 * wrapper or list, creating one and registering it with the reader when none was passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentSliderJoint2D array. Headers are read until
    /// ReadFieldHeader returns zero at the end of the current message. Field 1 carries elements and
    /// any other field number is skipped. When obj is null, a new wrapper is created and registered
    /// on first use, so the result is never null, even for an empty message.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> obj, ProtoReader source)
        {
            int num;
            // The switch below is the whole loop body. Both continue in case 1 and break in
            // default return here to read the next header.
            while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
            case 1:
                // The wrapper is created at the first field and passed to NoteObject at once, so
                // the reader knows the instance before any nested element is decoded.
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> primitiveContract;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> contract = (primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]>());
                    ProtoReader.NoteObject(primitiveContract, source);
                    obj = contract;
                }
                {
                    // Captures the existing contents before reading, so new elements are appended
                    // after them instead of replacing them.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[] array = obj.Value;
                    ProtoBuf.ProtoReader protoReader;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>();
                    // Keeps the current field number so the loop below consumes consecutive
                    // entries of that same field as one run.
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        protoReader = source;
                        // Each element is a length-delimited sub-message. StartSubItem bounds
                        // reading to it, and EndSubItem must follow so the outer reader resumes
                        // just after it.
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        // The shared PersistentData reader decodes the element body, with null as
                        // the existing instance, and the result is cast to the element type. A
                        // different PersistentData subtype would make the cast throw
                        // InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D)Read((Battlehub.RTSaveLoad.PersistentData)null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        list.Add(item);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber2));
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[] array2 = array;
                    int num2;
                    // A null Value counts as zero existing elements.
                    if (array != null)
                    {
                        num2 = array2.Length;
                    }
                    else
                    {
                        num2 = 0;
                    }
                    int length = num2;
                    // The new array holds the old elements first, then the ones just read. For
                    // example, 2 existing plus 3 read gives length 5, with the read items at
                    // indexes 2 to 4. If field 1 appears in several separate runs, each run is
                    // appended the same way.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[] array3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[length + list.Count];
                    // Skips the copy when nothing existed, which also keeps CopyTo from being
                    // called on a null array.
                    if (length != 0)
                    {
                        array.CopyTo(array3, 0);
                    }
                    list.CopyTo(array3, length);
                    if (array3 != null)
                    {
                        obj.Value = array3;
                    }
                    continue;
                }
            default:
                // An unknown field still causes the wrapper to be created, so a message holding
                // only unknown fields yields an empty wrapper rather than null.
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> primitiveContract2;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> contract2 = (primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]>());
                    ProtoReader.NoteObject(primitiveContract2, source);
                    obj = contract2;
                }
                // Unrecognised fields are discarded, whatever their wire type.
                source.SkipField();
                break;
            }
            // Covers a message with no fields at all, where neither branch ran. The caller still
            // receives a wrapper, and its Value stays null in that case.
            if (obj == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> primitiveContract3;
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> contract3 = (primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]>());
                ProtoReader.NoteObject(primitiveContract3, source);
                obj = contract3;
            }
            return obj;
        }
    /// <summary>
    /// Writes a List of PersistentSliderJoint2D as repeated field 1, one length-delimited
    /// sub-message per element, in list order. Only an exact List instance is accepted; a derived
    /// list type goes to ThrowUnexpectedSubtype before anything is written. An empty list writes no
    /// bytes.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> model, ProtoWriter dest)
        {
            if (model.GetType() != typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>), model.GetType());
            foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D pc in model)
            {
                // WireType.String marks the field as length-delimited, which is what the readers
                // expect when they open each element with StartSubItem.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(pc, dest);
                // Hands the element to the shared PersistentData writer, which produces the body
                // between the sub-item start and end.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)pc, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    /// <summary>
    /// Reads a List of PersistentSliderJoint2D from repeated field 1. Each decoded element is added
    /// to obj. If obj arrives non-null, new elements follow its existing ones. Otherwise a new list
    /// is created and registered on the first field. Other fields are skipped, and a list is always
    /// returned.
    /// </summary>
    private static global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> Read(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
            case 1:
                // Registers the new list with NoteObject before any element is read, as the array
                // reader does for its wrapper.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> list;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> list2 = (list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>());
                    ProtoReader.NoteObject(list, source);
                    obj = list2;
                }
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>();
                }
                {
                    ProtoBuf.ProtoReader protoReader;
                    // Keeps the field number so the inner do-while reads a whole run of adjacent
                    // field-1 entries before control returns to the switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        protoReader = source;
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D)Read((Battlehub.RTSaveLoad.PersistentData)null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        // Adds elements directly to the list in stream order, with no temporary
                        // list or array copy, unlike the array reader.
                        obj.Add(item);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            default:
                // A message whose first field is unknown still produces the list here, before that
                // field is skipped.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> list3;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> list4 = (list3 = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>());
                    ProtoReader.NoteObject(list3, source);
                    obj = list4;
                }
                source.SkipField();
                break;
            }
            // An empty message still produces an empty, registered list rather than null.
            if (obj == null)
            {
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> list5;
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D> list6 = (list5 = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>());
                ProtoReader.NoteObject(list5, source);
                obj = list6;
            }
            return obj;
        }
    /// <summary>
    /// Writes the PersistentSortingGroup array held by a PrimitiveContract as repeated field 1. The
    /// wrapper must be exactly this PrimitiveContract type, or ThrowUnexpectedSubtype is called. A
    /// null Value writes nothing. Null slots are passed over, so an array of 4 with one null writes
    /// 3 sub-messages and reads back with length 3, the later items shifted down one index.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> model, ProtoWriter dest)
        {
            if (model.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]>), model.GetType());
            Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[] value = model.Value;
            if (value != null)
            {
                int i = 0;
                int num = value.Length;
                // Indexed loop over a length read once. The number of entries on the wire equals
                // the number of non-null slots.
                while (i < num)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup persistentSortingGroup = value[i];
                    if (persistentSortingGroup != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // StartSubItem returns a token that EndSubItem needs. Together they frame
                        // the element's bytes with their length.
                        SubItemToken token = ProtoWriter.StartSubItem(persistentSortingGroup, dest);
                        RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)persistentSortingGroup, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                    i++;
                }
            }
        }
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentSortingGroup array, using the same scheme
    /// as the other array readers. Elements from every run of field 1 are appended after whatever
    /// obj.Value already holds. Unknown fields are skipped. A registered wrapper is always
    /// returned, even when the message is empty.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
            case 1:
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> primitiveContract;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> contract = (primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]>());
                    ProtoReader.NoteObject(primitiveContract, source);
                    obj = contract;
                }
                {
                    // Holding the previous array means that reading into a wrapper which already
                    // has data concatenates the two rather than overwriting.
                    Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[] array = obj.Value;
                    ProtoBuf.ProtoReader protoReader;
                    // A temporary list is used because the run's length is unknown until
                    // TryReadFieldHeader stops matching.
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>();
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        protoReader = source;
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        // The PersistentData overload decodes the element body, and the cast
                        // narrows it to PersistentSortingGroup.
                        Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup item = (Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup)Read((Battlehub.RTSaveLoad.PersistentData)null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        list.Add(item);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber2));
                    Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[] array2 = array;
                    int num2;
                    if (array != null)
                    {
                        num2 = array2.Length;
                    }
                    else
                    {
                        num2 = 0;
                    }
                    int length = num2;
                    // The size is the old length plus the items read. For example, no old array
                    // and 4 read gives length 4, with nothing copied from before.
                    Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[] array3 = new Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[length + list.Count];
                    if (length != 0)
                    {
                        array.CopyTo(array3, 0);
                    }
                    // List contents are placed starting at index length, right after any old
                    // elements.
                    list.CopyTo(array3, length);
                    if (array3 != null)
                    {
                        obj.Value = array3;
                    }
                    continue;
                }
            default:
                // Creates and registers the wrapper even when only unknown fields arrive, matching
                // the other readers.
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> primitiveContract2;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> contract2 = (primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]>());
                    ProtoReader.NoteObject(primitiveContract2, source);
                    obj = contract2;
                }
                source.SkipField();
                break;
            }
            // Guarantees a non-null result for a message with no fields.
            if (obj == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> primitiveContract3;
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]> contract3 = (primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]>());
                ProtoReader.NoteObject(primitiveContract3, source);
                obj = contract3;
            }
            return obj;
        }
    /// <summary>
    /// Writes a List of PersistentSortingGroup as repeated field 1, one framed sub-message per
    /// element, after the same exact-type check as the other writers. Iteration uses foreach, so
    /// changing the list during the write makes the enumerator throw InvalidOperationException.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> model, ProtoWriter dest)
        {
            if (model.GetType() != typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>), model.GetType());
            foreach (Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup pc in model)
            {
                // Field 1 with a length-delimited wire type matches what the
                // PersistentSortingGroup list reader expects.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(pc, dest);
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)pc, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    /// <summary>
    /// Reads a List of PersistentSortingGroup. Each run of field 1 is decoded element by element
    /// and added to obj, after any elements it already contained. Unknown fields are skipped. A new
    /// list is created and registered when obj is null.
    /// </summary>
    private static global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> Read(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
            case 1:
                // Lazy creation on the first field, with NoteObject called before the nested
                // elements are read.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> list;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> list2 = (list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>());
                    ProtoReader.NoteObject(list, source);
                    obj = list2;
                }
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>();
                }
                {
                    ProtoBuf.ProtoReader protoReader;
                    // Keeps the field number, so the do-while consumes a whole run of the same
                    // field before control returns to the switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        protoReader = source;
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        // Each element is decoded by the shared PersistentData reader inside its
                        // sub-item bounds and cast to PersistentSortingGroup.
                        Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup item = (Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup)Read((Battlehub.RTSaveLoad.PersistentData)null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        obj.Add(item);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            default:
                // Unknown fields still cause a list to exist before they are skipped.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> list3;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> list4 = (list3 = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>());
                    ProtoReader.NoteObject(list3, source);
                    obj = list4;
                }
                source.SkipField();
                break;
            }
            // Ensures the caller gets a list even when the message is empty.
            if (obj == null)
            {
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> list5;
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup> list6 = (list5 = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>());
                ProtoReader.NoteObject(list5, source);
                obj = list6;
            }
            return obj;
        }
    /// <summary>
    /// Writes the PersistentSparseTexture array held by a PrimitiveContract as repeated field 1. A
    /// wrapper of a derived type is rejected through ThrowUnexpectedSubtype. A null Value writes
    /// nothing, and null slots are skipped, so only non-null textures appear on the wire.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> model, ProtoWriter dest)
        {
            if (model.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]>), model.GetType());
            Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[] value = model.Value;
            if (value != null)
            {
                int i = 0;
                int num = value.Length;
                while (i < num)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture persistentSparseTexture = value[i];
                    // Null elements get no header at all, so they cannot be told apart from absent
                    // ones when read back.
                    if (persistentSparseTexture != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(persistentSparseTexture, dest);
                        // The element body comes from the shared PersistentData writer, framed by
                        // the surrounding sub-item calls.
                        RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)persistentSparseTexture, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                    i++;
                }
            }
        }
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentSparseTexture array. Elements are appended
    /// after the wrapper's existing Value, and unknown fields are skipped. The wrapper is created
    /// and registered if obj is null, so the result is never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
            case 1:
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> primitiveContract;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> contract = (primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]>());
                    ProtoReader.NoteObject(primitiveContract, source);
                    obj = contract;
                }
                {
                    // Reading into a wrapper that already holds textures keeps them at the front
                    // of the result.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[] array = obj.Value;
                    ProtoBuf.ProtoReader protoReader;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>();
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        protoReader = source;
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        // Decodes one texture sub-message through the shared PersistentData reader
                        // and casts it to PersistentSparseTexture.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        list.Add(item);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber2));
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[] array2 = array;
                    int num2;
                    if (array != null)
                    {
                        num2 = array2.Length;
                    }
                    else
                    {
                        num2 = 0;
                    }
                    int length = num2;
                    // The combined length is old plus new. For example, 1 existing texture and 2
                    // read gives an array of 3 with the new ones at indexes 1 and 2.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[] array3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[length + list.Count];
                    if (length != 0)
                    {
                        array.CopyTo(array3, 0);
                    }
                    // Copies the newly read textures after the old ones.
                    list.CopyTo(array3, length);
                    if (array3 != null)
                    {
                        obj.Value = array3;
                    }
                    continue;
                }
            default:
                // Creates the wrapper even when the first field seen is unknown.
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> primitiveContract2;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> contract2 = (primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]>());
                    ProtoReader.NoteObject(primitiveContract2, source);
                    obj = contract2;
                }
                source.SkipField();
                break;
            }
            // The wrapper is still created for an empty message, its Value left null.
            if (obj == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> primitiveContract3;
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]> contract3 = (primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]>());
                ProtoReader.NoteObject(primitiveContract3, source);
                obj = contract3;
            }
            return obj;
        }
    /// <summary>
    /// Writes a List of PersistentSparseTexture as repeated field 1, each element framed as a
    /// length-delimited sub-message and encoded by the shared PersistentData writer. Only an exact
    /// List type passes the check at the top.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> model, ProtoWriter dest)
        {
            if (model.GetType() != typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>), model.GetType());
            foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture pc in model)
            {
                // Writes one header per element, so the element count is the number of field-1
                // entries.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(pc, dest);
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)pc, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    /// <summary>
    /// Reads a List of PersistentSparseTexture from repeated field 1, adding decoded elements after
    /// any already in obj. A fresh list is created and registered when obj is null. Other fields
    /// are skipped, and a non-null list is always returned.
    /// </summary>
    private static global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> Read(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
            case 1:
                // Registers the new list before nested elements are read, as the other readers do.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> list;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> list2 = (list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>());
                    ProtoReader.NoteObject(list, source);
                    obj = list2;
                }
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>();
                }
                {
                    ProtoBuf.ProtoReader protoReader;
                    // Keeps the field number for the run-reading loop below.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        protoReader = source;
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        // Elements are appended in the order they appear in the stream.
                        obj.Add(item);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            default:
                // Unknown leading fields still cause the list to be created before they are
                // skipped.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> list3;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> list4 = (list3 = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>());
                    ProtoReader.NoteObject(list3, source);
                    obj = list4;
                }
                source.SkipField();
                break;
            }
            // Empty input yields an empty, registered list.
            if (obj == null)
            {
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> list5;
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture> list6 = (list5 = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>());
                ProtoReader.NoteObject(list5, source);
                obj = list6;
            }
            return obj;
        }
    /// <summary>
    /// Writes the PersistentSphereCollider array held by a PrimitiveContract as repeated field 1.
    /// The exact-type check rejects derived wrappers, a null Value writes nothing, and null
    /// colliders are skipped rather than written as empty entries.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> model, ProtoWriter dest)
        {
            if (model.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]>), model.GetType());
            Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[] value = model.Value;
            if (value != null)
            {
                int i = 0;
                int num = value.Length;
                while (i < num)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider persistentSphereCollider = value[i];
                    // Only non-null colliders are framed and written. A null entry leaves no trace
                    // in the output.
                    if (persistentSphereCollider != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(persistentSphereCollider, dest);
                        // Hands the collider to the shared PersistentData writer, which produces
                        // the sub-message body.
                        RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)persistentSphereCollider, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                    i++;
                }
            }
        }
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentSphereCollider array. Each run of field 1
    /// is collected into a list and appended after the wrapper's current Value. Other fields are
    /// skipped. A new wrapper is created and registered when obj is null, so the method never
    /// returns null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
            case 1:
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> primitiveContract;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> contract = (primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]>());
                    ProtoReader.NoteObject(primitiveContract, source);
                    obj = contract;
                }
                {
                    // Saves the existing colliders so the new array can start with them.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[] array = obj.Value;
                    ProtoBuf.ProtoReader protoReader;
                    global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider> list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider>();
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        protoReader = source;
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        // Decodes one collider sub-message through the shared PersistentData
                        // reader and casts it to PersistentSphereCollider.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider)Read((Battlehub.RTSaveLoad.PersistentData)null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        list.Add(item);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber2));
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[] array2 = array;
                    int num2;
                    if (array != null)
                    {
                        num2 = array2.Length;
                    }
                    else
                    {
                        num2 = 0;
                    }
                    int length = num2;
                    // Allocates room for old plus new colliders. For example, 0 old and 2 read
                    // gives length 2.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[] array3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[length + list.Count];
                    if (length != 0)
                    {
                        array.CopyTo(array3, 0);
                    }
                    // New colliders start right after the copied old ones, at index length.
                    list.CopyTo(array3, length);
                    if (array3 != null)
                    {
                        obj.Value = array3;
                    }
                    continue;
                }
            default:
                // Unknown fields still lead to a wrapper being created first.
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> primitiveContract2;
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> contract2 = (primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]>());
                    ProtoReader.NoteObject(primitiveContract2, source);
                    obj = contract2;
                }
                source.SkipField();
                break;
            }
            // Gives back an empty wrapper, with Value null, when the message has no fields.
            if (obj == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> primitiveContract3;
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]> contract3 = (primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]>());
                ProtoReader.NoteObject(primitiveContract3, source);
                obj = contract3;
            }
            return obj;
        }
    /// <summary>
    /// Writes a List of PersistentSphereCollider as repeated field 1, one length-delimited
    /// sub-message per element, in list order. A derived list type goes to ThrowUnexpectedSubtype,
    /// and an empty list writes nothing.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider> model, ProtoWriter dest)
        {
            if (model.GetType() != typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider>), model.GetType());
            foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider pc in model)
            {
                // The field number and wire type here match what the readers expect when they open
                // each element with StartSubItem.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(pc, dest);
                // The shared PersistentData writer encodes the collider body inside the sub-item
                // frame.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)pc, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
}
