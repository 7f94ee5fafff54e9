/*
 * Serializes and deserializes collections of four persistent component types in protobuf wire
 * format, as part of a partial TypeModel. Each element type has an array form wrapped in a
 * PrimitiveContract and a plain List form. Writers emit each element as repeated field 1 inside a
 * length-delimited sub-item, and the shared Write(PersistentData, ProtoWriter) overload writes the
 * sub-item's body. Readers walk field headers, gather runs of field 1 through Read(PersistentData,
 * ProtoReader), cast each result to the element type, and return a non-null container even when
 * the stream holds no fields.
 */
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the contract's array as a flat sequence of field-1 sub-items and writes no header of
    /// its own for the contract. value must be non-null, because GetType is called on it before
    /// anything else.
    /// </summary>
    static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]> value, ProtoBuf.ProtoWriter dest)
    {
        // The test compares exact types, so a subclass of this closed generic contract is passed
        // to ThrowUnexpectedSubtype instead of being written.
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]>), value.GetType());
        PersistentCanvasScaler[] o = value.Value;
        // A null array writes no bytes. The reader then sees no field 1 and never assigns Value.
        if (o != null)
        {
            PersistentCanvasScaler[] array = o;
            foreach (PersistentCanvasScaler value2 in array)
            {
                // Null elements are dropped rather than encoded, so an array [a, null, b] is read
                // back as [a, b]: length 2, with b moved from index 2 to index 1.
                if (value2 != null)
                {
                    // Field 1 with WireType.String marks a length-delimited entry. The token from
                    // StartSubItem must be passed to the matching EndSubItem so the element body
                    // is closed as one unit.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken value3 = ProtoWriter.StartSubItem(value2, dest);
                    // The cast to PersistentData selects the base-type overload, which writes the
                    // element body inside the open sub-item.
                    Write((PersistentData)value2, dest);
                    ProtoWriter.EndSubItem(value3, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns zero or less at the end of the current
    /// message. Field-1 entries are appended after any array the passed contract already holds. A
    /// null value causes a new contract to be created and noted, so the result is never null.
    /// </summary>
    static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The contract is created on the first field-1 header and registered with the
                // reader through NoteObject before any element is read.
                if (value == null)
                {
                    var value2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]>();
                    ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                // The current array is kept so that new elements are appended to it, not
                // substituted for it. When a non-null contract is passed in, its existing items
                // stay at the front.
                PersistentCanvasScaler[] value3 = value.Value;
                PersistentCanvasScaler[] array;
                List<PersistentCanvasScaler> list = new List<PersistentCanvasScaler>();
                int fieldNumber = source.FieldNumber;
                // Reads one run of consecutive field-1 entries. TryReadFieldHeader consumes the
                // next header only when it has the same field number, so a different field ends
                // the run and is handled by the outer loop.
                do
                {
                    List<PersistentCanvasScaler> list2 = list;
                    SubItemToken value4 = ProtoReader.StartSubItem(source);
                    // Each element body is read by the PersistentData overload with a null target.
                    // The cast throws InvalidCastException if that overload returns something
                    // other than a PersistentCanvasScaler.
                    PersistentCanvasScaler item = (PersistentCanvasScaler)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(value4, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // num is reused here to hold the old length. Example: an existing array of 2 and a
                // run of 3 entries give a new array of 5, with the old items at indexes 0 and 1
                // and the run at indexes 2 to 4. If field 1 appears in two separate runs, each run
                // appends in the same way.
                num = ((value3 != null) ? value3.Length : 0);
                array = new PersistentCanvasScaler[num + list.Count];
                if (num != 0)
                {
                    value3.CopyTo(array, 0);
                }
                list.CopyTo(array, num);
                array = (value.Value = array);
                continue;
            }
            // Any other field number is skipped with its payload. The contract is still created
            // first, so a stream with only unknown fields still yields a non-null result.
            if (value == null)
            {
                var value5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]>();
                ProtoReader.NoteObject(value5, source);
                value = value5;
            }
            source.SkipField();
        }
        // Handles an empty message, where the loop body never ran: a new contract is created and
        // noted here, so this reader never returns null.
        if (value == null)
        {
            var value6 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]>();
            ProtoReader.NoteObject(value6, source);
            value = value6;
        }
        return value;
    }
    /// <summary>
    /// Writes each list item, in list order, as its own field-1 sub-item through the PersistentData
    /// overload. The list must be non-null and of exactly type List&lt;PersistentCanvasScaler&gt;.
    /// An empty list writes nothing.
    /// </summary>
    static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler>), value.GetType());
        foreach (PersistentCanvasScaler item in (List<PersistentCanvasScaler>)value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken value2 = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(value2, dest);
        }
    }
    /// <summary>
    /// Reads field-1 entries straight into the list, after any items the passed list already holds.
    /// No merge copy is needed, unlike the array reader, because a List grows in place. A null list
    /// is replaced by a new one registered with NoteObject.
    /// </summary>
    static List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler> Read(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
                    List<PersistentCanvasScaler> list = new List<PersistentCanvasScaler>();
                    ProtoReader.NoteObject(list, source);
                    value = list;
                }
                if (value == null)
                {
                    value = new List<PersistentCanvasScaler>();
                }
                // Captures the current field number so the inner loop keeps reading only while the
                // next header repeats it.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentCanvasScaler> arg = value;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentCanvasScaler obj = (PersistentCanvasScaler)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    // Each item is added as soon as its sub-item closes. A run of 3 entries on a
                    // list that already holds 1 item leaves 4 items, with the new ones at indexes
                    // 1 to 3.
                    arg.Add(obj);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (value == null)
            {
                List<PersistentCanvasScaler> list2 = new List<PersistentCanvasScaler>();
                ProtoReader.NoteObject(list2, source);
                value = list2;
            }
            // Unknown fields are skipped. The list is created beforehand, so the return value is
            // non-null even when no field 1 appears.
            source.SkipField();
        }
        if (value == null)
        {
            List<PersistentCanvasScaler> list3 = new List<PersistentCanvasScaler>();
            ProtoReader.NoteObject(list3, source);
            value = list3;
        }
        return value;
    }
    /// <summary>
    /// Uses the same array-contract layout as the canvas scaler writer, for
    /// PersistentCapsuleCollider elements. Each non-null element becomes one field-1 sub-item, so a
    /// null array or an all-null array writes no bytes.
    /// </summary>
    static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]>), value.GetType());
        PersistentCapsuleCollider[] o = value.Value;
        if (o != null)
        {
            PersistentCapsuleCollider[] array = o;
            foreach (PersistentCapsuleCollider value2 in array)
            {
                if (value2 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken value3 = ProtoWriter.StartSubItem(value2, dest);
                    Write((PersistentData)value2, dest);
                    ProtoWriter.EndSubItem(value3, dest);
                }
            }
        }
    }
    /// <summary>
    /// Mirrors the canvas scaler array reader. Field-1 runs are gathered into a temporary list and
    /// then placed behind the existing items in a newly sized array, because an array cannot grow.
    /// </summary>
    static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
                    var value2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]>();
                    ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                PersistentCapsuleCollider[] value3 = value.Value;
                PersistentCapsuleCollider[] array;
                List<PersistentCapsuleCollider> list = new List<PersistentCapsuleCollider>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentCapsuleCollider> list2 = list;
                    SubItemToken value4 = ProtoReader.StartSubItem(source);
                    PersistentCapsuleCollider item = (PersistentCapsuleCollider)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(value4, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                num = ((value3 != null) ? value3.Length : 0);
                // The array is allocated at old length plus run length. When Value is null, num is
                // 0 and copying the old array is skipped, so the list fills the array from index
                // 0. Example: no prior array and a run of 4 give a Value of length 4.
                array = new PersistentCapsuleCollider[num + list.Count];
                if (num != 0)
                {
                    value3.CopyTo(array, 0);
                }
                list.CopyTo(array, num);
                array = (value.Value = array);
                continue;
            }
            if (value == null)
            {
                var value5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]>();
                ProtoReader.NoteObject(value5, source);
                value = value5;
            }
            source.SkipField();
        }
        if (value == null)
        {
            var value6 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]>();
            ProtoReader.NoteObject(value6, source);
            value = value6;
        }
        return value;
    }
    /// <summary>
    /// List writer for capsule colliders. It needs a non-null list of exactly this type, and it
    /// writes items in order with no extra header, so an empty list reads back as an empty,
    /// non-null list.
    /// </summary>
    static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider>), value.GetType());
        foreach (PersistentCapsuleCollider item in (List<PersistentCapsuleCollider>)value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken value2 = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(value2, dest);
        }
    }
    /// <summary>
    /// List reader for capsule colliders. Items from every field-1 run are added to one list in
    /// stream order, after any items already present. Other fields are skipped, and a null input
    /// always ends as a new noted list.
    /// </summary>
    static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
                    List<PersistentCapsuleCollider> list = new List<PersistentCapsuleCollider>();
                    ProtoReader.NoteObject(list, source);
                    value = list;
                }
                if (value == null)
                {
                    value = new List<PersistentCapsuleCollider>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentCapsuleCollider> arg = value;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The base reader's result is cast to PersistentCapsuleCollider, which throws
                    // InvalidCastException if that reader produced another type.
                    PersistentCapsuleCollider obj = (PersistentCapsuleCollider)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    arg.Add(obj);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (value == null)
            {
                List<PersistentCapsuleCollider> list2 = new List<PersistentCapsuleCollider>();
                ProtoReader.NoteObject(list2, source);
                value = list2;
            }
            source.SkipField();
        }
        if (value == null)
        {
            List<PersistentCapsuleCollider> list3 = new List<PersistentCapsuleCollider>();
            ProtoReader.NoteObject(list3, source);
            value = list3;
        }
        return value;
    }
    /// <summary>
    /// Array writer for PersistentCapsuleCollider2D. It checks the exact contract type first, then
    /// writes each non-null element as a field-1 sub-item, and skips both a null array and null
    /// slots.
    /// </summary>
    static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]>), value.GetType());
        PersistentCapsuleCollider2D[] o = value.Value;
        if (o != null)
        {
            PersistentCapsuleCollider2D[] array = o;
            foreach (PersistentCapsuleCollider2D value2 in array)
            {
                if (value2 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken value3 = ProtoWriter.StartSubItem(value2, dest);
                    Write((PersistentData)value2, dest);
                    ProtoWriter.EndSubItem(value3, dest);
                }
            }
        }
    }
    /// <summary>
    /// Array reader for PersistentCapsuleCollider2D. It follows the same create-and-note,
    /// collect-run, then merge steps as the other array readers, and returns the passed contract or
    /// a new one.
    /// </summary>
    static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
                    var value2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]>();
                    ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                PersistentCapsuleCollider2D[] value3 = value.Value;
                PersistentCapsuleCollider2D[] array;
                List<PersistentCapsuleCollider2D> list = new List<PersistentCapsuleCollider2D>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentCapsuleCollider2D> list2 = list;
                    SubItemToken value4 = ProtoReader.StartSubItem(source);
                    PersistentCapsuleCollider2D item = (PersistentCapsuleCollider2D)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(value4, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // The merge keeps earlier data first. Example: Value holds 1 item and a run reads
                // 2, so the new array has length 3, with the old item at index 0 and the new ones
                // at indexes 1 and 2; the new array replaces Value.
                num = ((value3 != null) ? value3.Length : 0);
                array = new PersistentCapsuleCollider2D[num + list.Count];
                if (num != 0)
                {
                    value3.CopyTo(array, 0);
                }
                list.CopyTo(array, num);
                array = (value.Value = array);
                continue;
            }
            if (value == null)
            {
                var value5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]>();
                ProtoReader.NoteObject(value5, source);
                value = value5;
            }
            source.SkipField();
        }
        if (value == null)
        {
            var value6 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]>();
            ProtoReader.NoteObject(value6, source);
            value = value6;
        }
        return value;
    }
    /// <summary>
    /// List writer for PersistentCapsuleCollider2D. Its wire layout matches the array writer, so
    /// either form's reader can consume the bytes.
    /// </summary>
    static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D>), value.GetType());
        foreach (PersistentCapsuleCollider2D item in (List<PersistentCapsuleCollider2D>)value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken value2 = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(value2, dest);
        }
    }
    /// <summary>
    /// List reader for PersistentCapsuleCollider2D. It adds every field-1 element to the passed or
    /// newly created list and skips any other field.
    /// </summary>
    static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
                    List<PersistentCapsuleCollider2D> list = new List<PersistentCapsuleCollider2D>();
                    ProtoReader.NoteObject(list, source);
                    value = list;
                }
                if (value == null)
                {
                    value = new List<PersistentCapsuleCollider2D>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentCapsuleCollider2D> arg = value;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentCapsuleCollider2D obj = (PersistentCapsuleCollider2D)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    arg.Add(obj);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (value == null)
            {
                List<PersistentCapsuleCollider2D> list2 = new List<PersistentCapsuleCollider2D>();
                ProtoReader.NoteObject(list2, source);
                value = list2;
            }
            source.SkipField();
        }
        if (value == null)
        {
            List<PersistentCapsuleCollider2D> list3 = new List<PersistentCapsuleCollider2D>();
            ProtoReader.NoteObject(list3, source);
            value = list3;
        }
        return value;
    }
    /// <summary>
    /// Array writer for PersistentCharacterController. It writes each non-null element as a
    /// length-delimited field-1 sub-item whose body comes from the PersistentData overload.
    /// </summary>
    static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]>), value.GetType());
        PersistentCharacterController[] o = value.Value;
        if (o != null)
        {
            PersistentCharacterController[] array = o;
            foreach (PersistentCharacterController value2 in array)
            {
                if (value2 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken value3 = ProtoWriter.StartSubItem(value2, dest);
                    Write((PersistentData)value2, dest);
                    ProtoWriter.EndSubItem(value3, dest);
                }
            }
        }
    }
    /// <summary>
    /// Array reader for PersistentCharacterController. A run of field-1 entries is appended after
    /// the existing Value items; unknown fields are skipped, and a new noted contract is returned
    /// when none was passed.
    /// </summary>
    static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
                    var value2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]>();
                    ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                PersistentCharacterController[] value3 = value.Value;
                PersistentCharacterController[] array;
                List<PersistentCharacterController> list = new List<PersistentCharacterController>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentCharacterController> list2 = list;
                    SubItemToken value4 = ProtoReader.StartSubItem(source);
                    PersistentCharacterController item = (PersistentCharacterController)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(value4, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // Example: Value is null and the stream has two separate runs of 2 entries each.
                // The first run gives an array of 2; the second copies those 2 and appends its
                // own, ending with length 4.
                num = ((value3 != null) ? value3.Length : 0);
                array = new PersistentCharacterController[num + list.Count];
                if (num != 0)
                {
                    value3.CopyTo(array, 0);
                }
                list.CopyTo(array, num);
                array = (value.Value = array);
                continue;
            }
            if (value == null)
            {
                var value5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]>();
                ProtoReader.NoteObject(value5, source);
                value = value5;
            }
            source.SkipField();
        }
        if (value == null)
        {
            var value6 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]>();
            ProtoReader.NoteObject(value6, source);
            value = value6;
        }
        return value;
    }
    /// <summary>
    /// List writer for PersistentCharacterController. It needs a non-null list of exactly this type
    /// and writes its items in order, each as a field-1 sub-item.
    /// </summary>
    static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController>), value.GetType());
        foreach (PersistentCharacterController item in (List<PersistentCharacterController>)value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken value2 = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(value2, dest);
        }
    }
}
