/*
 * Converts bounds, four-component vector and network-view-ID surrogates to and from protobuf-net's
 * wire format, for single values, for arrays held in a PrimitiveContract and for generic lists.
 * Collection writers emit each element as a repeated, length-prefixed field 1 and hand it to that
 * element type's Write. Collection readers gather runs of field 1, build each element with that
 * type's Read, and append them to what the target already holds. Element readers loop over field
 * headers, create the target on the first field and register it with NoteObject, and skip unknown
 * fields. Every Read here returns a non-null object, and every StartSubItem is paired with an
 * EndSubItem on the same reader or writer.
 */
using Battlehub.RTSaveLoad.UnityEngineNS;
using System.Collections.Generic;
using UnityEngine;

public sealed partial class RTTypeModel
{
    /// <summary>
    /// Fills s from the message at the reader's position, or creates a surrogate if s is null, and
    /// returns it. Fields 1 to 5 are Vector3 sub-messages for center, extents, max, min and size,
    /// read by the Vector3 overload. They are assigned in the order they arrive, and a repeated
    /// field overwrites the earlier value.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate s, ProtoBuf.ProtoReader r)
    {
        int num;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
        // which ends the loop.
        while ((num = r.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken t;
            UnityEngine.Vector3 value;
            switch (num)
            {
            case 1:
            {
                // The surrogate is created only once a field arrives, and each case repeats this
                // check because the first field can have any number.
                if (s == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate boundsSurrogate = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate();
                    // The new surrogate is registered with the reader as soon as it exists, before
                    // any nested sub-item for it is read.
                    ProtoBuf.ProtoReader.NoteObject(boundsSurrogate, r);
                    s = boundsSurrogate;
                }
                // The current center is passed in as the starting value so the Vector3 reader can
                // merge into it. Vector3 is a struct, so the result must be assigned back through
                // the setter.
                UnityEngine.Vector3 center = s.center;
                // The center is a nested length-delimited message, and EndSubItem returns the
                // reader to the enclosing bounds message. Both calls must wrap the nested Read.
                t = ProtoBuf.ProtoReader.StartSubItem(r);
                UnityEngine.Vector3 vector = Read(center, r);
                ProtoBuf.ProtoReader.EndSubItem(t, r);
                value = vector;
                s.center = value;
                break;
            }
            case 2:
            {
                if (s == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate boundsSurrogate2 = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate();
                    ProtoBuf.ProtoReader.NoteObject(boundsSurrogate2, r);
                    s = boundsSurrogate2;
                }
                // Field 2 uses the same merge-and-assign-back pattern as center, here for extents.
                UnityEngine.Vector3 extents = s.extents;
                t = ProtoBuf.ProtoReader.StartSubItem(r);
                UnityEngine.Vector3 vector2 = Read(extents, r);
                ProtoBuf.ProtoReader.EndSubItem(t, r);
                value = vector2;
                s.extents = value;
                break;
            }
            case 3:
            {
                if (s == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate boundsSurrogate3 = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate();
                    ProtoBuf.ProtoReader.NoteObject(boundsSurrogate3, r);
                    s = boundsSurrogate3;
                }
                // Field 3 holds max, read as a nested Vector3 merged into the current value.
                UnityEngine.Vector3 max = s.max;
                t = ProtoBuf.ProtoReader.StartSubItem(r);
                UnityEngine.Vector3 vector3 = Read(max, r);
                ProtoBuf.ProtoReader.EndSubItem(t, r);
                value = vector3;
                s.max = value;
                break;
            }
            case 4:
            {
                if (s == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate boundsSurrogate4 = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate();
                    ProtoBuf.ProtoReader.NoteObject(boundsSurrogate4, r);
                    s = boundsSurrogate4;
                }
                // Field 4 holds min, read the same way.
                UnityEngine.Vector3 min = s.min;
                t = ProtoBuf.ProtoReader.StartSubItem(r);
                UnityEngine.Vector3 vector4 = Read(min, r);
                ProtoBuf.ProtoReader.EndSubItem(t, r);
                value = vector4;
                s.min = value;
                break;
            }
            case 5:
            {
                if (s == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate boundsSurrogate5 = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate();
                    ProtoBuf.ProtoReader.NoteObject(boundsSurrogate5, r);
                    s = boundsSurrogate5;
                }
                // Field 5 holds size. Whatever the surrogate's setters do with the other fields,
                // the value arriving last is the one passed last.
                UnityEngine.Vector3 size = s.size;
                t = ProtoBuf.ProtoReader.StartSubItem(r);
                UnityEngine.Vector3 vector5 = Read(size, r);
                ProtoBuf.ProtoReader.EndSubItem(t, r);
                value = vector5;
                s.size = value;
                break;
            }
            default:
                // Unknown field numbers still force the surrogate into existence, so a message
                // holding only unknown fields yields an object rather than null.
                if (s == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate boundsSurrogate6 = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate();
                    ProtoBuf.ProtoReader.NoteObject(boundsSurrogate6, r);
                    s = boundsSurrogate6;
                }
                // SkipField consumes the unknown field according to its wire type, so the fields
                // after it still line up.
                r.SkipField();
                break;
            }
        }
        // A zero-length message has no fields, and this block still produces a fresh, registered
        // surrogate instead of returning null.
        if (s == null)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate boundsSurrogate7 = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate();
            ProtoBuf.ProtoReader.NoteObject(boundsSurrogate7, r);
            s = boundsSurrogate7;
        }
        return s;
    }
    /// <summary>
    /// Writes a bounds array wrapped in a PrimitiveContract as repeated field 1, with each element
    /// as a length-prefixed sub-message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]> m, ProtoBuf.ProtoWriter w)
    {
        // Only the exact closed generic type is accepted, and a subclass is rejected through
        // ThrowUnexpectedSubtype before anything is written.
        if (m.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]>), m.GetType());
        }
        Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[] value = m.Value;
        // A null array writes no fields at all, so on reading, Value is not assigned and keeps
        // what the contract already had.
        if (value == null)
        {
            return;
        }
        BoundsSurrogate[] array = value;
        foreach (BoundsSurrogate boundsSurrogate in array)
        {
            // Null elements are left out, so [a, null, b] is written as two entries and reads back
            // as a two-element array.
            if (boundsSurrogate != null)
            {
                // WireType.String marks the field as length-delimited, which StartSubItem and
                // EndSubItem produce.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(boundsSurrogate, w);
                Write(boundsSurrogate, w);
                ProtoBuf.ProtoWriter.EndSubItem(token, w);
            }
        }
    }
    /// <summary>
    /// Reads a PrimitiveContract of bounds surrogates. Elements from field 1 are appended to the
    /// existing Value array rather than replacing it, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]> m, ProtoBuf.ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (m == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject(primitiveContract, r);
                    m = primitiveContract;
                }
                Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[] value = m.Value;
                List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>();
                // num2 first holds the current field number. TryReadFieldHeader consumes the next
                // header only if it has that number, so the do-while collects one unbroken run of
                // field 1 entries.
                int num2 = r.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    // Passing null makes the element reader create a new surrogate for each entry.
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate item = Read(default(Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate), r);
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                    list.Add(item);
                }
                while (r.TryReadFieldHeader(num2));
                BoundsSurrogate[] array = null;
                BoundsSurrogate[] array2 = value;
                int num3;
                // A null existing array counts as length zero, so the merged array then holds only
                // the new entries.
                if (value != null)
                {
                    num3 = array2.Length;
                }
                else
                {
                    num3 = 0;
                }
                // num2 now holds the old length. For example, with 2 existing elements and 3 new
                // ones, the new array has length 5: the old ones go to indexes 0 and 1 and the new
                // ones to 2 through 4.
                num2 = num3;
                array = new BoundsSurrogate[num2 + list.Count];
                if (num2 != 0)
                {
                    value.CopyTo(array, 0);
                }
                // The new elements are copied after the old ones. If field 1 appears in two
                // separate runs, the second run is appended after the first in the same way.
                list.CopyTo(array, num2);
                Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[] array3 = array;
                array = array3;
                if (array != null)
                {
                    m.Value = array3;
                }
            }
            else
            {
                // A field other than 1 still creates the contract, and the field's data is
                // skipped.
                if (m == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]> primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject(primitiveContract2, r);
                    m = primitiveContract2;
                }
                r.SkipField();
            }
        }
        // With no fields at all, a new contract is returned and its Value is not assigned here.
        if (m == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]> primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]>();
            ProtoBuf.ProtoReader.NoteObject(primitiveContract3, r);
            m = primitiveContract3;
        }
        return m;
    }
    /// <summary>
    /// Writes a bounds list as repeated field 1 sub-messages in list order. Unlike the array
    /// writer, it has no null check on items before passing them on.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate> l, ProtoBuf.ProtoWriter w)
    {
        // The exact List type is required, and a subclass of List is rejected.
        if (l.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>), l.GetType());
        }
        foreach (BoundsSurrogate item in l)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, w);
            Write(item, w);
            ProtoBuf.ProtoWriter.EndSubItem(token, w);
        }
    }
    /// <summary>
    /// Reads bounds surrogates into l, or into a new registered list if l is null. Items are
    /// appended, so a list already holding 2 items ends with 5 after 3 entries are read.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate> l, ProtoBuf.ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (l == null)
                {
                    List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>();
                    ProtoBuf.ProtoReader.NoteObject(list, r);
                    l = list;
                }
                if (l == null)
                {
                    l = new List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>();
                }
                // As in the array reader, this loop consumes consecutive headers with the same
                // field number and stops at any other field or at the end.
                int num2 = r.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate item = Read(default(Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate), r);
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                    l.Add(item);
                }
                while (r.TryReadFieldHeader(num2));
            }
            else
            {
                // Fields other than 1 are skipped, but they still cause the list to be created.
                if (l == null)
                {
                    List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate> list2 = new List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>();
                    ProtoBuf.ProtoReader.NoteObject(list2, r);
                    l = list2;
                }
                r.SkipField();
            }
        }
        // An empty message returns a new empty list, never null.
        if (l == null)
        {
            List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate> list3 = new List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>();
            ProtoBuf.ProtoReader.NoteObject(list3, r);
            l = list3;
        }
        return l;
    }
    /// <summary>
    /// Writes a Vector4Surrogate as up to four Fixed32 floats. The field numbers are w = 1, x = 2,
    /// y = 3 and z = 4, so w comes before x on the wire and the reader must use the same mapping.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate v, ProtoBuf.ProtoWriter w)
    {
        if (v.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate), v.GetType());
        }
        float w2 = v.w;
        // Components equal to 0f are not written, and -0f compares equal to 0f, so it is dropped
        // too. A vector (0, 0, 0, 0) becomes an empty message, while NaN is not equal to zero and
        // is written.
        if (w2 != 0f)
        {
            // Fixed32 stores each float in four bytes, and ReadSingle in the reader expects
            // exactly that encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, w);
            ProtoBuf.ProtoWriter.WriteSingle(w2, w);
        }
        float x = v.x;
        if (x != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, w);
            ProtoBuf.ProtoWriter.WriteSingle(x, w);
        }
        float y = v.y;
        if (y != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, w);
            ProtoBuf.ProtoWriter.WriteSingle(y, w);
        }
        float z = v.z;
        if (z != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, w);
            ProtoBuf.ProtoWriter.WriteSingle(z, w);
        }
    }
    /// <summary>
    /// Reads into v, or into a new registered surrogate if v is null, mapping field 1 to w, 2 to x,
    /// 3 to y and 4 to z. A component whose field is absent is left as it was.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate v, ProtoBuf.ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0)
        {
            float num2;
            switch (num)
            {
            case 1:
                if (v == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate vector4Surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate();
                    ProtoBuf.ProtoReader.NoteObject(vector4Surrogate, r);
                    v = vector4Surrogate;
                }
                // Each case reads one single-precision float and assigns it straight away, so a
                // repeated field number keeps its last value.
                num2 = r.ReadSingle();
                v.w = num2;
                break;
            case 2:
                if (v == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate vector4Surrogate2 = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate();
                    ProtoBuf.ProtoReader.NoteObject(vector4Surrogate2, r);
                    v = vector4Surrogate2;
                }
                num2 = r.ReadSingle();
                v.x = num2;
                break;
            case 3:
                if (v == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate vector4Surrogate3 = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate();
                    ProtoBuf.ProtoReader.NoteObject(vector4Surrogate3, r);
                    v = vector4Surrogate3;
                }
                num2 = r.ReadSingle();
                v.y = num2;
                break;
            case 4:
                if (v == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate vector4Surrogate4 = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate();
                    ProtoBuf.ProtoReader.NoteObject(vector4Surrogate4, r);
                    v = vector4Surrogate4;
                }
                num2 = r.ReadSingle();
                v.z = num2;
                break;
            default:
                // Unknown fields create the surrogate and are then skipped according to their wire
                // type.
                if (v == null)
                {
                    Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate vector4Surrogate5 = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate();
                    ProtoBuf.ProtoReader.NoteObject(vector4Surrogate5, r);
                    v = vector4Surrogate5;
                }
                r.SkipField();
                break;
            }
        }
        // An all-zero vector is written as an empty message, so it reads back through this block
        // as a fresh surrogate with no component assigned.
        if (v == null)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate vector4Surrogate6 = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate();
            ProtoBuf.ProtoReader.NoteObject(vector4Surrogate6, r);
            v = vector4Surrogate6;
        }
        return v;
    }
    /// <summary>
    /// Writes a Vector4Surrogate array as repeated length-prefixed field 1 entries, using the same
    /// layout as the bounds array writer.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]> m, ProtoBuf.ProtoWriter w)
    {
        if (m.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]>))
        {
            // Subclasses of this exact PrimitiveContract type are rejected before any output.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]>), m.GetType());
        }
        Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[] value = m.Value;
        // A null Value produces no output, and reading it back leaves the target's Value
        // unassigned.
        if (value == null)
        {
            return;
        }
        Vector4Surrogate[] array = value;
        foreach (Vector4Surrogate vector4Surrogate in array)
        {
            // Null entries are skipped, so the array read back holds only the non-null vectors, in
            // their original order.
            if (vector4Surrogate != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(vector4Surrogate, w);
                Write(vector4Surrogate, w);
                ProtoBuf.ProtoWriter.EndSubItem(token, w);
            }
        }
    }
    /// <summary>
    /// Appends Vector4Surrogate entries from field 1 to the contract's existing array and skips
    /// other fields.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]> m, ProtoBuf.ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (m == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject(primitiveContract, r);
                    m = primitiveContract;
                }
                Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[] value = m.Value;
                List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>();
                // The field number is captured so that only directly following field 1 entries
                // join this batch.
                int num2 = r.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    // Each entry starts from null and is built fresh by the Vector4Surrogate
                    // reader.
                    Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate item = Read(default(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate), r);
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                    list.Add(item);
                }
                while (r.TryReadFieldHeader(num2));
                Vector4Surrogate[] array = null;
                Vector4Surrogate[] array2 = value;
                int num3;
                if (value != null)
                {
                    num3 = array2.Length;
                }
                else
                {
                    num3 = 0;
                }
                // The merged size is the old length plus the new count. For example, a null Value
                // and 4 entries give a 4-element array holding only the new entries.
                num2 = num3;
                array = new Vector4Surrogate[num2 + list.Count];
                if (num2 != 0)
                {
                    value.CopyTo(array, 0);
                }
                // New entries start right after the copied old ones, so the old elements keep
                // their indexes.
                list.CopyTo(array, num2);
                Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[] array3 = array;
                array = array3;
                if (array != null)
                {
                    m.Value = array3;
                }
            }
            else
            {
                // Other fields are skipped after making sure the contract exists.
                if (m == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]> primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject(primitiveContract2, r);
                    m = primitiveContract2;
                }
                r.SkipField();
            }
        }
        // A contract is still returned when the message has no fields.
        if (m == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]> primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]>();
            ProtoBuf.ProtoReader.NoteObject(primitiveContract3, r);
            m = primitiveContract3;
        }
        return m;
    }
    /// <summary>
    /// Writes each list item as a field 1 sub-message, in list order.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate> l, ProtoBuf.ProtoWriter w)
    {
        if (l.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>), l.GetType());
        }
        foreach (Vector4Surrogate item in l)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, w);
            Write(item, w);
            ProtoBuf.ProtoWriter.EndSubItem(token, w);
        }
    }
    /// <summary>
    /// Reads Vector4Surrogate entries and appends them to l, or to a new registered list. The
    /// list's existing contents are kept.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate> l, ProtoBuf.ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (l == null)
                {
                    List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>();
                    ProtoBuf.ProtoReader.NoteObject(list, r);
                    l = list;
                }
                if (l == null)
                {
                    l = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>();
                }
                // Entries are read in runs of consecutive field 1 headers, and each is wrapped in
                // its own sub-item.
                int num2 = r.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate item = Read(default(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate), r);
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                    l.Add(item);
                }
                while (r.TryReadFieldHeader(num2));
            }
            else
            {
                // Non-matching fields create the list if needed and are then skipped.
                if (l == null)
                {
                    List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate> list2 = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>();
                    ProtoBuf.ProtoReader.NoteObject(list2, r);
                    l = list2;
                }
                r.SkipField();
            }
        }
        // An empty message yields a new empty list.
        if (l == null)
        {
            List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate> list3 = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>();
            ProtoBuf.ProtoReader.NoteObject(list3, r);
            l = list3;
        }
        return l;
    }
    /// <summary>
    /// After the exact-type check, nothing is written, so every NetworkViewIDSurrogate serializes
    /// as an empty message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate v, ProtoBuf.ProtoWriter w)
    {
        if (v.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate), v.GetType());
        }
    }
    /// <summary>
    /// Returns v, or a new registered surrogate, after skipping every field whatever its number, so
    /// no data from the stream is stored on it.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate v, ProtoBuf.ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0)
        {
            // Any field at all creates the surrogate before it is skipped.
            if (v == null)
            {
                Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate networkViewIDSurrogate = new Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate();
                ProtoBuf.ProtoReader.NoteObject(networkViewIDSurrogate, r);
                v = networkViewIDSurrogate;
            }
            r.SkipField();
        }
        // The empty message that the writer produces ends up here and yields a fresh surrogate.
        if (v == null)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate networkViewIDSurrogate2 = new Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate();
            ProtoBuf.ProtoReader.NoteObject(networkViewIDSurrogate2, r);
            v = networkViewIDSurrogate2;
        }
        return v;
    }
    /// <summary>
    /// Each non-null element still gets a field 1 header and a zero-length sub-item. Three non-null
    /// elements therefore write three empty entries and read back as three new surrogates.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]> m, ProtoBuf.ProtoWriter w)
    {
        if (m.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]>), m.GetType());
        }
        Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[] value = m.Value;
        if (value == null)
        {
            return;
        }
        NetworkViewIDSurrogate[] array = value;
        foreach (NetworkViewIDSurrogate networkViewIDSurrogate in array)
        {
            // Null elements are skipped, so they do not survive a round trip.
            if (networkViewIDSurrogate != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(networkViewIDSurrogate, w);
                Write(networkViewIDSurrogate, w);
                ProtoBuf.ProtoWriter.EndSubItem(token, w);
            }
        }
    }
    /// <summary>
    /// Appends one new surrogate per field 1 entry to the existing array, and skips other fields.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]> m, ProtoBuf.ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (m == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject(primitiveContract, r);
                    m = primitiveContract;
                }
                Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[] value = m.Value;
                List<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate>();
                // The loop consumes consecutive headers with this field number, one sub-item each.
                int num2 = r.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(r);
                    // Each entry, usually empty, is turned into a fresh NetworkViewIDSurrogate.
                    Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate item = Read(default(Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate), r);
                    ProtoBuf.ProtoReader.EndSubItem(token, r);
                    list.Add(item);
                }
                while (r.TryReadFieldHeader(num2));
                NetworkViewIDSurrogate[] array = null;
                NetworkViewIDSurrogate[] array2 = value;
                int num3;
                if (value != null)
                {
                    num3 = array2.Length;
                }
                else
                {
                    num3 = 0;
                }
                // With 1 old element and 2 entries, the result has length 3: the old one at index
                // 0 and the new ones at 1 and 2.
                num2 = num3;
                array = new NetworkViewIDSurrogate[num2 + list.Count];
                if (num2 != 0)
                {
                    value.CopyTo(array, 0);
                }
                list.CopyTo(array, num2);
                Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[] array3 = array;
                array = array3;
                if (array != null)
                {
                    m.Value = array3;
                }
            }
            else
            {
                // Other fields still create the contract before they are skipped.
                if (m == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]> primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject(primitiveContract2, r);
                    m = primitiveContract2;
                }
                r.SkipField();
            }
        }
        // A message with no fields yields a new contract.
        if (m == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]> primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]>();
            ProtoBuf.ProtoReader.NoteObject(primitiveContract3, r);
            m = primitiveContract3;
        }
        return m;
    }
    /// <summary>
    /// Writes every list item as an empty field 1 sub-message. The number of entries is all that
    /// this data carries.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate> l, ProtoBuf.ProtoWriter w)
    {
        if (l.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate>))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate>), l.GetType());
        }
        foreach (NetworkViewIDSurrogate item in l)
        {
            // Each item gets its own header and sub-item, so the reader builds one surrogate per
            // item.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, w);
            Write(item, w);
            ProtoBuf.ProtoWriter.EndSubItem(token, w);
        }
    }
}
