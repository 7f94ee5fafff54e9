/*
 * Serializes and deserializes collections of persistent collider 2D, component, composite collider
 * 2D, compute shader and configurable joint objects with the protobuf-net reader and writer. Each
 * collection comes in one of two shapes: a plain List<T>, or a PrimitiveContract wrapper whose
 * Value is a T[]. Every Write emits each element as a repeated field 1 in length-delimited format,
 * wraps the element in a sub-item, and hands its body to the Write overload that takes
 * PersistentData. Every Read loops over field headers until none remain. It collects consecutive
 * field-1 entries through the PersistentData Read overload, casts each result to the element type,
 * and skips any other field. Write and Read for a shape must agree on field 1 and the sub-item
 * framing, and every Write rejects an object whose runtime type is not exactly the expected
 * collection type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes a List of PersistentCollider2D as one field-1 sub-item per element, in list order.
    /// Unlike the array writers below, it has no null filter, so every element reaches
    /// StartSubItem.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D> obj, ProtoWriter dest)
    {
        // The comparison is on exact runtime types, so a class derived from this List type goes to
        // ThrowUnexpectedSubtype instead of being written as the base list.
        if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>), obj.GetType());

        // The List enumerator throws InvalidOperationException if the list is changed while the
        // elements are being written.
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D item in obj)
        {
            // Field 1 with WireType.String marks a length-delimited entry, and the matching Read
            // groups elements by this same number.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The StartSubItem token must be handed back to EndSubItem after the element body, so
            // the writer can frame everything the nested Write emits as one message.
            SubItemToken xflat0 = ProtoWriter.StartSubItem(item, dest);
            // The cast picks the PersistentData overload of Write instead of recursing into a
            // collection overload.
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat0, dest);
        }
    }
    /// <summary>
    /// Reads field-1 elements into obj and returns it. When the caller passes an existing list, new
    /// items are appended after the ones already there. For example, a list holding 2 items and a
    /// stream with 3 field-1 entries produce a list of 5.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D> obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 once the current message or sub-item has no more fields, which
        // ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The list is created only when the first element or field arrives, and
                    // NoteObject registers the new instance with the reader.
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>(), source);
                    if (obj == null) obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>();
                    // Keeps the field number so the inner loop continues only while the next
                    // header is field 1 again.
                    int xflat1 = source.FieldNumber;
                    do
                    {
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D> xflat2 = obj;
                        // Each element sits in its own sub-item, and EndSubItem must be called
                        // with this token before the next header is read.
                        SubItemToken xflat3 = ProtoReader.StartSubItem(source);
                        // Passing null leaves creation of the element to the PersistentData
                        // reader. The cast throws InvalidCastException if the stream yields a
                        // PersistentData of another type.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D xflat4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(xflat3, source);
                        xflat2.Add(xflat4);
                    } while (source.TryReadFieldHeader(xflat1));
                    break;
                default:
                    // Unknown fields are skipped rather than rejected, but they still cause the
                    // list to be created, so it exists even when no element follows.
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty stream reaches here with obj still null when none was passed in, so an empty
        // list is created and the result is never null.
        if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the array in the wrapper's Value as repeated field 1, using the same framing as the
    /// list writers.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]> obj, ProtoWriter dest)
    {
        // Only the exact closed PrimitiveContract type is accepted; any subclass is reported
        // through ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]>), obj.GetType());

        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[] arr0 = obj.Value;
        // A null Value writes no entries at all.
        if (arr0 == null) return;
        for (int i = 0; i < (arr0).Length; i++)
        {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent item = arr0[i];
            // Null elements are skipped, so fewer entries can reach the wire than the array
            // length. For [a, null, b], two entries are written, and reading them back builds [a,
            // b] with b shifted from index 2 to 1.
            if (item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken xflat1 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat1, dest);
        }
    }
    /// <summary>
    /// Reads each run of field-1 entries into a temporary list, then appends that run to the
    /// wrapper's current Value array instead of replacing it.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The wrapper is created on the first field-1 entry and registered with the
                    // reader through NoteObject.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]>(), source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[] values0 = obj.Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[] newValues0;
                    // A fresh builder is made for every run of field 1, so entries are collected
                    // before the final array size is known.
                    List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent> builder0 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>();
                    int xflat1 = source.FieldNumber;
                    do
                    {
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent> xflat2 = builder0;
                        SubItemToken xflat3 = ProtoReader.StartSubItem(source);
                        // As in the list readers, the element is created by the PersistentData
                        // reader and cast. A mismatched subtype throws InvalidCastException.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent xflat4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(xflat3, source);
                        xflat2.Add(xflat4);
                    } while (source.TryReadFieldHeader(xflat1));
                    // Counts the elements already held in Value, with 0 when Value is null.
                    int field0 = values0 == null ? 0 : (values0).Length;
                        // Worked example: Value has 2 elements and the run read 3, so the new
                        // array has 5 slots. The old elements fill 0..1 and the new ones fill
                        // 2..4. With a null Value, field0 is 0 and the array holds only the new
                        // run.
                        newValues0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[field0 + builder0.Count];
                        if (field0 != 0) values0.CopyTo(newValues0, 0);
                        builder0.CopyTo(newValues0, field0);
                    newValues0 = newValues0;
                    if (newValues0 != null) obj.Value = newValues0;
                    break;
                default:
                    // Unknown field numbers are skipped but still force the wrapper to exist.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]>(), source);
                    source.SkipField();
                    break;
            }
        }
        // With no fields at all, a new wrapper is returned and its Value is not touched here.
        if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes a List of PersistentComponent as field-1 sub-items, exactly like the collider list
    /// writer. Elements are not checked for null.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent> obj, ProtoWriter dest)
    {
        // An exact-type check: a List subclass is refused through ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>), obj.GetType());

        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken xflat0 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat0, dest);
        }
    }
    /// <summary>
    /// Appends field-1 PersistentComponent elements to obj, creating the list when the caller
    /// passes null.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent> obj, ProtoReader source)
    {
        int num;
        // The loop ends when the reader reports no further field in the current message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>(), source);
                    // obj is already non-null after the line above, so this line changes nothing.
                    if (obj == null) obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>();
                    int xflat1 = source.FieldNumber;
                    do
                    {
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent> xflat2 = obj;
                        SubItemToken xflat3 = ProtoReader.StartSubItem(source);
                        // Each element is read through the PersistentData overload inside its own
                        // sub-item, then cast to PersistentComponent.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent xflat4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(xflat3, source);
                        xflat2.Add(xflat4);
                    } while (source.TryReadFieldHeader(xflat1));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>(), source);
                    source.SkipField();
                    break;
            }
        }
        // Guarantees a non-null empty list when the stream contained no fields.
        if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the PersistentCompositeCollider2D array in Value as repeated field 1, or nothing when
    /// Value is null.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]>), obj.GetType());

        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[] arr0 = obj.Value;
        if (arr0 == null) return;
        for (int i = 0; i < (arr0).Length; i++)
        {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D item = arr0[i];
            // Null slots are dropped from the output, so positions after a null move down by one
            // on the next read.
            if (item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // Opens the length-delimited frame that the PersistentData writer fills, closed by
            // EndSubItem with the same token.
            SubItemToken xflat1 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat1, dest);
        }
    }
    /// <summary>
    /// Reads each run of field 1 into a builder and appends it to the existing Value array. Other
    /// fields are skipped.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]>(), source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[] values0 = obj.Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[] newValues0;
                    List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D> builder0 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>();
                    // Holds field 1 so the do-while consumes only matching headers.
                    int xflat1 = source.FieldNumber;
                    do
                    {
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D> xflat2 = builder0;
                        SubItemToken xflat3 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D xflat4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(xflat3, source);
                        xflat2.Add(xflat4);
                    } while (source.TryReadFieldHeader(xflat1));
                    // Example: a null Value gives field0 = 0, so a run of 4 entries produces a
                    // 4-element array starting at index 0.
                    int field0 = values0 == null ? 0 : (values0).Length;
                        newValues0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[field0 + builder0.Count];
                        if (field0 != 0) values0.CopyTo(newValues0, 0);
                        // New elements are placed after the copied old ones, keeping stream order.
                        builder0.CopyTo(newValues0, field0);
                    newValues0 = newValues0;
                    if (newValues0 != null) obj.Value = newValues0;
                    break;
                default:
                    // Skipping a field still creates and registers the wrapper, so the result is
                    // non-null.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]>(), source);
                    source.SkipField();
                    break;
            }
        }
        // No fields at all still yields a new wrapper.
        if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes a List of PersistentCompositeCollider2D as field-1 sub-items in list order, without a
    /// null filter.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>), obj.GetType());

        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken xflat0 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat0, dest);
        }
    }
    /// <summary>
    /// Appends field-1 PersistentCompositeCollider2D elements to obj or to a new list, returning
    /// it.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>(), source);
                    if (obj == null) obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>();
                    int xflat1 = source.FieldNumber;
                    do
                    {
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D> xflat2 = obj;
                        SubItemToken xflat3 = ProtoReader.StartSubItem(source);
                        // The cast throws InvalidCastException if the element read is not a
                        // PersistentCompositeCollider2D.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D xflat4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(xflat3, source);
                        xflat2.Add(xflat4);
                    } while (source.TryReadFieldHeader(xflat1));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>(), source);
                    source.SkipField();
                    break;
            }
        }
        // Ensures a non-null list on an empty stream.
        if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the PersistentComputeShader array in Value as repeated field 1, skipping null
    /// elements.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]>), obj.GetType());

        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[] arr0 = obj.Value;
        if (arr0 == null) return;
        for (int i = 0; i < (arr0).Length; i++)
        {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader item = arr0[i];
            if (item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken xflat1 = ProtoWriter.StartSubItem(item, dest);
            // The element goes out through the PersistentData overload, so its body is whatever
            // that overload writes for the base type.
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat1, dest);
        }
    }
    /// <summary>
    /// Reads runs of field 1 and appends them to the wrapper's current PersistentComputeShader
    /// array.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]>(), source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[] values0 = obj.Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[] newValues0;
                    // The builder collects one run; two separate runs of field 1 cause two rounds
                    // of array growth.
                    List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader> builder0 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>();
                    int xflat1 = source.FieldNumber;
                    do
                    {
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader> xflat2 = builder0;
                        SubItemToken xflat3 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader xflat4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(xflat3, source);
                        xflat2.Add(xflat4);
                    } while (source.TryReadFieldHeader(xflat1));
                    int field0 = values0 == null ? 0 : (values0).Length;
                        // Example: an existing array of 1 plus a run of 2 gives a 3-slot array
                        // with the old element at 0.
                        newValues0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[field0 + builder0.Count];
                        if (field0 != 0) values0.CopyTo(newValues0, 0);
                        builder0.CopyTo(newValues0, field0);
                    newValues0 = newValues0;
                    if (newValues0 != null) obj.Value = newValues0;
                    break;
                default:
                    // Other fields are skipped while still ensuring the wrapper exists.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]>(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]>(), source);
        return obj;
    }
    /// <summary>
    /// Writes a List of PersistentComputeShader as field-1 sub-items, one per element, including
    /// null ones.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>), obj.GetType());

        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken xflat0 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat0, dest);
        }
    }
    /// <summary>
    /// Appends field-1 PersistentComputeShader elements to obj, creating it when needed, and
    /// returns it.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>(), source);
                    if (obj == null) obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>();
                    int xflat1 = source.FieldNumber;
                    do
                    {
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader> xflat2 = obj;
                        SubItemToken xflat3 = ProtoReader.StartSubItem(source);
                        // The element is built by the PersistentData reader inside its own
                        // sub-item, then cast.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader xflat4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(xflat3, source);
                        xflat2.Add(xflat4);
                    } while (source.TryReadFieldHeader(xflat1));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty stream returns a new empty list.
        if (obj == null) ProtoReader.NoteObject(obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>(), source);
        return obj;
    }
    /// <summary>
    /// Writes the PersistentConfigurableJoint array in Value as repeated field 1 with the same
    /// framing as the other array writers.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]> obj, ProtoWriter dest)
    {
        // A wrapper whose runtime type is a subclass is rejected rather than written.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>), obj.GetType());

        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[] arr0 = obj.Value;
        // A null array writes no entries.
        if (arr0 == null) return;
        for (int i = 0; i < (arr0).Length; i++)
        {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint item = arr0[i];
            // Null elements are skipped, so only non-null joints reach the stream, in array order.
            if (item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken xflat1 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(xflat1, dest);
        }
    }
}
