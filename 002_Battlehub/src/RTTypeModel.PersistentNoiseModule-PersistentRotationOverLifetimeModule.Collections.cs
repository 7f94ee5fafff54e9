/*
 * Converts arrays and lists of four particle-effect setting types to and from protobuf streams,
 * with one Write and one Read overload per container type. Each container is encoded as repeated
 * field 1, and every element is a length-prefixed sub-message. Element bodies always go through
 * the shared PersistentData Read and Write overloads, so element fields are encoded in one place.
 * Readers merge into the container they are given: arrays grow by copying the old items and then
 * the new ones into a fresh array, while lists get new items appended. Readers always return a
 * non-null container, creating an empty one when the stream holds no data.
 */
using ProtoBuf.Meta;
public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Reads repeated field 1 into obj.Value and returns obj, creating obj if the caller passes
    /// null. Elements already in obj.Value stay in front of the ones read here.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any other field number is routed by the switch.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // The new container is noted with the reader before its contents are read, so
                    // protobuf-net's object tracking can see the instance this early.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]>(), reader);
                    // The current array is captured so that items from this pass are appended
                    // after it rather than replacing it.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[] oldArr = obj.Value, newArr;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>();
                    // A null existing array counts as length 0, so nothing is copied from it
                    // below.
                    int oldLen = (oldArr == null ? 0 : oldArr.Length);
                    // The header just consumed is kept so that TryReadFieldHeader below matches
                    // only further field-1 headers.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each element is length-prefixed. The token limits reading to that
                        // element's bytes and must be passed back to EndSubItem in the same order.
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the PersistentData reader create the element. The
                        // cast throws InvalidCastException if the stored element is a different
                        // PersistentData subtype.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // For example, an existing array of 2 plus 3 items read gives length 5, with
                    // the old items at 0 and 1 and the new ones at 2 to 4. If field 1 appears
                    // again after some other field, this case runs again and appends to the array
                    // built here.
                    newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[oldLen + list.Count];
                    if (oldLen != 0)
                        oldArr.CopyTo(newArr, 0);
                    list.CopyTo(newArr, oldLen);
                    if (null != (newArr)) obj.Value = (newArr);
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]>(), reader);
                    // Unknown field numbers are skipped over, so extra fields in the data do not
                    // stop the rest from being parsed.
                    reader.SkipField();
                    break;
            }
        // On an empty message no case runs, so an empty container with a default Value is created
        // here and returned.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]>(), reader);
        return (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]>)obj;
    }

    /// <summary>
    /// Writes every list element as a field-1 record, in list order. The exact type check sends a
    /// List subclass to ThrowUnexpectedSubtype, and a null list throws on the GetType call.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule> list, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>)) ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>), ((object)list).GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule item in list)
        {
            // WireType.String marks the record as length-delimited, which the reader's
            // StartSubItem depends on.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed block whose length is known only after the body
            // is written. EndSubItem closes the block, so the two calls must stay paired around
            // the body.
            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // The upcast routes the element to the shared PersistentData writer, which encodes
            // each element type's own fields through one entry point.
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
        }
    }
    /// <summary>
    /// Uses the same reading scheme as the array reader, but adds items to the given list in place.
    /// A list passed in keeps its entries and gains the new ones at its end.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule> list, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // The list is created and noted only when a known field arrives. An empty
                    // message falls through to the creation after the loop.
                    if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>(), reader);
                    if (list == null) list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Elements are always created fresh by the PersistentData reader and cast
                        // back, so existing element instances are never reused.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>(), reader);
                    // Skipping an unknown field leaves the reader on the next header, so the loop
                    // continues cleanly.
                    reader.SkipField();
                    break;
            }
        // A list is always returned. Empty input gives a new empty list, never null.
        if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>(), reader);
        return list;
    }

    /// <summary>
    /// Writes obj.Value as field-1 records. A null array writes nothing, and null elements are
    /// skipped. For example, an array of 3 with a null in the middle writes 2 records and reads
    /// back with length 2, with its order otherwise kept.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only an exact type match is accepted. obj must be non-null, because GetType is called on
        // it before anything is written.
        if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]>), ((object)obj).GetType());
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[] arr = obj.Value;
        if (null != arr) foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle item in arr)
            {
                // Because null entries are dropped here, indexes after a null shift down by one
                // when the array is read back.
                if (null != item)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
                }
            }
    }
    /// <summary>
    /// Reads particle arrays the same way as the noise reader: field-1 records are collected into a
    /// list, then joined onto any existing Value.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]>(), reader);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[] oldArr = obj.Value, newArr;
                    // The list collects this pass's items first, because the final array size is
                    // known only once the run of records ends.
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>();
                    int oldLen = (oldArr == null ? 0 : oldArr.Length);
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each particle body is decoded by the PersistentData reader inside the
                        // bounds that StartSubItem set.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // For example, when obj.Value is null and 4 records are read, oldLen is 0, the
                    // new array has length 4, and no old copy happens.
                    newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[oldLen + list.Count];
                    if (oldLen != 0)
                        oldArr.CopyTo(newArr, 0);
                    // The new items start at index oldLen, right after the copied old elements.
                    list.CopyTo(newArr, oldLen);
                    if (null != (newArr)) obj.Value = (newArr);
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]>(), reader);
                    // Fields other than 1 are skipped, so they never alter obj.Value.
                    reader.SkipField();
                    break;
            }
        // When the stream had no fields, the caller still gets a container; its Value is left
        // unset.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]>(), reader);
        return (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]>)obj;
    }

    /// <summary>
    /// Writes particle lists; every element is written without a null filter, unlike the array
    /// writer above.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle> list, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>)) ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>), ((object)list).GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle item in list)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
        }
    }
    /// <summary>
    /// Reads particle records into the given list, or into a new one, appending after any entries
    /// already present.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle> list, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>(), reader);
                    if (list == null) list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>();
                    // After this assignment, fieldNumber holds 1, the only header number the loop
                    // below continues on.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_, reader);
                        // Items are added in the order their records appear in the stream, which
                        // keeps the writer's list order.
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>(), reader);
                    reader.SkipField();
                    break;
            }
        // Empty or unknown-only input still returns a non-null list.
        if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>(), reader);
        return list;
    }

    /// <summary>
    /// Writes rotation-by-speed module arrays. Only non-null elements become field-1 records, each
    /// wrapped as a length-prefixed sub-message.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]>), ((object)obj).GetType());
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[] arr = obj.Value;
        // Nothing is written for a null Value, which reads back as a container with Value left
        // unset.
        if (null != arr) foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule item in arr)
            {
                if (null != item)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
                }
            }
    }
    /// <summary>
    /// Reads rotation-by-speed arrays and returns obj, creating obj when it is null. New items are
    /// appended after any existing elements.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]>(), reader);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[] oldArr = obj.Value, newArr;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>();
                    // oldLen sets both the copy length and the index where new items start.
                    int oldLen = (oldArr == null ? 0 : oldArr.Length);
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast needs the stored element to be a rotation-by-speed module; any
                        // other PersistentData subtype throws here.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // For example, an existing array of 1 plus 2 records read gives length 3, with
                    // the old element at 0 and the new ones at 1 and 2.
                    newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[oldLen + list.Count];
                    if (oldLen != 0)
                        oldArr.CopyTo(newArr, 0);
                    list.CopyTo(newArr, oldLen);
                    // The fresh array replaces Value, so the earlier array instance is no longer
                    // referenced by obj.
                    if (null != (newArr)) obj.Value = (newArr);
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]>(), reader);
                    reader.SkipField();
                    break;
            }
        // Creates the container when the message had no fields, so the return is never null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]>(), reader);
        return (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]>)obj;
    }

    /// <summary>
    /// Writes rotation-by-speed lists with the same field-1, length-prefixed layout that the list
    /// reader expects.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule> list, global::ProtoBuf.ProtoWriter writer)
    {
        // Only an exact List of this element type is accepted; subclasses are rejected through
        // ThrowUnexpectedSubtype.
        if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>)) ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>), ((object)list).GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule item in list)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
        }
    }
    /// <summary>
    /// Reads rotation-by-speed records, appending to the given list or to a new one.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule> list, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>(), reader);
                    if (list == null) list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        // The sub-item token must be closed by EndSubItem before the next header
                        // is read, otherwise the reader's position would be inside the element.
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>(), reader);
                    // Unknown fields are skipped so the rest of the list still loads.
                    reader.SkipField();
                    break;
            }
        if (list == null) ProtoBuf.ProtoReader.NoteObject(list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>(), reader);
        // The same list instance that was passed in is returned when it was non-null.
        return list;
    }

    /// <summary>
    /// Writes rotation-over-lifetime module arrays. Null elements are dropped, and each remaining
    /// element is written through the PersistentData writer.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // obj must be non-null and exactly this container type; a subclass throws through
        // ThrowUnexpectedSubtype.
        if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]>), ((object)obj).GetType());
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[] arr = obj.Value;
        if (null != arr) foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule item in arr)
            {
                if (null != item)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
                }
            }
    }
    /// <summary>
    /// Reads rotation-over-lifetime arrays and returns obj, keeping existing elements ahead of the
    /// new ones.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]>(), reader);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[] oldArr = obj.Value, newArr;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule>();
                    // When the existing array is empty or null, the result holds only this pass's
                    // items.
                    int oldLen = (oldArr == null ? 0 : oldArr.Length);
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // For example, 3 existing elements plus 1 record read gives length 4, with the
                    // new element at index 3.
                    newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[oldLen + list.Count];
                    if (oldLen != 0)
                        oldArr.CopyTo(newArr, 0);
                    list.CopyTo(newArr, oldLen);
                    if (null != (newArr)) obj.Value = (newArr);
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]>(), reader);
                    // Other fields are skipped and leave Value unchanged.
                    reader.SkipField();
                    break;
            }
        // Guarantees a non-null return even for an empty message.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]>(), reader);
        return (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]>)obj;
    }

    /// <summary>
    /// Writes rotation-over-lifetime lists as field-1 records in list order, each as a
    /// length-prefixed sub-message.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule> list, global::ProtoBuf.ProtoWriter writer)
    {
        // An exact type check is applied: a null list throws on GetType, and a List subclass
        // throws through ThrowUnexpectedSubtype.
        if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule>)) ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule>), ((object)list).GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule item in list)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
        }
    }
}
