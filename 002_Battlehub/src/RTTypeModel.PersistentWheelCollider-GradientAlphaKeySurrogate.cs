/*
 * Turns wheel collider, 2D wheel joint, wind zone and world anchor collections, plus gradient
 * alpha keys, into protobuf fields and back, through static Write and Read overloads on
 * RTTypeModel that are chosen by parameter type. Each collection is encoded as repeated field 1,
 * with one length-delimited sub-message per element. The PersistentData overloads handle each
 * element's body, and the readers cast the result back to the element type. Arrays travel inside a
 * PrimitiveContract wrapper and are rebuilt by appending to any array already in the wrapper,
 * while lists are filled in place. Every reader loops over field headers until the reader reports
 * zero, skips unknown fields, and returns a new registered object when the input holds nothing it
 * knows. Each writer and its reader must keep the same field numbers and wire types.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Fills the given wheel collider list, or a new one when value is null, from every field-1
    /// element in the current message. Entries already in the list stay, and decoded ones are
    /// appended after them in stream order.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider> value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the current message or stream, and that ends
        // the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The list is created and registered with NoteObject before any element is
                    // read, so the reader's object tracking sees the container ahead of its
                    // children.
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider>(); ProtoReader.NoteObject(value, source); }
                    // The field number is kept so the do-while below can keep consuming
                    // consecutive headers with that same number as one run of elements.
                    int num = source.FieldNumber;
                    do
                    {
                        // StartSubItem and EndSubItem must bracket each element so the nested read
                        // stops at the end of that element's length-delimited bytes.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The body is read through the PersistentData overload with no existing
                        // instance, and the result is cast to the concrete type. Data of another
                        // type would make this cast throw InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        value.Add(tmp);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    // Unknown fields are skipped, but the list is still created, so a stream
                    // holding only unknown fields returns an empty list.
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // Empty input reaches this point with value still null. A fresh, registered empty list is
        // returned instead of null, so callers get a list in every case.
        if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a 2D wheel joint array held in a PrimitiveContract as repeated field 1. A null array
    /// writes nothing, and null elements are passed over, so an array of [a, null, b] is read back
    /// as [a, b].
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]> obj, ProtoWriter dest)
    {
        // The exact runtime type must match. A subclass of the wrapper throws through
        // ThrowUnexpectedSubtype instead of being written.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[] value = obj.Value;
        // A null array emits no fields at all, which the reader cannot tell apart from an empty
        // array.
        if (value == null) return;
        for (int i = 0; i < value.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D val = value[i];
            if (val != null)
            {
                // WireType.String marks a length-delimited field, and the StartSubItem/EndSubItem
                // pair frames the element body as one such field.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                // The body is written through the PersistentData overload, the counterpart of the
                // cast read in the matching Read.
                Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Rebuilds the wheel joint array in a PrimitiveContract by collecting each run of field-1
    /// elements and appending that run to the array the wrapper already holds.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]>(); ProtoReader.NoteObject(value, source); }
                    // The current array is kept so that elements from an earlier run, or ones
                    // already in a passed-in wrapper, are carried into the new array.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[] oldVal = value.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[] newVal;
                    // Elements are gathered in a list first because the final count is not known
                    // until the run of matching headers ends.
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D> toAdd = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>();
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        toAdd.Add(tmp);
                    } while (source.TryReadFieldHeader(num));
                    // Worked example: if the wrapper holds 2 joints and the run has 3, oldLen is 2
                    // and num becomes 5. The old joints fill indexes 0 and 1, and the new ones
                    // fill 2 to 4.
                    int oldLen = oldVal == null ? 0 : oldVal.Length;
                    // Here num is reused as the new array length. The field number is no longer
                    // needed once the run has ended.
                    num = oldLen + toAdd.Count;
                    newVal = new Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[num];
                    // With no old array, only toAdd is copied, starting at index 0.
                    if (oldLen != 0) oldVal.CopyTo(newVal, 0);
                    toAdd.CopyTo(newVal, oldLen);
                    newVal = newVal;
                    // Value is replaced by the new array. A reference held to the old array does
                    // not see the appended elements.
                    if (newVal != null) { value.Value = newVal; }
                    break;

                default:
                    // As in the list readers, the wrapper is created even when only unknown fields
                    // arrive.
                    if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // Input with no fields yields a new registered wrapper, never null.
        if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a 2D wheel joint list as repeated field 1. This writer has no null-array or
    /// null-element branch like the array writer's; every entry gets its own field-1 header.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>), obj.GetType());
        }
        // Entries are written in list order, and the list reader keeps that order by appending.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D val in ((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>)obj))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads 2D wheel joints with the same scheme as the wheel collider list reader. It appends to
    /// value or to a new list, and returns an empty list for empty input.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The list is created and registered before its first element, as in the other
                    // readers.
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>(); ProtoReader.NoteObject(value, source); }
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The element is decoded through the PersistentData overload and cast to
                        // the joint type.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        value.Add(tmp);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // The result is non-null for empty input as well.
        if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes wind zones with the same framing as the joint array writer: field 1 per element,
    /// nothing for a null array, and null entries passed over.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[] value = obj.Value;
        if (value == null) return;
        for (int i = 0; i < value.Length; i++)
        {
            // Only non-null entries get a header, so the element count on the wire can be lower
            // than value.Length.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone val = value[i];
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Reads wind zone arrays in the same way as the joint array reader, appending each run of
    /// field-1 elements to the wrapper's current array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]>(); ProtoReader.NoteObject(value, source); }
                    // The existing array is the base that this run is appended to.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[] oldVal = value.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[] newVal;
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone> toAdd = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>();
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The cast to PersistentWindZone requires the sub-message to decode as
                        // that type.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        toAdd.Add(tmp);
                    } while (source.TryReadFieldHeader(num));
                    // For example, a first run of 4 wind zones into an empty wrapper gives oldLen
                    // 0 and a 4-element array. If an unknown field then interrupts and a run of 1
                    // follows, oldLen is 4 and the result has 5 elements.
                    int oldLen = oldVal == null ? 0 : oldVal.Length;
                    num = oldLen + toAdd.Count;
                    newVal = new Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[num];
                    if (oldLen != 0) oldVal.CopyTo(newVal, 0);
                    toAdd.CopyTo(newVal, oldLen);
                    newVal = newVal;
                    // Each run replaces Value with a larger array that holds every element read so
                    // far.
                    if (newVal != null) { value.Value = newVal; }
                    break;

                default:
                    if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // A wrapper is returned even when the stream held no fields.
        if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a wind zone list with one field-1 sub-message per entry, in list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone val in ((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>)obj))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads wind zones and appends them after any entries already in value.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>(); ProtoReader.NoteObject(value, source); }
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone tmp = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // Decoded zones are added in the order they appear in the stream.
                        value.Add(tmp);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // Empty input gives a new empty list, not null.
        if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a world anchor array with the same framing as the other array writers: field 1 per
    /// non-null element.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[] value = obj.Value;
        // A null array produces no output.
        if (value == null) return;
        for (int i = 0; i < value.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor val = value[i];
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Reads world anchors. Value is replaced by a new, longer array each time a run of field-1
    /// elements ends.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]>(); ProtoReader.NoteObject(value, source); }
                    Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[] oldVal = value.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[] newVal;
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor> toAdd = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>();
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor tmp = (Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        toAdd.Add(tmp);
                    } while (source.TryReadFieldHeader(num));
                    // An old array of 1 anchor plus a run of 2 gives a 3-element array with the
                    // old anchor first.
                    int oldLen = oldVal == null ? 0 : oldVal.Length;
                    num = oldLen + toAdd.Count;
                    newVal = new Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[num];
                    if (oldLen != 0) oldVal.CopyTo(newVal, 0);
                    toAdd.CopyTo(newVal, oldLen);
                    newVal = newVal;
                    if (newVal != null) { value.Value = newVal; }
                    break;

                default:
                    if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a world anchor list with one field-1 sub-message per entry, in list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>), obj.GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor val in ((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>)obj))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads world anchors and appends each decoded anchor to value or to a new list.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>(); ProtoReader.NoteObject(value, source); }
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor tmp = (Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        value.Add(tmp);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a gradient alpha key as two optional Fixed32 floats: alpha as field 1 and time as
    /// field 2, each taking 4 bytes after its header.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate), obj.GetType());
        }
        {
            float val = obj.alpha;
            // A value equal to 0f is omitted. Because -0f == 0f, negative zero is omitted too,
            // while NaN compares unequal and is written.
            if (val != 0f)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // time is handled on its own, so a key with alpha 0 and time 0.5 writes only field 2.
            float val = obj.time;
            if (val != 0f)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads a gradient alpha key, setting alpha and time from fields 1 and 2 in whatever order
    /// they appear. If a field repeats, the later value overwrites the earlier one.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Each case creates the key lazily, so whichever field arrives first creates
                    // and registers it.
                    if (value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate(); ProtoReader.NoteObject(value, source); }
                    // ReadSingle reads the 4-byte Fixed32 float that the writer produced.
                    float tmpalpha = source.ReadSingle();
                    value.alpha = tmpalpha;
                    break;
                case 2:
                    if (value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate(); ProtoReader.NoteObject(value, source); }
                    float tmptime = source.ReadSingle();
                    value.time = tmptime;
                    break;
                default:
                    // Unknown fields are skipped, but the key is still created.
                    if (value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // When neither field was written, as for a key with alpha 0 and time 0, no object exists
        // yet. A new one is returned, and its initial values stand in for the omitted zeros.
        if (value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
