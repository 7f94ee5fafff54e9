/*
 * Protobuf-net serializers that read and write collection wrappers for three persistent component
 * types: arrays held in a PrimitiveContract's Value, and plain Lists. On the wire, each collection
 * is a run of field 1 entries. Each entry is a length-delimited sub-message whose body is handled
 * by the PersistentData Write and Read overloads, with a cast back to the element type. Reads
 * merge into the instance passed in, or into a new one registered with the reader via NoteObject,
 * and skip every other field. Writers check for the exact container type before writing anything.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Rebuilds a PrimitiveContract of joint arrays from the reader and returns it, never null. If
    /// obj already has a Value, the elements read here are appended after it rather than replacing
    /// it.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, so the loop
        // consumes exactly this object's fields.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 carries the array elements. Any other field number falls through to the skip
            // branch, so unknown data from other writers is tolerated.
            if (num == 1)
            {
                // The container is created only when the first field arrives. This keeps the
                // caller's instance when one was supplied.
                if (obj == null)
                {
                    object _bclInst = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>();
                    // NoteObject registers the new instance with the reader before its contents
                    // are read, so reference tracking in the reader can refer back to it.
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>)_bclInst;
                }
                // The current array is captured before reading so the merge below can keep its
                // elements in front of the new ones.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[] value = obj.Value;
                var _additional = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>();
                // Despite its name, this first holds the current field number (1 here), which the
                // loop condition uses to keep reading while the next header repeats the same
                // field. It is reused for the old array length afterwards.
                int _origLength = reader.FieldNumber;
                // The loop body runs at least once because a field 1 header has already been
                // consumed. It then continues through consecutive field 1 entries until a
                // different field number or the end of the message.
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read by the PersistentData overload with a null seed, so a
                    // fresh object is produced. The cast throws InvalidCastException if that
                    // object is not a joint.
                    _additional.Add((Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(_origLength));
                // A missing existing array counts as length 0, so the merge works the same whether
                // or not obj held data before.
                num = ((value == null) ? 0 : value.Length);
                _origLength = num;
                // The merged array is sized old plus new. For example, an existing Value of 2
                // elements and 3 read here gives length 5.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[] array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[num + _additional.Count];
                if (_origLength != 0)
                {
                    // The old elements go to indices 0 and up. With the example above that is
                    // indices 0 and 1.
                    value.CopyTo(array, 0);
                }
                // New elements start right after the old ones. With the example above they land at
                // indices 2 to 4. If field 1 appears in two separate runs, each run appends again
                // the same way.
                _additional.CopyTo(array, _origLength);
                if (array != null)
                {
                    obj.Value = array;
                }
            }
            else
            {
                // The container is still created for a non-element field, so a message with only
                // unknown fields yields an empty wrapper rather than null.
                if (obj == null)
                {
                    object _bclInst2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst2, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>)_bclInst2;
                }
                // SkipField discards the payload according to its wire type, leaving the reader
                // positioned at the next header.
                reader.SkipField();
            }
        }
        // Input with no fields at all (an empty sub-message) still produces a registered, fresh
        // container, so callers never get null back.
        if (obj == null)
        {
            object _bclInst3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>();
            global::ProtoBuf.ProtoReader.NoteObject(_bclInst3, reader);
            obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>)_bclInst3;
        }
        return obj;
    }

    /// <summary>
    /// Writes each list element as a field 1 length-delimited sub-message, in list order. An empty
    /// list writes nothing.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint> obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The check is for the exact type, so a class derived from List is rejected by
        // ThrowUnexpectedSubtype instead of being written as a plain list.
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint item in obj)
        {
            // WireType.String is protobuf's length-delimited type. This matches the StartSubItem
            // and EndSubItem pair that frames the element's bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // The element body is written by the PersistentData overload. The matching Read
            // overloads read it back through the same base type.
            Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads field 1 entries into a List and returns it, never null. Elements are added to the end
    /// of an existing list instead of replacing its contents, with no array rebuilding needed.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint> obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    object _bclInst = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst, reader);
                    obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>)_bclInst;
                }
                // This holds the current field number, not a length. The loop keeps going while
                // the next header is the same field.
                int origLength = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read from a null seed by the PersistentData overload and
                    // cast to the joint type. A mismatched type throws on the cast.
                    obj.Add((Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(origLength));
            }
            else
            {
                if (obj == null)
                {
                    object _bclInst2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst2, reader);
                    obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>)_bclInst2;
                }
                // Fields other than 1 are skipped, but the list is still created first so the
                // result is never null.
                reader.SkipField();
            }
        }
        // An empty message still returns a new, registered empty list.
        if (obj == null)
        {
            object _bclInst3 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>();
            global::ProtoBuf.ProtoReader.NoteObject(_bclInst3, reader);
            obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>)_bclInst3;
        }
        return obj;
    }

    /// <summary>
    /// Writes the array inside a PrimitiveContract as field 1 entries. A null Value returns before
    /// anything is written, so the wrapper's message is empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>), obj.GetType());
        }
        // With no Value the method writes no fields. Reading that back leaves the wrapper's Value
        // untouched by the read loop.
        if (obj.Value == null)
        {
            return;
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[] value = obj.Value;
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce item in value)
        {
            // Null slots are skipped, so they do not survive a round trip. For example, [a, null,
            // b] is written as two entries and reads back as [a, b].
            if (item != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Same merge-on-read scheme as the joint array reader. The constant force elements read here
    /// are appended after any existing Value in a newly sized array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    object _bclInst = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>)_bclInst;
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[] value = obj.Value;
                var _additional = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>();
                // This starts as the current field number for TryReadFieldHeader and then becomes
                // the old array length at the merge step.
                int _origLength = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    _additional.Add((Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(_origLength));
                // The existing length defaults to 0 when Value is null, which makes the new array
                // exactly the count read here.
                num = ((value == null) ? 0 : value.Length);
                _origLength = num;
                Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[] array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[num + _additional.Count];
                if (_origLength != 0)
                {
                    value.CopyTo(array, 0);
                }
                // Appended elements start at the old length. For example, 1 existing element and 2
                // new ones yields indices 0, then 1 and 2.
                _additional.CopyTo(array, _origLength);
                if (array != null)
                {
                    obj.Value = array;
                }
            }
            else
            {
                if (obj == null)
                {
                    object _bclInst2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst2, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>)_bclInst2;
                }
                // Non-element fields are discarded after the container exists, so unknown data
                // does not stop the read.
                reader.SkipField();
            }
        }
        if (obj == null)
        {
            object _bclInst3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>();
            global::ProtoBuf.ProtoReader.NoteObject(_bclInst3, reader);
            obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>)_bclInst3;
        }
        return obj;
    }

    /// <summary>
    /// Writes every list item as a field 1 sub-message in list order, after the exact-type check.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce item in obj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends the constant force elements read from consecutive field 1 entries to the list,
    /// creating and registering the list when obj is null.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce> obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    object _bclInst = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst, reader);
                    obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>)_bclInst;
                }
                int origLength = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null seed makes the PersistentData reader create each element. The cast
                    // ties the result to the list's element type.
                    obj.Add((Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(origLength));
            }
            else
            {
                if (obj == null)
                {
                    object _bclInst2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst2, reader);
                    obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>)_bclInst2;
                }
                reader.SkipField();
            }
        }
        // When the message had no fields, a new empty list is returned so callers need no null
        // check.
        if (obj == null)
        {
            object _bclInst3 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>();
            global::ProtoBuf.ProtoReader.NoteObject(_bclInst3, reader);
            obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>)_bclInst3;
        }
        return obj;
    }

    /// <summary>
    /// Writes the 2D constant force array as field 1 entries. A null Value writes nothing, and null
    /// elements are left out.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>), obj.GetType());
        }
        if (obj.Value == null)
        {
            return;
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[] value = obj.Value;
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D item in value)
        {
            // Skipping nulls shortens the stored sequence. The reader therefore gets only the
            // non-null elements, in their original relative order.
            if (item != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads 2D constant force elements and appends them after any existing Value, following the
    /// same steps as the other array readers.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    object _bclInst = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>)_bclInst;
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[] value = obj.Value;
                var _additional = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>();
                int _origLength = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    _additional.Add((Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(_origLength));
                // The old length is taken from the captured array, not from obj.Value, so the
                // merge uses the contents present before this run of entries.
                num = ((value == null) ? 0 : value.Length);
                _origLength = num;
                // The merged size is the old length plus the new count. For example, 0 old and 4
                // new gives a 4-element array.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[] array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[num + _additional.Count];
                if (_origLength != 0)
                {
                    value.CopyTo(array, 0);
                }
                _additional.CopyTo(array, _origLength);
                if (array != null)
                {
                    obj.Value = array;
                }
            }
            else
            {
                if (obj == null)
                {
                    object _bclInst2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst2, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>)_bclInst2;
                }
                // Any other field is skipped once the wrapper exists, which keeps the result
                // non-null.
                reader.SkipField();
            }
        }
        if (obj == null)
        {
            object _bclInst3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>();
            global::ProtoBuf.ProtoReader.NoteObject(_bclInst3, reader);
            obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>)_bclInst3;
        }
        return obj;
    }

    /// <summary>
    /// Writes the 2D constant force list element by element, each framed as a length-delimited
    /// field 1 sub-message.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D item in obj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Adds each 2D constant force read from field 1 entries to the list, reusing a list passed in
    /// by the caller.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D> obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    object _bclInst = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst, reader);
                    obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>)_bclInst;
                }
                // The loop continues only while the next header has this same field number. A
                // different field ends the run and returns control to the outer loop.
                int origLength = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    obj.Add((Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(origLength));
            }
            else
            {
                if (obj == null)
                {
                    object _bclInst2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst2, reader);
                    obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>)_bclInst2;
                }
                reader.SkipField();
            }
        }
        // An empty message still yields a registered empty list.
        if (obj == null)
        {
            object _bclInst3 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>();
            global::ProtoBuf.ProtoReader.NoteObject(_bclInst3, reader);
            obj = (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>)_bclInst3;
        }
        return obj;
    }

    /// <summary>
    /// Writes the content size fitter array inside the wrapper as field 1 entries. A null Value
    /// writes nothing, and null elements are omitted.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>), obj.GetType());
        }
        if (obj.Value == null)
        {
            return;
        }
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[] value = obj.Value;
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter item in value)
        {
            if (item != null)
            {
                // Each entry's header is written first, and the element is then framed by
                // StartSubItem and EndSubItem so its length is recorded.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads content size fitter elements and appends them after the wrapper's existing Value, with
    /// the same null-safe sizing as the other array readers.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]> obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    object _bclInst = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>)_bclInst;
                }
                // The existing array is read before the elements so the merge can place its items
                // first.
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[] value = obj.Value;
                var _additional = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>();
                int _origLength = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    _additional.Add((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter)Read((Battlehub.RTSaveLoad.PersistentData)null, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(_origLength));
                num = ((value == null) ? 0 : value.Length);
                _origLength = num;
                // The new array holds old plus new elements. For example, 3 existing and 1 read
                // gives length 4, with the new element at index 3.
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[] array = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[num + _additional.Count];
                if (_origLength != 0)
                {
                    value.CopyTo(array, 0);
                }
                _additional.CopyTo(array, _origLength);
                if (array != null)
                {
                    obj.Value = array;
                }
            }
            else
            {
                if (obj == null)
                {
                    object _bclInst2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>();
                    global::ProtoBuf.ProtoReader.NoteObject(_bclInst2, reader);
                    obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>)_bclInst2;
                }
                reader.SkipField();
            }
        }
        // A message with no fields still gets a new, registered wrapper.
        if (obj == null)
        {
            object _bclInst3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>();
            global::ProtoBuf.ProtoReader.NoteObject(_bclInst3, reader);
            obj = (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>)_bclInst3;
        }
        return obj;
    }

    /// <summary>
    /// Writes each content size fitter in the list as a field 1 sub-message, after rejecting any
    /// container that is not exactly a List of that type.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter> obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>), obj.GetType());
        }
        // Items go out in list order. A list reader appends them back in the same order.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter item in obj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
