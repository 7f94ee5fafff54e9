/*
 * Encodes and decodes collections of PersistentRawImage, PersistentRectMask2D,
 * PersistentRectTransform and PersistentReflectionProbe with protobuf-net's ProtoWriter and
 * ProtoReader, each held either as an array inside a PrimitiveContract or as a List. Every writer
 * emits one length-delimited field 1 per element and leaves the element's body to the Write
 * overload that takes PersistentData. Every reader consumes runs of field 1, builds each element
 * through the Read overload that takes PersistentData, and casts it back to the element type,
 * while unknown fields are skipped. Array readers append to any array already in the contract, and
 * list readers add to the list they are given. Writers and readers must agree on field number 1
 * and on wrapping each element in its own sub-item.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Emits the contract's array as repeated field 1, one sub-message per element, and nothing
    /// else. For example, an array of three elements whose middle entry is null produces two
    /// field-1 entries.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]> obj, ProtoWriter dest)
    {
        // The exact-type comparison sends any subclass of the contract to ThrowUnexpectedSubtype
        // with the expected and actual types, because this method knows only this exact layout. A
        // null obj fails before that, at GetType, with a NullReferenceException.
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[] value = obj.Value;
        // A null array writes no fields at all, so after reading it cannot be told apart from a
        // contract whose array was never set.
        if (value == null) return;
        foreach(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage item1 in value)
        {
            // Null elements are dropped, not encoded, so the array's length and element positions
            // do not survive a round trip when nulls are present.
            if (item1 == null) continue;
            // WireType.String marks the field as length-delimited, which is how protobuf carries a
            // nested message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The token returned here must be handed back to EndSubItem after the body is written,
            // which closes this element's length-delimited block.
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            // The upcast to PersistentData selects the general Write overload, so the element's
            // own fields are written by that shared method and not here.
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
    
    /// <summary>
    /// Builds or extends a contract by looping over field headers until ReadFieldHeader returns
    /// zero or less, which ends the current message.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Fields other than 1 are skipped with SkipField so data with extra fields still
                // loads. The contract is created first, so a message holding only unknown fields
                // still yields a non-null result.
                default:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]>()), source);
                    source.SkipField();
                    break;
                case 1:
                    // The contract is created and passed to NoteObject before any element is read,
                    // so it exists and is on record with the reader before the nested Read calls
                    // run.
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]>()), source);
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[] value2 = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[] value1;
                        List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage> list1 = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>();
                        // FieldNumber is the number of the header just consumed, here 1.
                        // TryReadFieldHeader uses it to keep taking back-to-back field-1 entries
                        // in this inner loop and stops at the first different field, leaving that
                        // header for the outer loop.
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage> writeTo = list1;
                            // Each element sits in its own length-delimited block. StartSubItem
                            // limits the nested Read to that block, and EndSubItem moves the
                            // reader past it.
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            // Read is given null so it builds a fresh object. The cast throws
                            // InvalidCastException if the block decodes to some other
                            // PersistentData type.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage obj1 = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            writeTo.Add(obj1);
                        } while (source.TryReadFieldHeader(num1));
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[] array = value2;
                        // num1 is reused here for the old array's length, zero when Value is null.
                        num1 = array == null ? 0 : array.Length;
                        int num2 = num1;
                        // For example, if Value already holds 2 elements and this run read 3,
                        // newArr has 5 slots: old elements at indexes 0 and 1, new ones at 2 to 4.
                        // This matters when field-1 entries are split by other fields: the order
                        // 1, 1, 5, 1 gives a run of two, a skipped field, then a run of one that
                        // is appended, for three in total.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[] newArr = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[num1 + list1.Count];
                        if (num2 != 0) value2.CopyTo(newArr, 0);
                        list1.CopyTo(newArr, num2);
                        value1 = newArr;
                        if (value1 == null)
                            continue;
                        // Value is replaced by a new array rather than changed in place, so a
                        // caller still holding the previous array keeps its old contents.
                        obj.Value = value1;
                        continue;
                    }
            }
        }
        // With no fields at all, a new contract is created and noted here, so this method never
        // returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]>(), source); return obj;
    }
    
    /// <summary>
    /// Encodes each list element as field 1, exactly like the array form. Unlike the array writer
    /// there is no null filter, so every entry, null or not, reaches StartSubItem, and a null list
    /// fails at GetType.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage item1 in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
    
    /// <summary>
    /// Adds elements straight into the list it receives, or into a new one when given null. Reading
    /// into a list that already has items therefore appends after them instead of clearing them.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage> Read(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>()), source);
                    source.SkipField();
                    break;
                case 1:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>()), source);
                    if (obj == null) obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>();
                    {
                        // Same run-reading as the array form, but without a staging list: each
                        // element is added to obj as soon as its sub-item is closed.
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage> writeTo = obj;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage obj1 = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            writeTo.Add(obj1);
                        } while (source.TryReadFieldHeader(num1));
                        continue;
                    }
            }
        }
        // Returns the passed or created list. With no fields present the result is a new, empty
        // list.
        if (obj == null) ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>(), source); return obj;
    }
    
    /// <summary>
    /// PersistentRectMask2D arrays use the same layout as the PersistentRawImage contract writer
    /// above. Because every reader expects field number 1 with one sub-item per element, a change
    /// to this encoding has to be matched in the readers.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[] value = obj.Value;
        if (value == null) return;
        foreach(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D item1 in value)
        {
            // Only non-null elements are written. A PersistentRectMask2D array of length 4 with
            // one null entry reads back with length 3.
            if (item1 == null) continue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
    
    /// <summary>
    /// Follows the same loop as the other contract readers: skip unknown fields, gather each run of
    /// field 1 into list1, then append that run to any existing Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]>()), source);
                    source.SkipField();
                    break;
                case 1:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]>()), source);
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[] value2 = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[] value1;
                        List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D> list1 = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>();
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D> writeTo = list1;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each block is decoded by the PersistentData overload and must hold a
                            // PersistentRectMask2D for the cast to succeed.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D obj1 = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            writeTo.Add(obj1);
                        } while (source.TryReadFieldHeader(num1));
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[] array = value2;
                        num1 = array == null ? 0 : array.Length;
                        int num2 = num1;
                        // When Value is null, num2 is zero, the copy of the old array is skipped,
                        // and newArr holds only the elements read in this run.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[] newArr = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[num1 + list1.Count];
                        if (num2 != 0) value2.CopyTo(newArr, 0);
                        list1.CopyTo(newArr, num2);
                        value1 = newArr;
                        if (value1 == null)
                            continue;
                        obj.Value = value1;
                        continue;
                    }
            }
        }
        // A contract is still produced when the stream has no fields, leaving its Value as the new
        // contract holds it.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]>(), source); return obj;
    }
    
    /// <summary>
    /// Writes each PersistentRectMask2D in list order as one field-1 sub-item, without skipping
    /// nulls.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D item1 in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
    
    /// <summary>
    /// Appends PersistentRectMask2D elements to the given or newly created list in the order they
    /// appear in the stream.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D> Read(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    // Unknown fields still force a list to exist, so a stream holding only other
                    // fields returns an empty list, not null.
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>()), source);
                    source.SkipField();
                    break;
                case 1:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>()), source);
                    if (obj == null) obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>();
                    {
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D> writeTo = obj;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D obj1 = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            writeTo.Add(obj1);
                        } while (source.TryReadFieldHeader(num1));
                        continue;
                    }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>(), source); return obj;
    }
    
    /// <summary>
    /// PersistentRectTransform arrays use the same encoding. The element body again goes through
    /// the PersistentData writer, so what is stored for each transform depends on that overload.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[] value = obj.Value;
        if (value == null) return;
        foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform item1 in value)
        {
            if (item1 == null) continue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
    
    /// <summary>
    /// Reads a PersistentRectTransform contract by collecting each field-1 run and appending it to
    /// the array already held in Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]>()), source);
                    source.SkipField();
                    break;
                case 1:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]>()), source);
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[] value2 = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[] value1;
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform> list1 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>();
                        // The inner loop ends as soon as the next header is not field 1, so one
                        // call of this block reads exactly one contiguous run.
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform> writeTo = list1;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform obj1 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            writeTo.Add(obj1);
                        } while (source.TryReadFieldHeader(num1));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[] array = value2;
                        num1 = array == null ? 0 : array.Length;
                        int num2 = num1;
                        // For example, a first run of one transform followed later by a run of two
                        // yields arrays of length 1 and then 3, the second built by copying the
                        // first into slot 0.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[] newArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[num1 + list1.Count];
                        if (num2 != 0) value2.CopyTo(newArr, 0);
                        list1.CopyTo(newArr, num2);
                        value1 = newArr;
                        if (value1 == null)
                            continue;
                        obj.Value = value1;
                        continue;
                    }
            }
        }
        // Guarantees a non-null contract even when the stream is empty.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]>(), source); return obj;
    }
    
    /// <summary>
    /// Writes PersistentRectTransform list entries one sub-item each, in list order.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform item1 in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
    
    /// <summary>
    /// Reading a PersistentRectTransform list keeps any entries already in obj and adds the decoded
    /// ones after them.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>()), source);
                    source.SkipField();
                    break;
                case 1:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>()), source);
                    if (obj == null) obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>();
                    {
                        // Consumes consecutive field-1 headers. A later, separate run of field 1
                        // re-enters this case and keeps appending to the same list.
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform> writeTo = obj;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform obj1 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            writeTo.Add(obj1);
                        } while (source.TryReadFieldHeader(num1));
                        continue;
                    }
            }
        }
        // Returns obj whether it was passed in or created, so the result is never null.
        if (obj == null) ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>(), source); return obj;
    }
    
    /// <summary>
    /// Writes the PersistentReflectionProbe array as field-1 sub-items, returning early without
    /// output when the array is null.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]>), ((object)obj).GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[] value = obj.Value;
        // Because nothing is written for a null or empty array, both read back as a contract with
        // no elements added.
        if (value == null) return;
        foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe item1 in value)
        {
            if (item1 == null) continue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
    
    /// <summary>
    /// Decodes a PersistentReflectionProbe contract. Skipped fields and field-1 runs may come in
    /// any order, and each run extends the array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]>()), source);
                    source.SkipField();
                    break;
                case 1:
                    if (obj == null) ProtoReader.NoteObject((object)(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]>()), source);
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[] value2 = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[] value1;
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> list1 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>();
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> writeTo = list1;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                            // The cast back to PersistentReflectionProbe assumes each block
                            // decodes to that type. Any other PersistentData type raises
                            // InvalidCastException.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe obj1 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            writeTo.Add(obj1);
                        } while (source.TryReadFieldHeader(num1));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[] array = value2;
                        num1 = array == null ? 0 : array.Length;
                        int num2 = num1;
                        // The array is sized as old length plus this run's count. Three existing
                        // probes plus two read gives five, with the old three first.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[] newArr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[num1 + list1.Count];
                        if (num2 != 0) value2.CopyTo(newArr, 0);
                        list1.CopyTo(newArr, num2);
                        value1 = newArr;
                        if (value1 == null)
                            continue;
                        obj.Value = value1;
                        continue;
                    }
            }
        }
        // An empty message still yields a new, noted contract instead of null.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]>(), source); return obj;
    }
    
    /// <summary>
    /// Writes each PersistentReflectionProbe in list order as one field-1 sub-item, with the same
    /// StartSubItem and EndSubItem pairing as the other writers and no null filtering.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>)) ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>), ((object)obj).GetType());
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe item1 in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoWriter.StartSubItem((object)item1, dest);
            // The element body is written through the shared PersistentData overload, inside the
            // block opened just above.
            Write((Battlehub.RTSaveLoad.PersistentData)item1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1_1, dest);
        }
    }
}
