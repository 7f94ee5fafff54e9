/*
 * Converts arrays and lists of stored particle-system settings to and from protobuf wire data,
 * with one Write/Read overload pair per container shape and element type, picked by C# overload
 * resolution on the first argument's static type. Every container is encoded as a run of field 1
 * entries. Each entry is a length-delimited sub-message produced by the shared
 * Write(PersistentData, ProtoWriter) overload and parsed by the shared Read(PersistentData,
 * ProtoReader) overload, then cast back to the concrete element type. Writers accept only the
 * exact container type. Readers create their container lazily, register it with
 * ProtoReader.NoteObject before filling it, skip unknown fields and never return null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Appends every field 1 sub-message to obj, or to a new list when obj is null, until the
    /// reader reports no more fields at this level. An existing list keeps its earlier entries:
    /// passing a list of 2 and reading 3 items returns the same list with 5.
    /// </summary>
    private static List<PersistentEmitParams> Read(List<PersistentEmitParams> obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or stream is exhausted, which ends
        // the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                // The list is created and noted even when the first field is unknown, so the
                // object registered with the reader is always the one that is returned.
                if (obj == null)
                {
                    List<PersistentEmitParams> list3 = new List<PersistentEmitParams>();
                    ProtoReader.NoteObject(list3, source);
                    obj = list3;
                }
                // SkipField consumes the payload of a field this reader does not handle, so extra
                // fields in the data do not stop the load.
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    List<PersistentEmitParams> list = new List<PersistentEmitParams>();
                    ProtoReader.NoteObject(list, source);
                    obj = list;
                }
                if (obj == null)
                {
                    obj = new List<PersistentEmitParams>();
                }
                // Keeping the field number lets the inner loop read a consecutive run of field 1
                // entries without going back through the outer switch.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentEmitParams> target = obj;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // Passing null lets the shared reader create the item itself. The explicit
                    // cast throws InvalidCastException if the payload decodes to a PersistentData
                    // type that is not PersistentEmitParams; a null result passes through and is
                    // added.
                    PersistentEmitParams item = (PersistentEmitParams)Read((PersistentData)null, source);
                    // EndSubItem must pair with the StartSubItem above; it restores the reader's
                    // bounds to the outer message before the next header is read.
                    ProtoReader.EndSubItem(subItemToken, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // With no fields at all, the result is a new empty list, still registered with NoteObject,
        // so callers never receive null.
        if (obj == null)
        {
            List<PersistentEmitParams> list2 = new List<PersistentEmitParams>();
            ProtoReader.NoteObject(list2, source);
            obj = list2;
        }
        return obj;
    }

    /// <summary>
    /// Writes each non-null element of obj.Value as a field 1 sub-message. A null Value writes
    /// nothing, which reads back as a wrapper whose Value is whatever the constructor gives it.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentExternalForcesModule[]> obj, ProtoWriter dest)
    {
        // The exact type comparison rejects subclasses of the wrapper. Calling GetType also means
        // obj must not be null, or a NullReferenceException is thrown.
        if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentExternalForcesModule[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentExternalForcesModule[]>), ((object)obj).GetType());
        }
        PersistentExternalForcesModule[] values = obj.Value;
        if (values != null)
        {
            PersistentExternalForcesModule[] array = values;
            for (int i = 0; i < array.Length; i++)
            {
                PersistentExternalForcesModule persistentExternalForcesModule = array[i];
                // Null elements are skipped, so the array does not survive a round trip unchanged:
                // [a, null, b] writes two entries and reads back as [a, b], shifting b from index
                // 2 to index 1.
                if (persistentExternalForcesModule != null)
                {
                    // WireType.String is protobuf's length-delimited wire type, which nested
                    // messages use. Field 1 is the number the matching readers look for.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested message so the writer can
                    // emit its length prefix. Each token must be closed in the order it was
                    // opened.
                    SubItemToken token = ProtoWriter.StartSubItem(persistentExternalForcesModule, dest);
                    // The cast to PersistentData selects the shared base-type overload instead of
                    // resolving back to an overload for this element type.
                    Write((PersistentData)persistentExternalForcesModule, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads runs of field 1 sub-messages and appends them to the wrapper's existing Value array,
    /// creating and noting the wrapper if obj is null. Other fields are skipped.
    /// </summary>
    private static PrimitiveContract<PersistentExternalForcesModule[]> Read(PrimitiveContract<PersistentExternalForcesModule[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new PrimitiveContract<PersistentExternalForcesModule[]>();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    obj = new PrimitiveContract<PersistentExternalForcesModule[]>();
                    ProtoReader.NoteObject(obj, source);
                }
                // Keeping the current array means a second run of field 1 entries, or a wrapper
                // that already has a Value, is extended rather than replaced.
                PersistentExternalForcesModule[] value = obj.Value;
                // Items are gathered in a temporary list first because the array size is unknown
                // until the run of field 1 entries ends.
                List<PersistentExternalForcesModule> list = new List<PersistentExternalForcesModule>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentExternalForcesModule> target = list;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // The cast throws InvalidCastException if the shared reader returns a
                    // PersistentData of another type.
                    PersistentExternalForcesModule item = (PersistentExternalForcesModule)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                PersistentExternalForcesModule[] array = value;
                int existingLength;
                if (value == null)
                {
                    existingLength = 0;
                }
                else
                {
                    existingLength = array.Length;
                }
                // fieldNumber is reused here to hold the existing length; from this point it
                // serves only as the copy offset.
                fieldNumber = existingLength;
                // Example: an existing array of 2 and a run of 3 new items give an array of 5,
                // with the old items at indices 0–1 and the new ones at 2–4.
                PersistentExternalForcesModule[] array2 = new PersistentExternalForcesModule[existingLength + list.Count];
                // Skipping the copy when the existing length is zero also avoids calling CopyTo on
                // a null array.
                if (fieldNumber > 0)
                {
                    value.CopyTo(array2, 0);
                }
                list.CopyTo(array2, fieldNumber);
                value = array2;
                if (value != null)
                {
                    obj.Value = value;
                }
            }
        }
        // For empty input the wrapper is still created and noted, with Value as set by its
        // constructor.
        if (obj == null)
        {
            obj = new PrimitiveContract<PersistentExternalForcesModule[]>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes every list entry, in list order, as a field 1 sub-message. Unlike the array writer,
    /// it does not test entries for null; each entry is passed on to StartSubItem and the shared
    /// writer as it is.
    /// </summary>
    private static void Write(List<PersistentExternalForcesModule> obj, ProtoWriter dest)
    {
        // Only an exact List<PersistentExternalForcesModule> is accepted, and obj must be non-null
        // because GetType is called on it.
        if (((object)obj).GetType() != typeof(List<PersistentExternalForcesModule>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentExternalForcesModule>), ((object)obj).GetType());
        }
        // Enumerating a List<T> throws InvalidOperationException if the list is modified while it
        // is being written.
        foreach (PersistentExternalForcesModule current in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(current, dest);
            Write((PersistentData)current, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Follows the same steps as the PersistentEmitParams list reader: lazy creation with
    /// NoteObject, field 1 items appended in order, other fields skipped, and an empty list for
    /// empty input.
    /// </summary>
    private static List<PersistentExternalForcesModule> Read(List<PersistentExternalForcesModule> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    List<PersistentExternalForcesModule> list3 = new List<PersistentExternalForcesModule>();
                    ProtoReader.NoteObject(list3, source);
                    obj = list3;
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    List<PersistentExternalForcesModule> list = new List<PersistentExternalForcesModule>();
                    ProtoReader.NoteObject(list, source);
                    obj = list;
                }
                if (obj == null)
                {
                    obj = new List<PersistentExternalForcesModule>();
                }
                // The inner loop reads consecutive field 1 entries. A different field number hands
                // control back to the outer loop, and a later field 1 run keeps appending to the
                // same list.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentExternalForcesModule> target = obj;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // The shared reader's result is cast to PersistentExternalForcesModule; an
                    // incompatible type throws InvalidCastException.
                    PersistentExternalForcesModule item = (PersistentExternalForcesModule)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // Returns a new registered empty list when the data held no fields.
        if (obj == null)
        {
            List<PersistentExternalForcesModule> list2 = new List<PersistentExternalForcesModule>();
            ProtoReader.NoteObject(list2, source);
            obj = list2;
        }
        return obj;
    }

    /// <summary>
    /// Array writer for force-over-lifetime settings. A null Value writes nothing, and null
    /// elements are dropped, so indices after a null shift down on reload.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentForceOverLifetimeModule[]> obj, ProtoWriter dest)
    {
        // Accepts only the exact wrapper type. A null obj throws when GetType is called.
        if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentForceOverLifetimeModule[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentForceOverLifetimeModule[]>), ((object)obj).GetType());
        }
        PersistentForceOverLifetimeModule[] values = obj.Value;
        if (values != null)
        {
            PersistentForceOverLifetimeModule[] array = values;
            for (int i = 0; i < array.Length; i++)
            {
                PersistentForceOverLifetimeModule persistentForceOverLifetimeModule = array[i];
                if (persistentForceOverLifetimeModule != null)
                {
                    // Each element is written as field 1, length-delimited, matching the field the
                    // array reader expects.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(persistentForceOverLifetimeModule, dest);
                    Write((PersistentData)persistentForceOverLifetimeModule, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Appends each run of field 1 items to the existing Value. Example: a Value of length 1
    /// followed by two runs of 2 items each ends with length 5.
    /// </summary>
    private static PrimitiveContract<PersistentForceOverLifetimeModule[]> Read(PrimitiveContract<PersistentForceOverLifetimeModule[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new PrimitiveContract<PersistentForceOverLifetimeModule[]>();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    obj = new PrimitiveContract<PersistentForceOverLifetimeModule[]>();
                    ProtoReader.NoteObject(obj, source);
                }
                // The current Value is kept so that new items are added after it.
                PersistentForceOverLifetimeModule[] value = obj.Value;
                List<PersistentForceOverLifetimeModule> list = new List<PersistentForceOverLifetimeModule>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentForceOverLifetimeModule> target = list;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    PersistentForceOverLifetimeModule item = (PersistentForceOverLifetimeModule)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                PersistentForceOverLifetimeModule[] array = value;
                int existingLength;
                if (value == null)
                {
                    existingLength = 0;
                }
                else
                {
                    existingLength = array.Length;
                }
                fieldNumber = existingLength;
                // The new array is sized as existing length plus items just read; existing items
                // are copied first, then the new ones.
                PersistentForceOverLifetimeModule[] array2 = new PersistentForceOverLifetimeModule[existingLength + list.Count];
                if (fieldNumber > 0)
                {
                    value.CopyTo(array2, 0);
                }
                list.CopyTo(array2, fieldNumber);
                value = array2;
                if (value != null)
                {
                    // The wrapper's Value is replaced by the combined array; the old array is left
                    // as it was.
                    obj.Value = value;
                }
            }
        }
        // Empty input still yields a registered wrapper rather than null.
        if (obj == null)
        {
            obj = new PrimitiveContract<PersistentForceOverLifetimeModule[]>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes force-over-lifetime list entries in order without a null test on each entry; the list
    /// itself must be a non-null, exact List of this type.
    /// </summary>
    private static void Write(List<PersistentForceOverLifetimeModule> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(List<PersistentForceOverLifetimeModule>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentForceOverLifetimeModule>), ((object)obj).GetType());
        }
        foreach (PersistentForceOverLifetimeModule current in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(current, dest);
            Write((PersistentData)current, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// List reader for force-over-lifetime settings. It creates the list on first use, appends
    /// field 1 items to it and skips any other field.
    /// </summary>
    private static List<PersistentForceOverLifetimeModule> Read(List<PersistentForceOverLifetimeModule> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    List<PersistentForceOverLifetimeModule> list3 = new List<PersistentForceOverLifetimeModule>();
                    ProtoReader.NoteObject(list3, source);
                    obj = list3;
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    List<PersistentForceOverLifetimeModule> list = new List<PersistentForceOverLifetimeModule>();
                    ProtoReader.NoteObject(list, source);
                    obj = list;
                }
                if (obj == null)
                {
                    obj = new List<PersistentForceOverLifetimeModule>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentForceOverLifetimeModule> target = obj;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // The cast throws InvalidCastException if the shared reader returns a
                    // PersistentData that is not a PersistentForceOverLifetimeModule.
                    PersistentForceOverLifetimeModule item = (PersistentForceOverLifetimeModule)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // Zero fields produce an empty registered list, never null.
        if (obj == null)
        {
            List<PersistentForceOverLifetimeModule> list2 = new List<PersistentForceOverLifetimeModule>();
            ProtoReader.NoteObject(list2, source);
            obj = list2;
        }
        return obj;
    }

    /// <summary>
    /// Gradient array writer. A null Value writes nothing, and null gradients are skipped, so [g1,
    /// null, g2] reloads as [g1, g2].
    /// </summary>
    private static void Write(PrimitiveContract<PersistentGradient[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentGradient[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentGradient[]>), ((object)obj).GetType());
        }
        PersistentGradient[] values = obj.Value;
        if (values != null)
        {
            PersistentGradient[] array = values;
            for (int i = 0; i < array.Length; i++)
            {
                PersistentGradient persistentGradient = array[i];
                if (persistentGradient != null)
                {
                    // Field 1 with the length-delimited wire type, the same layout every container
                    // in this model uses.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(persistentGradient, dest);
                    Write((PersistentData)persistentGradient, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Gradient array reader. Each run of field 1 entries is collected, then appended after the
    /// existing Value in a newly allocated array.
    /// </summary>
    private static PrimitiveContract<PersistentGradient[]> Read(PrimitiveContract<PersistentGradient[]> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new PrimitiveContract<PersistentGradient[]>();
                    ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    obj = new PrimitiveContract<PersistentGradient[]>();
                    ProtoReader.NoteObject(obj, source);
                }
                // The existing array is read before items are collected so that it can be copied
                // in front of them.
                PersistentGradient[] value = obj.Value;
                List<PersistentGradient> list = new List<PersistentGradient>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentGradient> target = list;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    PersistentGradient item = (PersistentGradient)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                PersistentGradient[] array = value;
                int existingLength;
                if (value == null)
                {
                    existingLength = 0;
                }
                else
                {
                    existingLength = array.Length;
                }
                // The existing length now serves as the offset where the newly read gradients
                // start.
                fieldNumber = existingLength;
                PersistentGradient[] array2 = new PersistentGradient[existingLength + list.Count];
                if (fieldNumber > 0)
                {
                    value.CopyTo(array2, 0);
                }
                list.CopyTo(array2, fieldNumber);
                value = array2;
                if (value != null)
                {
                    obj.Value = value;
                }
            }
        }
        // Empty input still returns a registered wrapper, never null.
        if (obj == null)
        {
            obj = new PrimitiveContract<PersistentGradient[]>();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each gradient in list order as a field 1 sub-message; entries are not tested for
    /// null.
    /// </summary>
    private static void Write(List<PersistentGradient> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(List<PersistentGradient>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentGradient>), ((object)obj).GetType());
        }
        foreach (PersistentGradient current in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(current, dest);
            Write((PersistentData)current, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Gradient list reader. A caller-supplied list is extended, a null one is replaced by a new
    /// list registered with NoteObject, and unknown fields are skipped.
    /// </summary>
    private static List<PersistentGradient> Read(List<PersistentGradient> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    List<PersistentGradient> list3 = new List<PersistentGradient>();
                    ProtoReader.NoteObject(list3, source);
                    obj = list3;
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    List<PersistentGradient> list = new List<PersistentGradient>();
                    ProtoReader.NoteObject(list, source);
                    obj = list;
                }
                if (obj == null)
                {
                    obj = new List<PersistentGradient>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<PersistentGradient> target = obj;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // The cast throws InvalidCastException for a decoded object that is not a
                    // PersistentGradient.
                    PersistentGradient item = (PersistentGradient)Read((PersistentData)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    target.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // When the data holds no fields, the result is an empty registered list.
        if (obj == null)
        {
            List<PersistentGradient> list2 = new List<PersistentGradient>();
            ProtoReader.NoteObject(list2, source);
            obj = list2;
        }
        return obj;
    }

    /// <summary>
    /// Velocity-inheritance array writer. The exact wrapper type is required, a null Value writes
    /// nothing, and null elements are left out of the output.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentInheritVelocityModule[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentInheritVelocityModule[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentInheritVelocityModule[]>), ((object)obj).GetType());
        }
        PersistentInheritVelocityModule[] values = obj.Value;
        if (values != null)
        {
            PersistentInheritVelocityModule[] array = values;
            for (int i = 0; i < array.Length; i++)
            {
                PersistentInheritVelocityModule persistentInheritVelocityModule = array[i];
                if (persistentInheritVelocityModule != null)
                {
                    // Each non-null element becomes a field 1 length-delimited entry, bracketed by
                    // StartSubItem and EndSubItem.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(persistentInheritVelocityModule, dest);
                    // The cast to PersistentData routes to the shared base-type writer rather than
                    // to a type-specific overload.
                    Write((PersistentData)persistentInheritVelocityModule, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
}
