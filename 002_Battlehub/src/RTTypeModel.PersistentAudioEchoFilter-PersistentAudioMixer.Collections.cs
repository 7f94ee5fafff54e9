/*
 * Reads and writes collections of persistent audio component records in the protobuf-net wire
 * format. Every collection, whether a List or an array wrapped in PrimitiveContract, is encoded as
 * repeated field 1. Each element is a length-delimited sub-item whose body goes through the shared
 * PersistentData Write and Read overloads of the same partial class, and the result is then cast
 * back to the element type. Readers create their container lazily, register it with the reader
 * through NoteObject, and return an empty container rather than null when no fields arrive. Array
 * readers append decoded items after any elements already in the wrapped array. Writers refuse any
 * object whose runtime type is a subclass of the declared collection type.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.Audio;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Decodes a list of echo filter records from the current message. A list passed in is filled
    /// in place, so its existing entries stay ahead of the decoded ones. The loop ends when
    /// ReadFieldHeader returns zero or less, which is the end of the current message. Field 1
    /// carries elements and every other field is skipped.
    /// </summary>
    private static List<PersistentAudioEchoFilter> Read(List<PersistentAudioEchoFilter> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // A run of consecutive field-1 headers is consumed here. If another field
                // interrupts the run, the outer loop comes back to this case and keeps appending
                // to the same list. For example, fields 1,1,2,1 add two items, skip field 2, then
                // add a third, giving three items.
                case 1:
                    {
                        // The container is created and passed to NoteObject before any element is
                        // read, so the reader knows about it while the nested elements are
                        // decoded.
                        if (obj == null)
                        {
                            List<PersistentAudioEchoFilter> value = new List<PersistentAudioEchoFilter>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        if (obj == null)
                        {
                            obj = new List<PersistentAudioEchoFilter>();
                        }
                        // The tag is captured so that TryReadFieldHeader only consumes the next
                        // header when it repeats this same field number. Otherwise the header
                        // stays for the outer loop.
                        int tag = source.FieldNumber;
                        do
                        {
                            List<PersistentAudioEchoFilter> target = obj;
                            // Each element is length-delimited. The token from StartSubItem must
                            // be passed to EndSubItem after the body is read, so the reader
                            // returns to the enclosing message at the right position.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null asks the shared PersistentData reader to build a fresh
                            // instance. The cast throws InvalidCastException if the object it
                            // returns is not an echo filter.
                            PersistentAudioEchoFilter item = (PersistentAudioEchoFilter)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(tag));
                        break;
                    }
                // Unknown field numbers are skipped rather than rejected, but the list is still
                // created so the result is not null.
                default:
                    {
                        if (obj == null)
                        {
                            List<PersistentAudioEchoFilter> value = new List<PersistentAudioEchoFilter>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        // This covers a message with no fields at all: an empty list is returned instead of null.
        if (obj == null)
        {
            List<PersistentAudioEchoFilter> value = new List<PersistentAudioEchoFilter>();
            ProtoReader.NoteObject(value, source);
            obj = value;
        }
        return obj;
    }

    /// <summary>
    /// Encodes the array held by a PrimitiveContract wrapper as repeated field 1. The wrapper
    /// itself must be non-null because GetType is called on it. Only the exact
    /// PrimitiveContract&lt;PersistentAudioHighPassFilter[]&gt; type is accepted, and
    /// ThrowUnexpectedSubtype is raised for any derived type.
    /// </summary>
    static void Write(PrimitiveContract<PersistentAudioHighPassFilter[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PrimitiveContract<PersistentAudioHighPassFilter[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentAudioHighPassFilter[]>), obj.GetType());
        }
        PersistentAudioHighPassFilter[] value = obj.Value;
        // A null array writes no fields, so the matching reader sees an empty message and creates
        // a wrapper without adding items.
        if (value == null)
        {
            return;
        }
        PersistentAudioHighPassFilter[] array = value;
        for (int i = 0; i < array.Length; i++)
        {
            PersistentAudioHighPassFilter persistentAudioHighPassFilter = array[i];
            // Null elements are dropped, so positions are not preserved. For example, an array [a,
            // null, b] writes two elements and reads back with length 2.
            if (persistentAudioHighPassFilter == null)
            {
                continue;
            }
            // WireType.String marks the element as length-delimited. Field 1 is the number the
            // reader's case 1 expects, and the field header must come before StartSubItem.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(persistentAudioHighPassFilter, dest);
            // The cast to PersistentData sends the element body through the shared base-type
            // writer. StartSubItem and EndSubItem around this call frame it with its length.
            Write((PersistentData)persistentAudioHighPassFilter, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes into the array of a PrimitiveContract wrapper, creating the wrapper if none is
    /// passed in. Each run of field-1 elements is appended after whatever the wrapper already
    /// holds, so items are never replaced.
    /// </summary>
    static PrimitiveContract<PersistentAudioHighPassFilter[]> Read(PrimitiveContract<PersistentAudioHighPassFilter[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            PrimitiveContract<PersistentAudioHighPassFilter[]> value2 = new PrimitiveContract<PersistentAudioHighPassFilter[]>();
                            ProtoReader.NoteObject(value2, source);
                            obj = value2;
                        }
                        // The current array is captured before decoding so the new elements can be
                        // placed after it.
                        PersistentAudioHighPassFilter[] value = obj.Value;
                        PersistentAudioHighPassFilter[] array;
                        // Elements are gathered in a temporary list first, because the final array
                        // size is only known once the run of field-1 headers ends.
                        List<PersistentAudioHighPassFilter> list = new List<PersistentAudioHighPassFilter>();
                        int tag = source.FieldNumber;
                        do
                        {
                            List<PersistentAudioHighPassFilter> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PersistentAudioHighPassFilter item = (PersistentAudioHighPassFilter)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(tag));
                        // The array grows by appending. An existing length of 2 and a run of 3 new
                        // items give a new array of length 5, with the old items at indexes 0 to 1
                        // and the new ones at 2 to 4. A null existing array counts as length 0.
                        PersistentAudioHighPassFilter[] existing = value;
                        int num2;
                        if (value == null)
                        {
                            num2 = 0;
                        }
                        else
                        {
                            num2 = existing.Length;
                        }
                        // The tag variable is reused to hold the existing length, since the field
                        // number is no longer needed once the run has been read.
                        tag = num2;
                        array = new PersistentAudioHighPassFilter[tag + list.Count];
                        // The copy is skipped when there is nothing to keep. This also avoids
                        // calling CopyTo on a null array.
                        if (tag != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        list.CopyTo(array, tag);
                        if (array != null)
                        {
                            // A new array is assigned each time, so a caller holding the old array
                            // reference does not see the appended items.
                            obj.Value = array;
                        }
                        break;
                    }
                // Unknown fields are skipped, but the wrapper is still created so the method does
                // not return null.
                default:
                    {
                        if (obj == null)
                        {
                            PrimitiveContract<PersistentAudioHighPassFilter[]> value2 = new PrimitiveContract<PersistentAudioHighPassFilter[]>();
                            ProtoReader.NoteObject(value2, source);
                            obj = value2;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        // With no fields in the message, a fresh wrapper is returned and its array is left as the
        // wrapper sets it.
        if (obj == null)
        {
            PrimitiveContract<PersistentAudioHighPassFilter[]> value2 = new PrimitiveContract<PersistentAudioHighPassFilter[]>();
            ProtoReader.NoteObject(value2, source);
            obj = value2;
        }
        return obj;
    }

    /// <summary>
    /// Writes each list element as a length-delimited field 1. The exact-type check runs GetType on
    /// the list, so the list must be non-null. Unlike the array writer, this loop has no null
    /// check, so every entry goes straight to StartSubItem and the shared Write.
    /// </summary>
    static void Write(List<PersistentAudioHighPassFilter> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<PersistentAudioHighPassFilter>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentAudioHighPassFilter>), obj.GetType());
        }
        foreach (PersistentAudioHighPassFilter item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes a list of high-pass filter records, filling a list passed in in place. It follows
    /// the same loop, run handling and empty-message fallback as the echo filter list reader above.
    /// </summary>
    static List<PersistentAudioHighPassFilter> Read(List<PersistentAudioHighPassFilter> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            List<PersistentAudioHighPassFilter> value = new List<PersistentAudioHighPassFilter>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        if (obj == null)
                        {
                            obj = new List<PersistentAudioHighPassFilter>();
                        }
                        // Only headers that repeat this field number continue the do-while loop. A
                        // different number goes back to the outer switch.
                        int tag = source.FieldNumber;
                        do
                        {
                            List<PersistentAudioHighPassFilter> target = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The element is built by the shared PersistentData reader and then
                            // cast. The cast throws if the returned record is of another type.
                            PersistentAudioHighPassFilter item = (PersistentAudioHighPassFilter)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(tag));
                        break;
                    }
                default:
                    {
                        // An unknown field still makes sure a list exists, so a message containing
                        // only unknown fields yields an empty list.
                        if (obj == null)
                        {
                            List<PersistentAudioHighPassFilter> value = new List<PersistentAudioHighPassFilter>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null)
        {
            List<PersistentAudioHighPassFilter> value = new List<PersistentAudioHighPassFilter>();
            ProtoReader.NoteObject(value, source);
            obj = value;
        }
        return obj;
    }

    /// <summary>
    /// Writes the listener array inside its wrapper as repeated field 1. The wrapper must be
    /// exactly PrimitiveContract&lt;PersistentAudioListener[]&gt;. A null array writes nothing, and
    /// null elements are left out, which shortens the array that is read back.
    /// </summary>
    static void Write(PrimitiveContract<PersistentAudioListener[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PrimitiveContract<PersistentAudioListener[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentAudioListener[]>), obj.GetType());
        }
        PersistentAudioListener[] value = obj.Value;
        if (value == null)
        {
            return;
        }
        PersistentAudioListener[] array = value;
        for (int i = 0; i < array.Length; i++)
        {
            PersistentAudioListener persistentAudioListener = array[i];
            if (persistentAudioListener == null)
            {
                continue;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(persistentAudioListener, dest);
            Write((PersistentData)persistentAudioListener, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes listener records and appends them to the wrapper's current array. Every run of
    /// field-1 elements allocates a new array of the old length plus the run length.
    /// </summary>
    static PrimitiveContract<PersistentAudioListener[]> Read(PrimitiveContract<PersistentAudioListener[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            PrimitiveContract<PersistentAudioListener[]> value2 = new PrimitiveContract<PersistentAudioListener[]>();
                            ProtoReader.NoteObject(value2, source);
                            obj = value2;
                        }
                        PersistentAudioListener[] value = obj.Value;
                        PersistentAudioListener[] array;
                        // Items for this run are buffered here. A later run after an interleaved
                        // field repeats the whole merge, so fields 1,1,3,1 first produce an array
                        // of 2 and then one of 3.
                        List<PersistentAudioListener> list = new List<PersistentAudioListener>();
                        int tag = source.FieldNumber;
                        do
                        {
                            List<PersistentAudioListener> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PersistentAudioListener item = (PersistentAudioListener)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(tag));
                        PersistentAudioListener[] existing = value;
                        int num2;
                        if (value == null)
                        {
                            num2 = 0;
                        }
                        else
                        {
                            num2 = existing.Length;
                        }
                        // The existing length doubles as the offset where the buffered items are
                        // copied in.
                        tag = num2;
                        array = new PersistentAudioListener[tag + list.Count];
                        if (tag != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        list.CopyTo(array, tag);
                        if (array != null)
                        {
                            obj.Value = array;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            PrimitiveContract<PersistentAudioListener[]> value2 = new PrimitiveContract<PersistentAudioListener[]>();
                            ProtoReader.NoteObject(value2, source);
                            obj = value2;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null)
        {
            PrimitiveContract<PersistentAudioListener[]> value2 = new PrimitiveContract<PersistentAudioListener[]>();
            ProtoReader.NoteObject(value2, source);
            obj = value2;
        }
        return obj;
    }

    /// <summary>
    /// Writes a listener list one element per field-1 sub-item, in list order. Entries are not
    /// filtered for null here.
    /// </summary>
    static void Write(List<PersistentAudioListener> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<PersistentAudioListener>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentAudioListener>), obj.GetType());
        }
        foreach (PersistentAudioListener item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes a list of listener records with the same per-run appending and empty-list fallback
    /// as the other list readers. A list passed in keeps its existing entries at the front.
    /// </summary>
    static List<PersistentAudioListener> Read(List<PersistentAudioListener> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            List<PersistentAudioListener> value = new List<PersistentAudioListener>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        if (obj == null)
                        {
                            obj = new List<PersistentAudioListener>();
                        }
                        int tag = source.FieldNumber;
                        do
                        {
                            List<PersistentAudioListener> target = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The shared reader is given null so it creates the instance. The cast
                            // to PersistentAudioListener throws if the decoded record is of
                            // another type.
                            PersistentAudioListener item = (PersistentAudioListener)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(tag));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            List<PersistentAudioListener> value = new List<PersistentAudioListener>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null)
        {
            List<PersistentAudioListener> value = new List<PersistentAudioListener>();
            ProtoReader.NoteObject(value, source);
            obj = value;
        }
        return obj;
    }

    /// <summary>
    /// Writes the low-pass filter array inside its wrapper. Only the exact wrapper type is
    /// accepted, a null array produces no output, and null elements are skipped, so indexes after a
    /// null shift down by one on reading.
    /// </summary>
    static void Write(PrimitiveContract<PersistentAudioLowPassFilter[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PrimitiveContract<PersistentAudioLowPassFilter[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentAudioLowPassFilter[]>), obj.GetType());
        }
        PersistentAudioLowPassFilter[] value = obj.Value;
        if (value == null)
        {
            return;
        }
        PersistentAudioLowPassFilter[] array = value;
        for (int i = 0; i < array.Length; i++)
        {
            PersistentAudioLowPassFilter persistentAudioLowPassFilter = array[i];
            if (persistentAudioLowPassFilter == null)
            {
                continue;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(persistentAudioLowPassFilter, dest);
            Write((PersistentData)persistentAudioLowPassFilter, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes low-pass filter records into the wrapper's array. New elements are appended after
    /// the existing ones in a newly allocated array, and unknown fields are skipped.
    /// </summary>
    static PrimitiveContract<PersistentAudioLowPassFilter[]> Read(PrimitiveContract<PersistentAudioLowPassFilter[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            PrimitiveContract<PersistentAudioLowPassFilter[]> value2 = new PrimitiveContract<PersistentAudioLowPassFilter[]>();
                            ProtoReader.NoteObject(value2, source);
                            obj = value2;
                        }
                        PersistentAudioLowPassFilter[] value = obj.Value;
                        PersistentAudioLowPassFilter[] array;
                        List<PersistentAudioLowPassFilter> list = new List<PersistentAudioLowPassFilter>();
                        int tag = source.FieldNumber;
                        do
                        {
                            List<PersistentAudioLowPassFilter> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PersistentAudioLowPassFilter item = (PersistentAudioLowPassFilter)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(tag));
                        // The merge takes the existing length (0 when the array is null),
                        // allocates that plus the count of buffered items, and copies old then
                        // new. For example, 4 existing and 1 new give length 5, with the new item
                        // at index 4.
                        PersistentAudioLowPassFilter[] existing = value;
                        int num2;
                        if (value == null)
                        {
                            num2 = 0;
                        }
                        else
                        {
                            num2 = existing.Length;
                        }
                        tag = num2;
                        array = new PersistentAudioLowPassFilter[tag + list.Count];
                        if (tag != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        list.CopyTo(array, tag);
                        if (array != null)
                        {
                            obj.Value = array;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            PrimitiveContract<PersistentAudioLowPassFilter[]> value2 = new PrimitiveContract<PersistentAudioLowPassFilter[]>();
                            ProtoReader.NoteObject(value2, source);
                            obj = value2;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null)
        {
            PrimitiveContract<PersistentAudioLowPassFilter[]> value2 = new PrimitiveContract<PersistentAudioLowPassFilter[]>();
            ProtoReader.NoteObject(value2, source);
            obj = value2;
        }
        return obj;
    }

    /// <summary>
    /// Writes each low-pass filter in the list as field 1 with length-delimited framing. The list
    /// itself must be non-null, and its runtime type must be exactly
    /// List&lt;PersistentAudioLowPassFilter&gt;.
    /// </summary>
    static void Write(List<PersistentAudioLowPassFilter> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<PersistentAudioLowPassFilter>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentAudioLowPassFilter>), obj.GetType());
        }
        foreach (PersistentAudioLowPassFilter item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes a list of low-pass filter records. Runs of field 1 are appended in order, other
    /// fields are skipped, and an empty list is returned when the message has no fields.
    /// </summary>
    static List<PersistentAudioLowPassFilter> Read(List<PersistentAudioLowPassFilter> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            List<PersistentAudioLowPassFilter> value = new List<PersistentAudioLowPassFilter>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        if (obj == null)
                        {
                            obj = new List<PersistentAudioLowPassFilter>();
                        }
                        int tag = source.FieldNumber;
                        do
                        {
                            // Elements are appended straight to the result list. This differs from
                            // the array reader, which buffers each run and rebuilds the array.
                            List<PersistentAudioLowPassFilter> target = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            PersistentAudioLowPassFilter item = (PersistentAudioLowPassFilter)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(tag));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            List<PersistentAudioLowPassFilter> value = new List<PersistentAudioLowPassFilter>();
                            ProtoReader.NoteObject(value, source);
                            obj = value;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null)
        {
            List<PersistentAudioLowPassFilter> value = new List<PersistentAudioLowPassFilter>();
            ProtoReader.NoteObject(value, source);
            obj = value;
        }
        return obj;
    }

    /// <summary>
    /// Writes the mixer array inside its wrapper using the same framing as the other array writers:
    /// an exact-type check, no output for a null array, and one field-1 sub-item per non-null
    /// element.
    /// </summary>
    static void Write(PrimitiveContract<PersistentAudioMixer[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PrimitiveContract<PersistentAudioMixer[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentAudioMixer[]>), obj.GetType());
        }
        PersistentAudioMixer[] value = obj.Value;
        if (value == null)
        {
            return;
        }
        PersistentAudioMixer[] array = value;
        for (int i = 0; i < array.Length; i++)
        {
            // Null mixers are skipped, so the element count that is read back can be smaller than
            // the original array length.
            PersistentAudioMixer persistentAudioMixer = array[i];
            if (persistentAudioMixer == null)
            {
                continue;
            }
            // The header, StartSubItem, the body Write and EndSubItem must run in this order for
            // each element, or the length prefix will not match the body.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(persistentAudioMixer, dest);
            Write((PersistentData)persistentAudioMixer, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
