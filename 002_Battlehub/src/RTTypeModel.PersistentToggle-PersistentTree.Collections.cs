using ProtoBuf.Meta;
/*
 * Converts arrays and lists of saved toggles, toggle groups, trail renderers and trees to and from
 * protobuf-net binary, using one layout for both shapes: each element becomes a repeated field 1
 * that holds a length-prefixed nested record. Writers check the exact runtime type first. For each
 * element they write the field header, open a sub-item, pass the element to the shared
 * PersistentData writer and close the sub-item. Readers loop over field headers until the current
 * record ends and skip every field except 1. They read each run of field-1 entries through the
 * shared PersistentData reader and cast each result to the element type. All methods are static
 * and share no state beyond the reader or writer passed in.
 */
using Battlehub.RTSaveLoad;
using System;
using System.Collections.Generic;

public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a wrapped PersistentToggle array. A null instance is created on demand and noted with
    /// the reader, while an existing instance keeps its Value and the new items go after it. The
    /// method returns a non-null contract even when the record holds no fields.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current record or stream is exhausted, so the loop
        // ends there. Any positive value is the field number of the next entry.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // An unknown field still forces the instance to exist, so a record with only
                    // unknown fields yields an empty contract rather than null. SkipField then
                    // moves past the payload of that field whatever its wire type.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // NoteObject registers the freshly created root with the reader, as
                            // protobuf-net's reference tracking expects, before any of its
                            // contents are read.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]>(), source);
                        }
                        // Captures the current Value before reading, so items that the caller set
                        // or that an earlier field-1 run produced stay at the front of the result.
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[] value = instance.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[] array;
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle> list = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>();
                            // Remembers field 1 so that the do/while below can pull in consecutive
                            // entries of the same field without going back through the outer
                            // switch. TryReadFieldHeader consumes the next header only when it
                            // matches.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // StartSubItem reads the length prefix and limits the reader to
                                // this one record. The shared reader therefore sees only this
                                // item's fields, and EndSubItem restores the outer limit. The
                                // three calls must stay in this order.
                                global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the shared PersistentData reader build the
                                // object itself. The cast throws InvalidCastException if the
                                // record produces anything other than a PersistentToggle.
                                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle)(Read((PersistentData)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                                list.Add(obj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // Merges the old and new items. If Value already held 2 toggles and
                            // this run read 3, num2 is 2 and the new array has 5 slots, with the
                            // old items in 0..1 and the read items in 2..4.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[] array2 = value;
                            int num2;
                            // fieldNumber is reused to hold the old length, which serves both as
                            // the guard for the copy and as the offset for the list copy. A null
                            // Value counts as length 0.
                            fieldNumber = (num2 = (array2 == null) ? 0 : array2.Length);
                            array = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[num2 + list.Count];
                            // With an old length of 0 the copy is skipped, so a null array2 is
                            // never dereferenced.
                            if (fieldNumber != 0)
                            {
                                array2.CopyTo(array, 0);
                            }
                            list.CopyTo(array, fieldNumber);
                        }
                        if (array != null)
                        {
                            // Value is replaced by the new, larger array rather than grown in
                            // place, so a caller that still holds the old array does not see the
                            // added toggles.
                            instance.Value = array;
                        }
                        break;
                    }
            }
        }
        // Reached when the record had no fields at all. The caller still gets a fresh, noted
        // contract whose Value is null.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]>(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes every list element as a field-1 length-delimited record. Requires a non-null list
    /// whose runtime type is exactly List of PersistentToggle, because a subclass is rejected
    /// before anything is written.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle> instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>), instance.GetType());
        }
        // Elements are written in list order, and the list reader appends them back in that same
        // order.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle persistentToggle in instance)
        {
            // WireType.String marks the field as length-delimited, which the readers' StartSubItem
            // relies on. The number 1 must match the case 1 branch of the readers, or the items
            // would be skipped as unknown fields.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be handed to the matching EndSubItem, which fixes
            // the length prefix to cover exactly what the shared writer emitted.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentToggle, dest);
            // The upcast selects the shared PersistentData overload, which writes the toggle's own
            // fields inside the open sub-item.
            Write((PersistentData)persistentToggle, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }


    /// <summary>
    /// Reads PersistentToggle records and appends them to the given list. When instance is null, it
    /// appends to a new list noted with the reader instead. Existing entries stay first: a list of
    /// 1 toggle that reads a record with 2 entries ends with 3.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle> Read(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Unknown fields still create the list, so a caller that passes null always
                    // gets a list back, possibly empty.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // The list is created and noted before any element is read, so
                            // elements read later are added to this registered object.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>(), source);
                        }
                        if (instance == null)
                        {
                            instance = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>();
                        }
                        // Field 1 is kept so that consecutive entries are gathered in one inner
                        // loop. A run broken by another field resumes through the switch on the
                        // next pass and keeps appending.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle> list = instance;
                            // Each element is bounded by its own sub-item, so a short or long
                            // element record cannot spill into the next entry.
                            global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle)(Read((PersistentData)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                            // Items go straight into the caller's list, with no intermediate copy
                            // as the array readers use.
                            list.Add(obj);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        if (instance == null)
        {
            // Only reached for an empty record with a null argument. The result is a new, empty
            // list.
            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the Value array of a wrapped PersistentToggleGroup array. A null Value writes
    /// nothing, and null entries are skipped, so [g1, null, g2] is written as two records and reads
    /// back as a 2-item array.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]> instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact contract type is accepted. ThrowUnexpectedSubtype raises an exception for
        // a derived type, and a null instance fails here on GetType.
        bool flag = instance.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]>);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]>), instance.GetType());
        }
        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[] value = instance.Value;
        if (value != null)
        {
            // The array is walked in index order, so the surviving groups keep their relative
            // order on read.
            foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup persistentToggleGroup in value)
            {
                if (persistentToggleGroup != null)
                {
                    // Each group is emitted as field 1 with a length-delimited payload, matching
                    // case 1 of the contract reader below.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentToggleGroup, dest);
                    // The upcast routes the group to the shared PersistentData writer between
                    // StartSubItem and EndSubItem.
                    Write((PersistentData)persistentToggleGroup, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads a wrapped PersistentToggleGroup array written by the method above. Read groups are
    /// placed after whatever Value already holds, and the method returns a non-null contract.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Any field other than 1 is skipped. The instance is still created so that the
                    // return value is never null.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // Creating and noting the contract before reading ensures that the
                            // elements belong to a registered root.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]>(), source);
                        }
                        // The existing array is read before the items, because Value is replaced
                        // only after the whole run is merged.
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[] value = instance.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[] array;
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup> list = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // The sub-item framing keeps the shared reader inside one group's
                                // record. EndSubItem must run even for an empty record so that the
                                // reader's limit is restored.
                                global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The shared reader creates the group because null is passed. A
                                // result of another type fails the cast.
                                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup)(Read((PersistentData)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                                list.Add(obj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // With a null Value and 4 read groups, num2 is 0 and the new array has
                            // 4 slots. The copy is skipped, and the list lands at offset 0.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[] array2 = value;
                            int num2;
                            fieldNumber = (num2 = (array2 == null) ? 0 : array2.Length);
                            array = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[num2 + list.Count];
                            if (fieldNumber != 0)
                            {
                                // Old groups fill the start of the new array, in their original
                                // order.
                                array2.CopyTo(array, 0);
                            }
                            // fieldNumber now holds the old length, so the new groups start right
                            // after the old ones.
                            list.CopyTo(array, fieldNumber);
                        }
                        if (array != null)
                        {
                            // Value is swapped for the merged array in one assignment.
                            instance.Value = array;
                        }
                        break;
                    }
            }
        }
        if (instance == null)
        {
            // A record with no fields returns a fresh contract whose Value is null.
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]>(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each PersistentToggleGroup in the list as a field-1 nested record. The list must be
    /// non-null and of exactly this List type.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup> instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>), instance.GetType());
        }
        // Order is kept, so reading the bytes back with the list reader rebuilds the same
        // sequence.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup persistentToggleGroup in instance)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-delimited frame whose length is settled by the
            // EndSubItem call below.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentToggleGroup, dest);
            // The group's own fields are written by the shared PersistentData overload, selected
            // through the upcast.
            Write((PersistentData)persistentToggleGroup, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends PersistentToggleGroup records to the given list, or to a newly noted list when
    /// instance is null. A list that starts with 2 groups and reads 3 returns with 5.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup> Read(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Unknown fields are skipped, but the list is still created so that a null
                    // argument never returns null.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // The list is created and noted before its first element is read.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>(), source);
                        }
                        if (instance == null)
                        {
                            instance = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>();
                        }
                        // Stores field 1 so that TryReadFieldHeader gathers a whole run of
                        // adjacent entries in one pass.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // The element is added to the caller's list itself, not to a copy.
                            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup> list = instance;
                            // The reader is bounded to one group's record until EndSubItem returns
                            // it to the outer record.
                            global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The shared reader builds the group from null and the cast narrows
                            // it. A different result type throws.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup)(Read((PersistentData)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                            list.Add(obj);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        if (instance == null)
        {
            // An empty record with a null argument returns a new, empty list.
            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the Value array of a wrapped PersistentTrailRenderer array. A null Value produces no
    /// output, and null trail renderers are left out, so their positions collapse on read.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]> instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact wrapped type passes, and a subclass throws before any output is written.
        bool flag = instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]>);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]>), instance.GetType());
        }
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[] value = instance.Value;
        if (value != null)
        {
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer in value)
            {
                // A null slot writes nothing at all, not even a header, so the reader's item count
                // is the count of non-null entries.
                if (persistentTrailRenderer != null)
                {
                    // The trail renderer is written as field 1 with length-delimited framing, as
                    // the contract reader expects.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The token returned here ties this frame to the EndSubItem call that closes
                    // it.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentTrailRenderer, dest);
                    // The trail renderer's fields come from the shared PersistentData writer,
                    // called inside the open frame.
                    Write((PersistentData)persistentTrailRenderer, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads a wrapped PersistentTrailRenderer array and returns a non-null contract whose Value
    /// holds any earlier items followed by those just read.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // A contract is created even for an unknown field, and SkipField discards that
                    // field's payload.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // The root contract is created and noted before its first element.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]>(), source);
                        }
                        // The prior Value is read here so that it can be copied ahead of the new
                        // items.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[] value = instance.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[] array;
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>();
                            // The field number is kept for TryReadFieldHeader, which stops the run
                            // at the first header that is not field 1.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // StartSubItem limits the reader to this trail renderer's record,
                                // and EndSubItem after the read lifts that limit.
                                global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The shared reader creates the trail renderer because null is
                                // passed. The cast throws if a different type comes back.
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer)(Read((PersistentData)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                                list.Add(obj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // With an existing Value of 1 and 1 item read, num2 is 1 and the new
                            // array has 2 slots, holding the old item at 0 and the new one at 1.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[] array2 = value;
                            int num2;
                            // fieldNumber takes the old length, which is used as the copy guard
                            // and as the list offset.
                            fieldNumber = (num2 = (array2 == null) ? 0 : array2.Length);
                            array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[num2 + list.Count];
                            if (fieldNumber != 0)
                            {
                                array2.CopyTo(array, 0);
                            }
                            // The read items are copied after the old ones, starting at index
                            // fieldNumber.
                            list.CopyTo(array, fieldNumber);
                        }
                        if (array != null)
                        {
                            // The contract now points at the merged array.
                            instance.Value = array;
                        }
                        break;
                    }
            }
        }
        if (instance == null)
        {
            // An empty record gives back a new contract whose Value is null.
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]>(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each PersistentTrailRenderer in the list as a field-1 nested record. Requires a
    /// non-null list of exactly this List type.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer> instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>), instance.GetType());
        }
        // Each element is written in list order between a StartSubItem and its matching
        // EndSubItem.
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer in instance)
        {
            // Field 1 with WireType.String pairs with case 1 of the list and contract readers.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentTrailRenderer, dest);
            // The upcast reaches the shared PersistentData writer for the element's own fields.
            Write((PersistentData)persistentTrailRenderer, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends PersistentTrailRenderer records to the given list, creating and noting a new list
    /// when instance is null.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Unknown fields are skipped, and the list is still created so that the result
                    // is never null.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // The new list is registered with the reader before any trail renderer
                            // is read into it.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>(), source);
                        }
                        if (instance == null)
                        {
                            instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>();
                        }
                        // Keeps field 1 so that a run of adjacent entries is read in one inner
                        // loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer> list = instance;
                            // Each element's record is read inside its own bounds, and EndSubItem
                            // returns the reader to the outer record.
                            global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The shared reader creates the trail renderer, and the cast narrows
                            // the PersistentData result.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer obj =
                                (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer)(Read((PersistentData)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                            // Elements are appended to the caller's list in stream order.
                            list.Add(obj);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        if (instance == null)
        {
            // An empty record with a null argument returns a new, empty list.
            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the Value array of a wrapped PersistentTree array. Nothing is written for a null
    /// Value, and null trees are skipped, so [null, t1] reads back as a 1-item array.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]> instance, global::ProtoBuf.ProtoWriter dest)
    {
        // A derived contract type is rejected with ThrowUnexpectedSubtype before any field is
        // written.
        bool flag = instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]>);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]>), instance.GetType());
        }
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[] value = instance.Value;
        if (value != null)
        {
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree persistentTree in value)
            {
                // Skipping null trees keeps the shared writer from being called with null.
                if (persistentTree != null)
                {
                    // Each tree is written as field 1, length-delimited, which case 1 of the tree
                    // contract reader consumes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentTree, dest);
                    // The tree's own fields are written by the shared PersistentData overload
                    // inside the sub-item frame.
                    Write((PersistentData)persistentTree, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads a wrapped PersistentTree array and returns a non-null contract. Trees read here follow
    /// any trees that Value already held.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Unknown fields are skipped, but the contract is still created.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // The contract is created and noted before its Value is read or
                            // replaced.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]>(), source);
                        }
                        // The current Value is kept so that it can be placed ahead of the newly
                        // read trees.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[] value = instance.Value;
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[] array;
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>();
                            // Field 1 is remembered so that adjacent tree entries are read without
                            // leaving the inner loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // The reader is limited to one tree's record between StartSubItem
                                // and EndSubItem.
                                global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The shared reader builds the tree from null, and the cast throws
                                // if the record yields another type.
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentTree obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTree)(Read((PersistentData)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                                list.Add(obj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // With 3 existing trees and 2 read, num2 is 3 and the new array has 5
                            // slots, with the old trees at 0..2 and the read trees at 3..4.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[] array2 = value;
                            int num2;
                            // fieldNumber is reused as the old length, so a null Value gives 0 and
                            // skips the copy.
                            fieldNumber = (num2 = (array2 == null) ? 0 : array2.Length);
                            array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[num2 + list.Count];
                            if (fieldNumber != 0)
                            {
                                array2.CopyTo(array, 0);
                            }
                            // The new trees start right after the old ones.
                            list.CopyTo(array, fieldNumber);
                        }
                        if (array != null)
                        {
                            // Value is replaced by the merged array, and the old array is left
                            // unchanged.
                            instance.Value = array;
                        }
                        break;
                    }
            }
        }
        if (instance == null)
        {
            // An empty record returns a fresh contract whose Value is null.
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]>(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each PersistentTree in the list as a field-1 nested record. The list must be non-null
    /// and of exactly this List type.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree> instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>), instance.GetType());
        }
        // Trees are written in list order, so the list reader rebuilds the same order.
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree persistentTree in instance)
        {
            // The field header and wire type must match case 1 of the tree readers.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentTree, dest);
            // The upcast sends the tree to the shared PersistentData writer inside the open frame.
            Write((PersistentData)persistentTree, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends PersistentTree records to the given list, or to a new list noted with the reader
    /// when instance is null. Earlier trees in the list stay in front.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree> instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        // Unknown fields are skipped, and the list is still created so that a null
                        // argument never comes back as null.
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>(), source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    {
                        if (instance == null)
                        {
                            // The list is created and registered before its first tree is read.
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>(), source);
                        }
                        if (instance == null)
                        {
                            instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>();
                        }
                        // Field 1 is kept for TryReadFieldHeader, which ends the run at the first
                        // different header.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree> list = instance;
                            // Each tree is read inside its own sub-item bounds, and EndSubItem
                            // restores the outer record's limit.
                            global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The shared reader creates the tree, and the cast narrows the result
                            // to PersistentTree.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree obj =
                                (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree)(Read((PersistentData)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                            // Each tree goes straight into the caller's list in stream order.
                            list.Add(obj);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        if (instance == null)
        {
            // Reached only for an empty record with a null argument, and it returns a new, empty
            // list.
            global::ProtoBuf.ProtoReader.NoteObject(instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>(), source);
        }
        return instance;
    }
}
