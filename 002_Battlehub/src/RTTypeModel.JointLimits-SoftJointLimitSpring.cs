/*
 * Converts Unity joint value types (JointLimits, JointSpring, JointDrive and SoftJointLimitSpring)
 * and arrays and lists of them to and from protobuf wire data, with each type handled by its own
 * Read or Write overload on this partial type model. The struct writers cast to a surrogate class
 * and emit each nonzero float as a Fixed32 field numbered from 1. The struct readers fill a
 * surrogate field by field and cast it back. Array wrappers and lists are written as repeated
 * field 1, each element in its own length-delimited sub-item, and read back by calling the element
 * reader between StartSubItem and EndSubItem. Every reader creates its result on the first field,
 * registers it with NoteObject, and returns an empty instance when the input holds no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Rebuilds a wrapped JointLimits array from repeated field 1 and skips any other field. New
    /// elements are appended after any array the wrapper already holds. For example, an existing
    /// array of 2 followed by a run of 3 entries ends with 5 elements, and the new ones sit at
    /// indices 2 to 4.
    /// </summary>
    static PrimitiveContract<UnityEngine.JointLimits[]> Read(PrimitiveContract<UnityEngine.JointLimits[]> value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The wrapper is created and noted before any element is read, so reference
                    // tracking records it ahead of its children.
                    if (value == null) { value = new PrimitiveContract<UnityEngine.JointLimits[]>(); ProtoReader.NoteObject(value, source); }
                    var old = value.Value;
                    UnityEngine.JointLimits[] arr;
                    // fieldNumber is reused to hold the current header's number, so the do-while
                    // below keeps consuming back-to-back entries with that same number.
                    var list = new List<UnityEngine.JointLimits>(); fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each element is a length-delimited sub-item. The token must go back to
                        // EndSubItem so the reader returns to the outer message's bounds.
                        var tok = ProtoReader.StartSubItem(source);
                        list.Add(Read(default(UnityEngine.JointLimits), source));
                        ProtoReader.EndSubItem(tok, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // fieldNumber is reused again, this time as the copy offset. Array.Resize on a
                    // null array allocates a new one, so a first run of 3 gives a 3-element array.
                    // If field 1 shows up again later in the same message, that run is appended
                    // after the existing elements.
                    var oldLen = old == null ? 0 : old.Length; fieldNumber = oldLen; Array.Resize(ref old, oldLen + list.Count); list.CopyTo(old, fieldNumber);
                    arr = old;
                    if (arr != null) value.Value = arr;
                    // continue moves on to the next header. The default branch's break leaves only
                    // the switch, so both paths return to the loop.
                    continue;
                default:
                    if (value == null) { value = new PrimitiveContract<UnityEngine.JointLimits[]>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // An input with no fields still yields a non-null wrapper whose Value was never set.
        if (value == null) { value = new PrimitiveContract<UnityEngine.JointLimits[]>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a JointLimits list as repeated field 1, with one sub-item per element in list order.
    /// The exact-type check rejects subclasses of List. The value must not be null, because GetType
    /// is called on it, and an empty list writes nothing.
    /// </summary>
    static void Write(List<UnityEngine.JointLimits> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(List<UnityEngine.JointLimits>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<UnityEngine.JointLimits>), value.GetType());
        foreach (var item in (List<UnityEngine.JointLimits>)value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // EndSubItem closes the length-delimited item opened here. Start and end calls must
            // pair one to one around each element.
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads a JointLimits list from repeated field 1. Elements are added to the list passed in, if
    /// there is one, otherwise to a new list. Unknown fields are skipped, and a list is returned
    /// even when the input is empty.
    /// </summary>
    static List<UnityEngine.JointLimits> Read(List<UnityEngine.JointLimits> value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new List<UnityEngine.JointLimits>(); ProtoReader.NoteObject(value, source); }
                    if (value == null) value = new List<UnityEngine.JointLimits>();
                    // The field number is captured so the loop keeps reading while the next header
                    // carries that same number. A different header goes back to the outer switch.
                    var callbackfieldNumber = source.FieldNumber;
                    do
                    {
                        var tok = ProtoReader.StartSubItem(source);
                        // Each element is read starting from a default struct, so values come only
                        // from that element's own sub-item.
                        value.Add(Read(default(UnityEngine.JointLimits), source));
                        ProtoReader.EndSubItem(tok, source);
                    }
                    while (source.TryReadFieldHeader(callbackfieldNumber));
                    continue;
                default:
                    if (value == null) { value = new List<UnityEngine.JointLimits>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new List<UnityEngine.JointLimits>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Casts the spring to JointSpringSurrogate and writes damper, spring and targetPosition as
    /// fields 1, 2 and 3. Zero values are left out. For example, damper 0, spring 10 and
    /// targetPosition 0 produce only field 2, and an all-zero spring produces an empty message.
    /// </summary>
    static void Write(UnityEngine.JointSpring value, ProtoWriter dest)
    {
        var item = (JointSpringSurrogate)value;
        // The exact-type check stops a surrogate subclass from being written with this fixed field
        // layout.
        if (item.GetType() != typeof(JointSpringSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(JointSpringSurrogate), item.GetType());
        if (item.damper != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.damper, dest);
        }
        if (item.spring != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.spring, dest);
        }
        if (item.targetPosition != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.targetPosition, dest);
        }
    }
    /// <summary>
    /// Starts from the surrogate produced by casting the incoming value, and only makes a new one
    /// if that cast gives null. Fields missing from the input keep what the cast produced, which
    /// matches a writer that leaves out zeros.
    /// </summary>
    static UnityEngine.JointSpring Read(UnityEngine.JointSpring value, ProtoReader source)
    {
        var item = (JointSpringSurrogate)value;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (item == null) { item = new JointSpringSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.damper = source.ReadSingle();
                    continue;
                case 2:
                    if (item == null) { item = new JointSpringSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.spring = source.ReadSingle();
                    continue;
                case 3:
                    if (item == null) { item = new JointSpringSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.targetPosition = source.ReadSingle();
                    continue;
                default:
                    // Unknown field numbers are skipped, so input with extra fields still reads.
                    // Only fields 1 to 3 change the surrogate.
                    if (item == null) { item = new JointSpringSurrogate(); ProtoReader.NoteObject(item, source); }
                    source.SkipField();
                    break;
            }
        }
        if (item == null) { item = new JointSpringSurrogate(); ProtoReader.NoteObject(item, source); }
        // Converting back through the surrogate cast gives the struct returned to the caller. The
        // incoming struct itself is never changed.
        value = (UnityEngine.JointSpring)item;
        return value;
    }
    /// <summary>
    /// Writes a wrapped JointSpring array. A null Value writes nothing, so it reads back as a
    /// wrapper with no array. Every element gets its own header and sub-item, even an all-zero one
    /// whose body is empty, so the element count survives.
    /// </summary>
    static void Write(PrimitiveContract<UnityEngine.JointSpring[]> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PrimitiveContract<UnityEngine.JointSpring[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.JointSpring[]>), value.GetType());
        var arr = value.Value;
        if (arr == null) return;
        for (int i = 0; i < arr.Length; i++)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(arr[i], dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Same layout as the JointLimits array reader. Each run of field 1 is gathered into a
    /// temporary list, then appended to any array the wrapper already holds.
    /// </summary>
    static PrimitiveContract<UnityEngine.JointSpring[]> Read(PrimitiveContract<UnityEngine.JointSpring[]> value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new PrimitiveContract<UnityEngine.JointSpring[]>(); ProtoReader.NoteObject(value, source); }
                    var old = value.Value;
                    UnityEngine.JointSpring[] arr;
                    var list = new List<UnityEngine.JointSpring>(); fieldNumber = source.FieldNumber;
                    do
                    {
                        var tok = ProtoReader.StartSubItem(source);
                        list.Add(Read(default(UnityEngine.JointSpring), source));
                        ProtoReader.EndSubItem(tok, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Appends after the existing elements, with fieldNumber used as the copy
                    // offset. If the wrapper has no array yet, the result is exactly as long as
                    // this run.
                    var oldLen = old == null ? 0 : old.Length; fieldNumber = oldLen; Array.Resize(ref old, oldLen + list.Count); list.CopyTo(old, fieldNumber);
                    arr = old;
                    if (arr != null) value.Value = arr;
                    continue;
                default:
                    if (value == null) { value = new PrimitiveContract<UnityEngine.JointSpring[]>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new PrimitiveContract<UnityEngine.JointSpring[]>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a JointSpring list as one field 1 sub-item per element. The value must not be null,
    /// and subclasses of List are rejected.
    /// </summary>
    static void Write(List<UnityEngine.JointSpring> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(List<UnityEngine.JointSpring>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<UnityEngine.JointSpring>), value.GetType());
        foreach (var item in (List<UnityEngine.JointSpring>)value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads a JointSpring list and adds elements to the list passed in, if there is one. Each
    /// sub-item is decoded from a default JointSpring.
    /// </summary>
    static List<UnityEngine.JointSpring> Read(List<UnityEngine.JointSpring> value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new List<UnityEngine.JointSpring>(); ProtoReader.NoteObject(value, source); }
                    if (value == null) value = new List<UnityEngine.JointSpring>();
                    // The number of the header just read decides how long the do-while keeps
                    // reading elements.
                    var callbackfieldNumber = source.FieldNumber;
                    do
                    {
                        var tok = ProtoReader.StartSubItem(source);
                        value.Add(Read(default(UnityEngine.JointSpring), source));
                        ProtoReader.EndSubItem(tok, source);
                    }
                    while (source.TryReadFieldHeader(callbackfieldNumber));
                    continue;
                default:
                    if (value == null) { value = new List<UnityEngine.JointSpring>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new List<UnityEngine.JointSpring>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a JointDrive through JointDriveSurrogate as maximumForce in field 1, positionDamper
    /// in field 2 and positionSpring in field 3. Each one is written only when it is nonzero.
    /// </summary>
    static void Write(UnityEngine.JointDrive value, ProtoWriter dest)
    {
        var item = (JointDriveSurrogate)value;
        if (item.GetType() != typeof(JointDriveSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(JointDriveSurrogate), item.GetType());
        if (item.maximumForce != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.maximumForce, dest);
        }
        if (item.positionDamper != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.positionDamper, dest);
        }
        if (item.positionSpring != 0F)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.positionSpring, dest);
        }
    }
    /// <summary>
    /// Fills a JointDriveSurrogate from fields 1 to 3 and skips anything else. A single
    /// out-of-order or repeated field simply overwrites that property, so the last value read wins.
    /// </summary>
    static UnityEngine.JointDrive Read(UnityEngine.JointDrive value, ProtoReader source)
    {
        var item = (JointDriveSurrogate)value;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (item == null) { item = new JointDriveSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.maximumForce = source.ReadSingle();
                    continue;
                case 2:
                    if (item == null) { item = new JointDriveSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.positionDamper = source.ReadSingle();
                    continue;
                case 3:
                    if (item == null) { item = new JointDriveSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.positionSpring = source.ReadSingle();
                    continue;
                default:
                    if (item == null) { item = new JointDriveSurrogate(); ProtoReader.NoteObject(item, source); }
                    source.SkipField();
                    break;
            }
        }
        // With no fields in the sub-item, a new surrogate is still made and noted before the cast
        // back.
        if (item == null) { item = new JointDriveSurrogate(); ProtoReader.NoteObject(item, source); }
        value = (UnityEngine.JointDrive)item;
        return value;
    }
    /// <summary>
    /// Wraps a JointDrive array with the same rules as the other array writers. A null array writes
    /// nothing, and an empty array also writes nothing.
    /// </summary>
    static void Write(PrimitiveContract<UnityEngine.JointDrive[]> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PrimitiveContract<UnityEngine.JointDrive[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.JointDrive[]>), value.GetType());
        var arr = value.Value;
        if (arr == null) return;
        for (int i = 0; i < arr.Length; i++)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(arr[i], dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads a wrapped JointDrive array. Runs of field 1 are appended to any existing array, and
    /// other fields are skipped.
    /// </summary>
    static PrimitiveContract<UnityEngine.JointDrive[]> Read(PrimitiveContract<UnityEngine.JointDrive[]> value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new PrimitiveContract<UnityEngine.JointDrive[]>(); ProtoReader.NoteObject(value, source); }
                    var old = value.Value;
                    UnityEngine.JointDrive[] arr;
                    var list = new List<UnityEngine.JointDrive>(); fieldNumber = source.FieldNumber;
                    do
                    {
                        var tok = ProtoReader.StartSubItem(source);
                        list.Add(Read(default(UnityEngine.JointDrive), source));
                        ProtoReader.EndSubItem(tok, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // For example, with no prior array and 4 decoded drives, Resize allocates 4
                    // slots and CopyTo fills them from index 0.
                    var oldLen = old == null ? 0 : old.Length; fieldNumber = oldLen; Array.Resize(ref old, oldLen + list.Count); list.CopyTo(old, fieldNumber);
                    arr = old;
                    if (arr != null) value.Value = arr;
                    continue;
                default:
                    if (value == null) { value = new PrimitiveContract<UnityEngine.JointDrive[]>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new PrimitiveContract<UnityEngine.JointDrive[]>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a JointDrive list as repeated field 1 in list order. An exact List type is required,
    /// and the value must not be null.
    /// </summary>
    static void Write(List<UnityEngine.JointDrive> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(List<UnityEngine.JointDrive>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<UnityEngine.JointDrive>), value.GetType());
        foreach (var item in (List<UnityEngine.JointDrive>)value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads a JointDrive list. Elements are appended to the supplied list, or to a new noted list,
    /// and consecutive field 1 headers are consumed in a single pass.
    /// </summary>
    static List<UnityEngine.JointDrive> Read(List<UnityEngine.JointDrive> value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new List<UnityEngine.JointDrive>(); ProtoReader.NoteObject(value, source); }
                    if (value == null) value = new List<UnityEngine.JointDrive>();
                    var callbackfieldNumber = source.FieldNumber;
                    do
                    {
                        var tok = ProtoReader.StartSubItem(source);
                        value.Add(Read(default(UnityEngine.JointDrive), source));
                        ProtoReader.EndSubItem(tok, source);
                    }
                    while (source.TryReadFieldHeader(callbackfieldNumber));
                    continue;
                default:
                    if (value == null) { value = new List<UnityEngine.JointDrive>(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new List<UnityEngine.JointDrive>(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a SoftJointLimitSpring through its surrogate, using only two fields: damper as 1 and
    /// spring as 2. Zero values are left out.
    /// </summary>
    static void Write(UnityEngine.SoftJointLimitSpring value, ProtoWriter dest)
    {
        var item = (SoftJointLimitSpringSurrogate)value;
        if (item.GetType() != typeof(SoftJointLimitSpringSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(SoftJointLimitSpringSurrogate), item.GetType());
        if (item.damper != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.damper, dest);
        }
        if (item.spring != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item.spring, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 into a SoftJointLimitSpringSurrogate and casts it back. Any other field
    /// number, 3 included, is skipped.
    /// </summary>
    static UnityEngine.SoftJointLimitSpring Read(UnityEngine.SoftJointLimitSpring value, ProtoReader source)
    {
        var item = (SoftJointLimitSpringSurrogate)value;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (item == null) { item = new SoftJointLimitSpringSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.damper = source.ReadSingle();
                    continue;
                case 2:
                    if (item == null) { item = new SoftJointLimitSpringSurrogate(); ProtoReader.NoteObject(item, source); }
                    item.spring = source.ReadSingle();
                    continue;
                default:
                    if (item == null) { item = new SoftJointLimitSpringSurrogate(); ProtoReader.NoteObject(item, source); }
                    source.SkipField();
                    break;
            }
        }
        // Makes sure a surrogate exists even when the input was empty, so the cast back always has
        // an object to convert.
        if (item == null) { item = new SoftJointLimitSpringSurrogate(); ProtoReader.NoteObject(item, source); }
        value = (UnityEngine.SoftJointLimitSpring)item;
        return value;
    }
    /// <summary>
    /// Writes a wrapped SoftJointLimitSpring array as field 1 sub-items, one per element. A null
    /// Value writes nothing at all.
    /// </summary>
    static void Write(PrimitiveContract<UnityEngine.SoftJointLimitSpring[]> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PrimitiveContract<UnityEngine.SoftJointLimitSpring[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.SoftJointLimitSpring[]>), value.GetType());
        var arr = value.Value;
        if (arr == null) return;
        for (int i = 0; i < arr.Length; i++)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(null, dest);
            Write(arr[i], dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
}
