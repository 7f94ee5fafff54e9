/*
 * Holds protobuf-net read and write routines for four element types (PersistentPositionAsUV1,
 * PersistentProceduralTexture, PersistentProjector and PersistentQualitySettings), each stored
 * either as an array inside a PrimitiveContract wrapper or as a List. Each element is stored as a
 * repeated field 1 of length-delimited sub-messages, and its body is handled by the PersistentData
 * overloads of Read and Write, with a cast back to the element type. The writers reject any
 * subclass of the exact collection type before emitting anything. The readers loop over field
 * headers until the end of the current message, create the container on demand, append runs of
 * field-1 items, and skip other field numbers.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using System;
using Format = ProtoBuf.DataFormat;
using System.Collections.Generic;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad.PersistentObjects;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Builds or extends a PositionAsUV1 array wrapper from the stream. Each run of consecutive
    /// field-1 items is gathered into a temporary list and then concatenated onto whatever array
    /// the wrapper already holds. The caller may pass null to get a fresh wrapper; the return value
    /// is never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]> value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the current message or sub-message, which ends
        // the loop; any positive number is dispatched below.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        // The wrapper is created only when the first field arrives, and again
                        // after the loop if none arrive, so an existing wrapper passed in is
                        // filled in place rather than replaced.
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]>();
                            // The new wrapper is registered with the reader before any content is
                            // read into it, so the reader knows about the instance while its items
                            // are being read.
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        // The current array is kept and not cleared, so data read into a wrapper
                        // that already holds items is added after them instead of overwriting
                        // them.
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[] tmp0 = value.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[] newItem;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> metaVal0 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>();
                        int num;
                        // The field number of the header just read is captured so the do/while
                        // below keeps reading only while the next header carries this same number.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> tmp3 = metaVal0;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The element body is read through the PersistentData overload,
                            // starting from null so it creates the instance. The cast then
                            // requires the result to be a PersistentPositionAsUV1; a null result
                            // is added as a null entry.
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 tmp4 = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            tmp3.Add(tmp4);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // A missing existing array is treated as length 0, so the first run simply
                        // becomes the whole array.
                        num = tmp0 == null
                            ? 0
                            : tmp0.Length;
                        // fieldNumber is reused here to hold the length of the old array, which is
                        // the offset where the new items start.
                        fieldNumber = num;
                        // Example: an existing array of 2 items and a run of 3 new items give a
                        // new array of 5, with the old items at 0–1 and the new ones at 2–4.
                        newItem = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[num + metaVal0.Count];
                        if (fieldNumber != 0)
                        {
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[] val0 = tmp0;
                            val0.CopyTo(newItem, 0);
                        }

                        // The new items are copied in after the old ones. When there is no old
                        // array the offset is 0, so the new items fill the array from the start.
                        metaVal0.CopyTo(newItem, fieldNumber);
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[] tmp1 = newItem;
                        // newItem was allocated just above, so the wrapper's Value is replaced
                        // with the combined array on every run, even when both parts are empty.
                        if(tmp1 != null) value.Value = tmp1;
                        continue;
                    }
                default:
                    {
                        // An unknown field still forces the wrapper to exist, so a message with
                        // only unrecognized fields returns an empty wrapper rather than null.
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]>();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        // SkipField moves past the unread payload of the unknown field according
                        // to its wire type, keeping the reader aligned for the next header.
                        source.SkipField();
                        continue;
                    }
            }
        }

        // A message with no fields at all reaches here with value still null when the caller
        // passed null, so an empty wrapper is created and registered.
        if(object.ReferenceEquals(value, null))
        {
            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]>();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }

        global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]> result = value;
        return result;
    }

    /// <summary>
    /// Writes a List of PositionAsUV1 as repeated field 1 sub-messages, one per list entry, in list
    /// order.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> list, ProtoWriter dest)
    {
        // Only the exact List type is accepted; a derived list type causes ThrowUnexpectedSubtype
        // before any bytes are written.
        if(list.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>))
            TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>), list.GetType());
    
        foreach(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 item in list)
        {
            // WireType.String is protobuf's length-delimited wire type, used here for the nested
            // message and not for text.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token8 = ProtoWriter.StartSubItem(item, dest);
            // The body is written through the PersistentData overload, so the element's own fields
            // are serialized there between StartSubItem and EndSubItem.
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token8, dest);
        }
    }

    /// <summary>
    /// Reads repeated field-1 PositionAsUV1 items and appends them to the given list, creating one
    /// only if the caller passed null. Existing entries are kept, so reading into a list of 2 with
    /// 3 items in the stream gives 5 entries.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> list, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        // The list is created lazily and registered with the reader on the first
                        // field-1 header, in the same way as the array wrapper reader.
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        if(list == null)
                            list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>();
                    
                        // The captured number lets the do/while take every consecutive item with
                        // the same header in one pass.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> tmp1 = list;
                            SubItemToken token9 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 tmp2 = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token9, source);
                            // Items are added in stream order, including any null returned by the
                            // nested Read.
                            tmp1.Add(tmp2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        // As with field 1, an unknown field still causes a list to be created so
                        // that the result is non-null.
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        source.SkipField();
                        continue;
                    }
            }
        }

        // For an empty message and a null argument, the method returns a new empty list, which is
        // never null.
        if(list == null)
        {
            List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>();
            ProtoReader.NoteObject(tmp, source);
            list = tmp;
        }

        List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1> result = list;
        return result;
    }

    /// <summary>
    /// Writes the wrapped ProceduralTexture array as repeated field 1. It rejects subclasses of the
    /// wrapper, writes nothing for a null array, and skips null entries.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]> value, ProtoWriter dest)
    {
        // The exact-type check runs before Value is read, so a subclass of the wrapper fails even
        // when its array is null or empty.
        if(value.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]>))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]>), value.GetType());
    
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[] arr = value.Value;
        // A null array produces no fields at all. When read back, the wrapper is created but its
        // Value is never assigned by the reader.
        if(arr == null)
            return;
        foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture item in arr)
        {
            // Null entries are dropped, so the stored count can be smaller than the array length:
            // [a, null, b] is written as two items and reads back as an array of length 2.
            if(item == null)
                continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
    }

    /// <summary>
    /// Reads ProceduralTexture items into the wrapper's array, growing it by one new array per run
    /// of consecutive field-1 items.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]> value, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]>();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        // If the stream holds two separate runs of field 1 split by another field,
                        // this branch runs twice and the second run is appended after the first.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[] tmp0 = value.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[] newItem;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> metaVal0 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>();
                        int num;
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> tmp2 = metaVal0;
                            SubItemToken token3 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture tmp3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token3, source);
                            tmp2.Add(tmp3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // The old length is measured before any allocation so that the combined
                        // array can be sized in a single step.
                        num = tmp0 == null
                            ? 0
                            : tmp0.Length;
                        fieldNumber = num;
                        // Example: with no existing array and 4 items read, num is 0 and a 4-slot
                        // array is created, then filled from index 0.
                        newItem = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[num + metaVal0.Count];
                        if (fieldNumber != 0)
                        {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[] val0 = tmp0;
                            val0.CopyTo(newItem, 0);
                        }

                        // This offset is always the old array's length, so old items keep their
                        // positions and the new ones follow them.
                        metaVal0.CopyTo(newItem, fieldNumber);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[] tmp1 = newItem;
                        if(tmp1 != null) value.Value = tmp1;
                        continue;
                    }
                default:
                    {
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]>();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }

        if(object.ReferenceEquals(value, null))
        {
            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]>();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }

        global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]> result = value;
        return result;
    }

    /// <summary>
    /// Emits one field-1 sub-message per list entry. Unlike the wrapper writer, this loop has no
    /// null check, so each entry is passed as is to StartSubItem and to the PersistentData writer.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> list, ProtoWriter dest)
    {
        if(list.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>))
            TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>), list.GetType());
    
        // Order is preserved: entry i of the list becomes the i-th field-1 occurrence in the
        // stream.
        foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token9 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token9, dest);
        }
    }

    /// <summary>
    /// Reads ProceduralTexture sub-messages into a list and returns it. A non-null argument is
    /// extended and returned, not copied.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> list, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        // The list only has to exist before the first Add; creating it at this
                        // point also registers it with the reader.
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        if(list == null)
                            list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>();
                    
                        // Consecutive field-1 headers are consumed inside the do/while, so the
                        // outer switch runs once per run rather than once per item.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> tmp1 = list;
                            SubItemToken token10 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture tmp2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token10, source);
                            tmp1.Add(tmp2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        // The unrecognized field is skipped by its wire type, so fields the reader
                        // does not know leave the decoded list unchanged.
                        source.SkipField();
                        continue;
                    }
            }
        }

        // This guarantees a non-null return even for an empty or zero-length message.
        if(list == null)
        {
            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>();
            ProtoReader.NoteObject(tmp, source);
            list = tmp;
        }

        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture> result = list;
        return result;
    }

    /// <summary>
    /// Serializes a Projector array wrapper. It throws on a wrapper subclass, returns early for a
    /// null array, and skips null entries.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]> value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]>))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]>), value.GetType());
    
        // Only the wrapper's Value is written; the wrapper itself adds no fields of its own
        // besides field 1.
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[] arr = value.Value;
        if(arr == null)
            return;
        foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector item in arr)
        {
            // Skipping null entries keeps StartSubItem and the nested Write from receiving null.
            // The item count in the stream equals the number of non-null entries.
            if(item == null)
                continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
    }

    /// <summary>
    /// Reads field-1 Projector items, appending each run to the wrapper's current array, and
    /// returns a non-null wrapper.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]> value, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]>();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        // The old array is read before the run and is not modified; a new array
                        // replaces it, so other references to the old array still see the old
                        // contents.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[] tmp0 = value.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[] newItem;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> metaVal0 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>();
                        int num;
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> tmp4 = metaVal0;
                            SubItemToken token5 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector tmp5 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token5, source);
                            tmp4.Add(tmp5);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // If the wrapper's array is null, num is 0 and no copy of old items takes
                        // place.
                        num = tmp0 == null
                            ? 0
                            : tmp0.Length;
                        fieldNumber = num;
                        // Example: an old array of 1 and a run of 1 give a 2-slot array; the old
                        // item stays at index 0 and the new one is placed at index 1.
                        newItem = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[num + metaVal0.Count];
                        if (fieldNumber != 0)
                        {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[] val0 = tmp0;
                            val0.CopyTo(newItem, 0);
                        }

                        // List.CopyTo writes all gathered items, starting at the old length, into
                        // the slots left free after the old items.
                        metaVal0.CopyTo(newItem, fieldNumber);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[] tmp1 = newItem;
                        if(tmp1 != null) value.Value = tmp1;
                        continue;
                    }
                default:
                    {
                        // Creating the wrapper here means a stream that has only fields other than
                        // 1 still returns a non-null, empty wrapper.
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]>();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }

        // When the caller passed null and the stream was empty, a fresh wrapper is registered and
        // returned.
        if(object.ReferenceEquals(value, null))
        {
            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]>();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }

        global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]> result = value;
        return result;
    }

    /// <summary>
    /// Writes each Projector list entry as a field-1 length-delimited sub-message after checking
    /// that the list is exactly List of PersistentProjector.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> list, ProtoWriter dest)
    {
        if(list.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>))
            TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>), list.GetType());
    
        foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector item in list)
        {
            // The header must precede StartSubItem, because the sub-item's length prefix follows
            // the field-1 tag in the stream.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token10 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token10, dest);
        }
    }

    /// <summary>
    /// Appends decoded Projector items to the given or newly created list. The list never shrinks;
    /// only additions are made.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> list, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        // Lazy creation keeps a caller-supplied list intact; only a null argument
                        // leads to a new list.
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        if(list == null)
                            list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>();
                    
                        // The nested Read is bracketed by StartSubItem and EndSubItem so that it
                        // stops at the end of each length-delimited item.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> tmp1 = list;
                            SubItemToken token11 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector tmp2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token11, source);
                            tmp1.Add(tmp2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        // Unknown fields do not add entries, but they do force the list to exist.
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        source.SkipField();
                        continue;
                    }
            }
        }

        // If there were no fields and no list was supplied, an empty registered list is returned.
        if(list == null)
        {
            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>();
            ProtoReader.NoteObject(tmp, source);
            list = tmp;
        }

        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector> result = list;
        return result;
    }

    /// <summary>
    /// Serializes a QualitySettings array wrapper as repeated field 1, with the same subclass
    /// rejection, null-array early return and null-entry filtering as the other wrapper writers.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]> value, ProtoWriter dest)
    {
        // ThrowUnexpectedSubtype is called with both the expected type and the actual type, so the
        // error reports which wrapper subclass was passed.
        if(value.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]>))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]>), value.GetType());
    
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[] arr = value.Value;
        if(arr == null)
            return;
        // Entries are written in array order, so non-null items keep their relative order when
        // read back.
        foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings item in arr)
        {
            if(item == null)
                continue;
            // Each non-null element starts a new field-1 occurrence. A reader gathers consecutive
            // occurrences into one run.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
    }

    /// <summary>
    /// Decodes field-1 QualitySettings items into the wrapper's array and returns the wrapper,
    /// creating it when none is given or the stream supplies none.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]> value, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        // The wrapper must exist before its Value is read, since the existing
                        // array is the base for the concatenation below.
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]>();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[] tmp0 = value.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[] newItem;
                        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> metaVal0 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>();
                        int num;
                        // Holding the current field number lets TryReadFieldHeader stop at the
                        // first header with another number, leaving that header unread for the
                        // outer loop.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> tmp5 = metaVal0;
                            SubItemToken token6 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings tmp6 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token6, source);
                            tmp5.Add(tmp6);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // A null Value counts as zero items, so the result has exactly as many
                        // slots as items read in this run.
                        num = tmp0 == null
                            ? 0
                            : tmp0.Length;
                        fieldNumber = num;
                        newItem = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[num + metaVal0.Count];
                        if (fieldNumber != 0)
                        {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[] val0 = tmp0;
                            val0.CopyTo(newItem, 0);
                        }

                        metaVal0.CopyTo(newItem, fieldNumber);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[] tmp1 = newItem;
                        // newItem is always non-null at this point, so Value is always set to the
                        // newly combined array.
                        if(tmp1 != null) value.Value = tmp1;
                        continue;
                    }
                default:
                    {
                        if(object.ReferenceEquals(value, null))
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]>();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }

        // With no fields and a null argument, a new wrapper is returned so the caller always gets
        // an object.
        if(object.ReferenceEquals(value, null))
        {
            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]>();
            ProtoReader.NoteObject(tmp, source);
            value = tmp;
        }

        global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]> result = value;
        return result;
    }

    /// <summary>
    /// Writes a QualitySettings list as one field-1 sub-message per entry, and throws first if the
    /// list's runtime type is a subclass of List.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> list, ProtoWriter dest)
    {
        if(list.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>))
            TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>), list.GetType());
    
        foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token11 = ProtoWriter.StartSubItem(item, dest);
            // The element goes through the PersistentData writer, which serializes its own fields
            // inside this sub-message.
            Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token11, dest);
        }
    }

    /// <summary>
    /// Reads QualitySettings items into the given list or a new one. Items found in the stream are
    /// appended after any entries that were already there.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> list, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    {
                        // This branch runs once per run of field-1 headers; creation happens only
                        // on the first run when no list was supplied.
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        if(list == null)
                            list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>();
                    
                        // Each do/while pass reads one item, and the loop continues while the next
                        // header is also field 1.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> tmp1 = list;
                            SubItemToken token12 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings tmp2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token12, source);
                            // Every decoded item, including a null one, is appended, so the list
                            // length grows by exactly the number of items in the run.
                            tmp1.Add(tmp2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        // Skipping unknown fields after ensuring the list exists keeps the return
                        // value non-null.
                        if(list == null)
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>();
                            ProtoReader.NoteObject(tmp, source);
                            list = tmp;
                        }

                        source.SkipField();
                        continue;
                    }
            }
        }

        // If the caller passed null and the stream had no fields, a new empty list is created and
        // registered before returning.
        if(list == null)
        {
            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> tmp = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>();
            ProtoReader.NoteObject(tmp, source);
            list = tmp;
        }
        List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings> result = list;
        return result;
    }
}
