/*
 * Converts arrays and lists of four persistent UI data types (PersistentNavigation,
 * PersistentOptionData, PersistentScrollbar, PersistentScrollRect) to and from protobuf-net
 * streams, inside the partial RTTypeModel type model. Every element travels as a repeated field 1
 * with wire type String, holding a length-delimited sub-message. The element body is handled by
 * the shared Write(PersistentData, ...) and Read(PersistentData, ...) overloads, and each result
 * is cast back to the element type. The readers loop over field headers until the current message
 * ends, skip any field other than 1, and always return a non-null container. A container the
 * reader creates is registered with ProtoReader.NoteObject.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a PrimitiveContract holding a PersistentNavigation array. If a contract is passed
    /// in, newly read elements are appended after its current Value instead of replacing it. If the
    /// argument is null, a contract is created and returned.
    /// </summary>
    private static PrimitiveContract<PersistentNavigation[]> Read(PrimitiveContract<PersistentNavigation[]> contract, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The contract is created only when it is first needed, and NoteObject records the
                // new instance with the reader so reference-tracked data can point back to it.
                if (((object) contract) == null)
                {
                    PrimitiveContract<PersistentNavigation[]> created = new PrimitiveContract<PersistentNavigation[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                PersistentNavigation[] existing = contract.Value;
                PersistentNavigation[] merged;
                // Elements are gathered in a temporary list because the array length is only known
                // once the run of consecutive field-1 entries has ended.
                List<PersistentNavigation> items = new List<PersistentNavigation>();
                // The field number is kept so that TryReadFieldHeader consumes the next header
                // only when it repeats this field; any other header is left for the outer while
                // loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PersistentNavigation> target = items;
                    // StartSubItem and EndSubItem bracket one length-prefixed element and must be
                    // called in pairs, otherwise the reader's position in the nested message goes
                    // out of step.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the PersistentData reader build a fresh object; if it
                    // returns an object that is not a PersistentNavigation, the cast throws
                    // InvalidCastException.
                    PersistentNavigation item = (PersistentNavigation) Read((PersistentData) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                PersistentNavigation[] source = existing;
                // fieldNumber is reused here as the count of existing elements. For example, with
                // 2 existing and 3 newly read, merged has length 5: the old items go to indexes 0
                // and 1, and the new ones to 2 through 4.
                fieldNumber = (existing == null) ? 0 : source.Length;
                merged = new PersistentNavigation[fieldNumber + items.Count];
                if (fieldNumber != 0)
                {
                    existing.CopyTo(merged, 0);
                }
                items.CopyTo(merged, fieldNumber);
                merged = merged ?? new PersistentNavigation[0];
                if (merged != null)
                {
                    contract.Value = merged;
                }
                continue;
            }
            // An unknown field still forces the contract into existence, so the reader returns a
            // registered object even when field 1 never appears. The field's payload is then
            // skipped.
            if (((object) contract) == null)
            {
                PrimitiveContract<PersistentNavigation[]> created = new PrimitiveContract<PersistentNavigation[]>();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                contract = created;
            }
            reader.SkipField();
        }
        // An empty message with no fields at all still yields a new contract in which no elements
        // have been read.
        if (((object) contract) == null)
        {
            PrimitiveContract<PersistentNavigation[]> created = new PrimitiveContract<PersistentNavigation[]>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            contract = created;
        }
        return contract;
    }
    /// <summary>
    /// Writes each list element as a field-1 sub-message. A list whose runtime type is derived from
    /// List&lt;PersistentNavigation&gt; is rejected by ThrowUnexpectedSubtype. A null list fails at
    /// GetType with a NullReferenceException.
    /// </summary>
    private static void Write(List<PersistentNavigation> list, ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(typeof(List<PersistentNavigation>), list.GetType()))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentNavigation>), list.GetType());
        }
        foreach (PersistentNavigation item in list)
        {
            // Wire type String is protobuf's length-delimited type, which matches the sub-item
            // framing that StartSubItem and EndSubItem produce around each element.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData) item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Decodes field-1 elements straight into the given list, so a list that is passed in is
    /// extended in place rather than copied. A null argument gets a new list that is registered
    /// with the reader.
    /// </summary>
    private static List<PersistentNavigation> Read(List<PersistentNavigation> list, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object) list) == null)
                {
                    List<PersistentNavigation> created = new List<PersistentNavigation>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                if (((object) list) == null)
                {
                    list = new List<PersistentNavigation>();
                }
                // The same repeat-field loop as the array readers is used here, but with no merge
                // step, since items are added to the target list directly.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PersistentNavigation> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PersistentNavigation item = (PersistentNavigation) Read((PersistentData) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // The list is created even for unknown fields, so the caller receives a non-null list
            // whatever fields the message holds.
            if (((object) list) == null)
            {
                List<PersistentNavigation> created = new List<PersistentNavigation>();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                list = created;
            }
            reader.SkipField();
        }
        if (((object) list) == null)
        {
            List<PersistentNavigation> created = new List<PersistentNavigation>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            list = created;
        }
        return list;
    }
    /// <summary>
    /// Writes a PersistentOptionData array held in a contract. A null Value writes no fields, and
    /// null elements are skipped. For example, [a, null, b] produces two field-1 entries, and
    /// reading them back gives [a, b].
    /// </summary>
    private static void Write(PrimitiveContract<PersistentOptionData[]> contract, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check runs before Value is read, so a subclass of the contract fails
        // before any bytes are written.
        if (!object.ReferenceEquals(typeof(PrimitiveContract<PersistentOptionData[]>), contract.GetType()))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentOptionData[]>), contract.GetType());
        }
        PersistentOptionData[] values = contract.Value;
        if (values == null)
        {
            return;
        }
        foreach (PersistentOptionData item in values)
        {
            if (item == null)
            {
                continue;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData) item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads a PersistentOptionData array contract by the same steps as the navigation reader.
    /// Elements decoded from the stream are appended after any array already in the contract's
    /// Value.
    /// </summary>
    private static PrimitiveContract<PersistentOptionData[]> Read(PrimitiveContract<PersistentOptionData[]> contract, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object) contract) == null)
                {
                    PrimitiveContract<PersistentOptionData[]> created = new PrimitiveContract<PersistentOptionData[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                // The existing array is read before any element is decoded, so the new array built
                // below keeps the old entries first.
                PersistentOptionData[] existing = contract.Value;
                PersistentOptionData[] merged;
                List<PersistentOptionData> items = new List<PersistentOptionData>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PersistentOptionData> target = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PersistentOptionData item = (PersistentOptionData) Read((PersistentData) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                PersistentOptionData[] source = existing;
                // For example, if Value was null and 4 elements were read, the count is 0, nothing
                // is copied from the old array, and the result holds just the 4 new elements.
                fieldNumber = (existing == null) ? 0 : source.Length;
                merged = new PersistentOptionData[fieldNumber + items.Count];
                if (fieldNumber != 0)
                {
                    existing.CopyTo(merged, 0);
                }
                items.CopyTo(merged, fieldNumber);
                merged = merged ?? new PersistentOptionData[0];
                if (merged != null)
                {
                    contract.Value = merged;
                }
                continue;
            }
            // Non-matching fields still cause the contract to be created and noted before the
            // field is skipped.
            if (((object) contract) == null)
            {
                PrimitiveContract<PersistentOptionData[]> created = new PrimitiveContract<PersistentOptionData[]>();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                contract = created;
            }
            reader.SkipField();
        }
        if (((object) contract) == null)
        {
            PrimitiveContract<PersistentOptionData[]> created = new PrimitiveContract<PersistentOptionData[]>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            contract = created;
        }
        return contract;
    }
    /// <summary>
    /// List writer for PersistentOptionData. Elements are written in list order, each wrapped in
    /// its own sub-item token.
    /// </summary>
    private static void Write(List<PersistentOptionData> list, ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(typeof(List<PersistentOptionData>), list.GetType()))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentOptionData>), list.GetType());
        }
        foreach (PersistentOptionData item in list)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData) item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// List reader for PersistentOptionData. Each run of field-1 entries is added to the same list,
    /// so runs separated by other fields still end up in one list, in stream order.
    /// </summary>
    private static List<PersistentOptionData> Read(List<PersistentOptionData> list, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object) list) == null)
                {
                    List<PersistentOptionData> created = new List<PersistentOptionData>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                if (((object) list) == null)
                {
                    list = new List<PersistentOptionData>();
                }
                // TryReadFieldHeader stops the inner loop at the first header with a different
                // field number, and that header is then handled by the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PersistentOptionData> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PersistentOptionData item = (PersistentOptionData) Read((PersistentData) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Creating the list on unknown fields as well means an option list is never returned
            // as null.
            if (((object) list) == null)
            {
                List<PersistentOptionData> created = new List<PersistentOptionData>();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                list = created;
            }
            reader.SkipField();
        }
        if (((object) list) == null)
        {
            List<PersistentOptionData> created = new List<PersistentOptionData>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            list = created;
        }
        return list;
    }
    /// <summary>
    /// Writes a PersistentScrollbar array contract. A null Value emits nothing, and null entries
    /// are dropped, so element count is not kept when the array contains nulls.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentScrollbar[]> contract, ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(typeof(PrimitiveContract<PersistentScrollbar[]>), contract.GetType()))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentScrollbar[]>), contract.GetType());
        }
        PersistentScrollbar[] values = contract.Value;
        if (values == null)
        {
            return;
        }
        foreach (PersistentScrollbar item in values)
        {
            if (item == null)
            {
                continue;
            }
            // Each element's header is written before StartSubItem opens the length-prefixed body
            // that the PersistentData writer fills in.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData) item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads a PersistentScrollbar array contract. Decoded elements are appended to any existing
    /// Value by copying both parts into a new array.
    /// </summary>
    private static PrimitiveContract<PersistentScrollbar[]> Read(PrimitiveContract<PersistentScrollbar[]> contract, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object) contract) == null)
                {
                    PrimitiveContract<PersistentScrollbar[]> created = new PrimitiveContract<PersistentScrollbar[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                PersistentScrollbar[] existing = contract.Value;
                PersistentScrollbar[] merged;
                // The temporary list collects one run of repeated entries. A later run of field 1
                // in the same message goes through this branch again and is appended after it.
                List<PersistentScrollbar> items = new List<PersistentScrollbar>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PersistentScrollbar> target = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PersistentScrollbar item = (PersistentScrollbar) Read((PersistentData) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                PersistentScrollbar[] source = existing;
                // The count of existing entries decides where the new items start. For example, 3
                // existing plus 1 read gives an array of 4, with the new item at index 3.
                fieldNumber = (existing == null) ? 0 : source.Length;
                merged = new PersistentScrollbar[fieldNumber + items.Count];
                if (fieldNumber != 0)
                {
                    existing.CopyTo(merged, 0);
                }
                items.CopyTo(merged, fieldNumber);
                merged = merged ?? new PersistentScrollbar[0];
                if (merged != null)
                {
                    contract.Value = merged;
                }
                continue;
            }
            // Skipped fields still create and register the contract, just as field 1 does.
            if (((object) contract) == null)
            {
                PrimitiveContract<PersistentScrollbar[]> created = new PrimitiveContract<PersistentScrollbar[]>();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                contract = created;
            }
            reader.SkipField();
        }
        if (((object) contract) == null)
        {
            PrimitiveContract<PersistentScrollbar[]> created = new PrimitiveContract<PersistentScrollbar[]>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            contract = created;
        }
        return contract;
    }
    /// <summary>
    /// List writer for PersistentScrollbar. It rejects derived list types and writes one
    /// sub-message per element in list order.
    /// </summary>
    private static void Write(List<PersistentScrollbar> list, ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(typeof(List<PersistentScrollbar>), list.GetType()))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentScrollbar>), list.GetType());
        }
        foreach (PersistentScrollbar item in list)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData) item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// List reader for PersistentScrollbar. Elements are added in place to the given list, or to a
    /// new list registered with the reader when the argument is null.
    /// </summary>
    private static List<PersistentScrollbar> Read(List<PersistentScrollbar> list, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object) list) == null)
                {
                    List<PersistentScrollbar> created = new List<PersistentScrollbar>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                if (((object) list) == null)
                {
                    list = new List<PersistentScrollbar>();
                }
                // Each run of consecutive field-1 headers is consumed in the inner do/while loop
                // before control returns to the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PersistentScrollbar> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PersistentScrollbar item = (PersistentScrollbar) Read((PersistentData) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (((object) list) == null)
            {
                List<PersistentScrollbar> created = new List<PersistentScrollbar>();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                list = created;
            }
            reader.SkipField();
        }
        // An empty message still produces a new, registered, empty list.
        if (((object) list) == null)
        {
            List<PersistentScrollbar> created = new List<PersistentScrollbar>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            list = created;
        }
        return list;
    }
    /// <summary>
    /// Writes a PersistentScrollRect array contract. A null Value writes no fields, and null
    /// entries are skipped before any header is written for them.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentScrollRect[]> contract, ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(typeof(PrimitiveContract<PersistentScrollRect[]>), contract.GetType()))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentScrollRect[]>), contract.GetType());
        }
        PersistentScrollRect[] values = contract.Value;
        if (values == null)
        {
            return;
        }
        foreach (PersistentScrollRect item in values)
        {
            if (item == null)
            {
                continue;
            }
            // The header, the StartSubItem call, the element body and the EndSubItem call must
            // come in this order, so that the length prefix covers exactly one element.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData) item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads a PersistentScrollRect array contract. Elements are appended after the current Value
    /// in the same way as in the other array readers.
    /// </summary>
    private static PrimitiveContract<PersistentScrollRect[]> Read(PrimitiveContract<PersistentScrollRect[]> contract, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object) contract) == null)
                {
                    PrimitiveContract<PersistentScrollRect[]> created = new PrimitiveContract<PersistentScrollRect[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                PersistentScrollRect[] existing = contract.Value;
                PersistentScrollRect[] merged;
                List<PersistentScrollRect> items = new List<PersistentScrollRect>();
                // The field number is saved before the loop so that TryReadFieldHeader can check
                // for repeats of the same field.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PersistentScrollRect> target = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    PersistentScrollRect item = (PersistentScrollRect) Read((PersistentData) null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                PersistentScrollRect[] source = existing;
                // For example, 0 existing and 2 read gives a 2-element array, which replaces the
                // contract's Value.
                fieldNumber = (existing == null) ? 0 : source.Length;
                merged = new PersistentScrollRect[fieldNumber + items.Count];
                if (fieldNumber != 0)
                {
                    existing.CopyTo(merged, 0);
                }
                items.CopyTo(merged, fieldNumber);
                merged = merged ?? new PersistentScrollRect[0];
                if (merged != null)
                {
                    contract.Value = merged;
                }
                continue;
            }
            // The contract is created before an unknown field is skipped, so the caller never
            // receives null.
            if (((object) contract) == null)
            {
                PrimitiveContract<PersistentScrollRect[]> created = new PrimitiveContract<PersistentScrollRect[]>();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                contract = created;
            }
            reader.SkipField();
        }
        if (((object) contract) == null)
        {
            PrimitiveContract<PersistentScrollRect[]> created = new PrimitiveContract<PersistentScrollRect[]>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            contract = created;
        }
        return contract;
    }
    /// <summary>
    /// List writer for PersistentScrollRect. Only an exact List&lt;PersistentScrollRect&gt; is
    /// accepted, and each element becomes one length-delimited field-1 entry.
    /// </summary>
    private static void Write(List<PersistentScrollRect> list, ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(typeof(List<PersistentScrollRect>), list.GetType()))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentScrollRect>), list.GetType());
        }
        foreach (PersistentScrollRect item in list)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData) item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
