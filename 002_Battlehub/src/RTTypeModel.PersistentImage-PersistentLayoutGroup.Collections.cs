/*
 * Converts lists and PrimitiveContract-wrapped arrays of persistent image, joint, 2D joint, layout
 * element and layout group objects to and from the protobuf wire format, using one Read or Write
 * overload per container type. Each element goes under field number 1 as a length-delimited
 * sub-message, opened with StartSubItem and closed with EndSubItem, and its body is handled by the
 * shared PersistentData overload of Read or Write. Readers loop over field headers, skip any field
 * other than 1, and gather runs of repeated field 1 items. Array readers append new items after
 * any array already held in Value, while list readers add straight into the list.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Rebuilds a list of PersistentImage from the current message, filling the list passed in or a
    /// new one when obj is null; the result is never null.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage> obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero or less once the current message or sub-message has no more
        // fields, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    // The list is created and registered with NoteObject before the unknown field
                    // is skipped, so a message holding only unknown fields still yields a list.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage>(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage>(), reader);
                    if (obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage>();
                    // The field number is kept so that TryReadFieldHeader below only takes the
                    // next header when it repeats this same field.
                    int num = reader.FieldNumber;
                    do
                    {
                        var list = obj;
                        // Each element is length-delimited; StartSubItem limits reading to that
                        // element's bytes until EndSubItem moves the reader back to the parent
                        // message.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The shared PersistentData reader builds the element from scratch because
                        // null is passed; the cast throws InvalidCastException if the object it
                        // returns is not a PersistentImage.
                        var item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Elements are appended in stream order, so three consecutive field 1
                        // entries after two earlier ones give a list of five in that order.
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num));
                    // The do-while loop stops at the first header that is not field 1, and
                    // continue goes back to the outer loop so that header is handled normally.
                    continue;
            }
        }
        // An empty message with no fields reaches here with obj still null, so the caller gets an
        // empty registered list rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the array held in a PrimitiveContract of PersistentJoint as repeated field 1
    /// sub-messages; obj must not be null, since GetType on null throws NullReferenceException.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact PrimitiveContract type is accepted; a derived instance makes
        // ThrowUnexpectedSubtype raise an exception before anything is written.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]>), obj.GetType());
        // A null Value and an empty array both write no fields, so the output looks the same for
        // either.
        if (obj.Value == null) return;
        var tmp1 = obj.Value;
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint subItem2 in tmp1)
        {
            // Null slots are dropped, so an array of length 4 with one null writes 3 items, and
            // reading them back gives a 3-element array whose later items have moved down by one.
            if (subItem2 == null) continue;
            // WireType.String marks a length-prefixed payload, which is how each nested message is
            // framed.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must go to the matching EndSubItem so the writer can
            // fill in this element's length.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem2, writer);
            Write((global::Battlehub.RTSaveLoad.PersistentData)subItem2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads repeated field 1 into the PrimitiveContract's PersistentJoint array, creating the
    /// contract when obj is null and always returning a non-null contract.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]>(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]>(), reader);
                    // The current array is taken before new items are read so they can be added
                    // after it instead of replacing it.
                    var value = obj.Value;
                    // Items are gathered in a temporary list first, because the final array size
                    // is only known once the run of field 1 entries ends.
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint> subItem1_ = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>();
                    int num = reader.FieldNumber;
                    do
                    {
                        var list = subItem1_;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num));
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[] array;
                    // A null existing array counts as length 0, so no copy from it is attempted.
                    int count = ((value == null) ? (0) : (value.Length));
                    num = count;
                    // With an existing array of 2 and 3 newly read items, the new array has 5
                    // slots: the old items fill indexes 0 to 1 and the new ones fill 2 to 4.
                    array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[num + subItem1_.Count];
                    if (num != 0)
                        value.CopyTo(array, 0);
                    // Copying at offset num keeps the old items first and the new ones after, in
                    // stream order.
                    subItem1_.CopyTo(array, num);
                    var tmp1 = array;
                    // A fresh array is assigned for every run of field 1, so field 1 runs broken
                    // up by other fields still add up into one array.
                    if (tmp1 != null) obj.Value = tmp1;
                    continue;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each PersistentJoint in the list as a field 1 sub-message; obj must be non-null,
    /// because GetType is called on it first.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // A subclass of List is rejected here, so only a plain List instance gets serialized.
        if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>), obj.GetType());
        // Unlike the array writer, this loop has no null test, so every element, including a null
        // one, reaches StartSubItem.
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint subItem1 in obj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem1, writer);
            Write((global::Battlehub.RTSaveLoad.PersistentData)subItem1, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads repeated field 1 entries into a PersistentJoint list, adding to the list given or
    /// creating one, and returns an empty list for an empty message.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint> obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    // Unknown fields are skipped without being stored, so any data they carry is
                    // lost when the list is read.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    // NoteObject registers the new list with the reader as soon as it exists,
                    // before its elements are read.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>(), reader);
                    if (obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>();
                    int num = reader.FieldNumber;
                    do
                    {
                        var list = obj;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The element is read through the PersistentData overload and cast to
                        // PersistentJoint; any other runtime type makes the cast throw.
                        var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num));
                    continue;
            }
        }
        // When the message had no fields, this is the only place the list gets created.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the PersistentJoint2D array inside the contract as field 1 sub-messages, writing
    /// nothing when Value is null.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact contract type gets past this check; any other runtime type throws before
        // output starts.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]>), obj.GetType());
        if (obj.Value == null) return;
        var tmp1 = obj.Value;
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D subItem2 in tmp1)
        {
            // Null entries are skipped, so the count written can be smaller than the array length.
            if (subItem2 == null) continue;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem2, writer);
            // The PersistentData writer writes the element's body between the StartSubItem and
            // EndSubItem calls.
            Write((global::Battlehub.RTSaveLoad.PersistentData)subItem2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads PersistentJoint2D items and adds them after any array already stored in the contract's
    /// Value.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]>(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]>(), reader);
                    // Reading into a contract whose Value already holds items keeps those items at
                    // the front of the result.
                    var value = obj.Value;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D> subItem1_ = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>();
                    int num = reader.FieldNumber;
                    do
                    {
                        var list = subItem1_;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num));
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[] array;
                    int count = ((value == null) ? (0) : (value.Length));
                    num = count;
                    // With no existing array and 4 new items, num is 0, the copy from value is
                    // skipped, and the new array holds just those 4 items.
                    array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[num + subItem1_.Count];
                    if (num != 0)
                        value.CopyTo(array, 0);
                    subItem1_.CopyTo(array, num);
                    var tmp1 = array;
                    // Value gets a new array object here, so any other holder of the previous
                    // array does not see the added items.
                    if (tmp1 != null) obj.Value = tmp1;
                    continue;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes every PersistentJoint2D in the list as a length-delimited field 1 entry, in list
    /// order.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type test calls obj.GetType first, so a null list throws
        // NullReferenceException here.
        if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>), obj.GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D subItem1 in obj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem1, writer);
            Write((global::Battlehub.RTSaveLoad.PersistentData)subItem1, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Builds or extends a PersistentJoint2D list from repeated field 1 entries and skips any other
    /// field number.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D> obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>(), reader);
                    if (obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>();
                    // TryReadFieldHeader compares against this number, so the inner loop only
                    // takes back-to-back field 1 headers.
                    int num = reader.FieldNumber;
                    do
                    {
                        var list = obj;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num));
                    continue;
            }
        }
        // For an empty message this creates and registers the empty list that is returned.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the PersistentLayoutElement array inside the contract as repeated field 1
    /// sub-messages, skipping nulls.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]>), obj.GetType());
        // Returning early here means nothing is written at all, not even an empty repeated field.
        if (obj.Value == null) return;
        var tmp1 = obj.Value;
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement subItem2 in tmp1)
        {
            if (subItem2 == null) continue;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem2, writer);
            // The element is upcast to PersistentData so the shared writer writes its body.
            Write((global::Battlehub.RTSaveLoad.PersistentData)subItem2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads PersistentLayoutElement items for the contract, adding them after any existing Value
    /// array.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]>(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]>(), reader);
                    // If the contract was just created, Value is whatever a new contract holds,
                    // and only a null value is counted as length 0.
                    var value = obj.Value;
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement> subItem1_ = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>();
                    int num = reader.FieldNumber;
                    do
                    {
                        var list = subItem1_;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num));
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[] array;
                    int count = ((value == null) ? (0) : (value.Length));
                    num = count;
                    // Each run of field 1 makes a new array sized to the old length plus the new
                    // count; two runs of 2 items each into an empty contract give arrays of 2 and
                    // then 4.
                    array = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[num + subItem1_.Count];
                    if (num != 0)
                        value.CopyTo(array, 0);
                    subItem1_.CopyTo(array, num);
                    var tmp1 = array;
                    if (tmp1 != null) obj.Value = tmp1;
                    continue;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PersistentLayoutElement list as field 1 sub-messages; an empty list writes nothing.
    /// </summary>
    private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // A derived list type is refused with an exception so only the exact List type is written.
        if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>), obj.GetType());
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement subItem1 in obj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem1, writer);
            Write((global::Battlehub.RTSaveLoad.PersistentData)subItem1, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads PersistentLayoutElement entries into the list given, or into a new registered list
    /// when none is given.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement> obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    // Skipping an unknown field still makes sure the list exists, so later fields
                    // or the return never see null.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>(), reader);
                    if (obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>();
                    int num = reader.FieldNumber;
                    do
                    {
                        var list = obj;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each item is read inside its own sub-item scope and must be a
                        // PersistentLayoutElement, or the cast throws.
                        var item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num));
                    continue;
            }
        }
        // A message with no fields makes this return an empty list.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the PersistentLayoutGroup array inside the contract as repeated field 1 sub-messages,
    /// skipping null entries.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Any runtime type other than this exact contract type throws before any bytes are
        // written.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]>), obj.GetType());
        // A null Value writes no fields, the same output as an empty array.
        if (obj.Value == null) return;
        var tmp1 = obj.Value;
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup subItem2 in tmp1)
        {
            // Dropping nulls here means an array with null gaps comes back shorter when the items
            // are read again.
            if (subItem2 == null) continue;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem2, writer);
            // The shared PersistentData writer writes the group's own fields inside the
            // sub-message opened just above.
            Write((global::Battlehub.RTSaveLoad.PersistentData)subItem2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
