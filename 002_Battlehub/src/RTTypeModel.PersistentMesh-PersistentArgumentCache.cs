public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the contract's mesh array as repeated field 1, one length-prefixed sub-message per
    /// non-null element, with no wrapper around the array itself. The matching Read below rebuilds
    /// the array from those records.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]> instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact contract type is accepted. ThrowUnexpectedSubtype throws for a derived
        // runtime type, because this writer only knows this type's layout.
        if (((object)instance).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]>), ((object)instance).GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[] value = instance.Value;
        // A null array writes no bytes at all, so on read it looks the same as an empty array. In
        // both cases the reader never assigns Value.
        if (value == null) {
            return;
        }
        // Elements are written in index order, and the reader appends them in the order they
        // arrive, so the order of the surviving elements is kept.
        for (int i = 0; i < value.Length; i++)
        {
            // Null elements are dropped rather than encoded, so later positions shift. For
            // example, [a, null, b] is written as two records and reads back as the two-element
            // array [a, b].
            if (value[i] == null)
            {
                continue;
            }
            // Field 1 with wire type String is protobuf's length-delimited encoding, which frames
            // each element as an embedded message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem must be paired around the body so the writer can fill in
            // the element's length prefix. The token ties the two calls together.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
            // The cast selects the PersistentData overload of Write for the element body, so one
            // shared overload serves every element type here.
            Write((Battlehub.RTSaveLoad.PersistentData)value[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads records until the reader reports field 0, appending every decoded field 1 element to
    /// whatever array the contract already holds. The contract is created on first need, so the
    /// result is never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]> value, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the enclosing message or stream, which ends the
        // loop. An empty message therefore falls straight through to the final null check.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field 1 is the only field this contract knows; every other number goes to the skip
            // branch.
            if (num == 1)
            {
                // The contract is created lazily and registered with the reader through NoteObject
                // before any child element is read.
                if (value == null)
                {
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]> instance;
					value = (instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]>());
					ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Any array already on the contract is kept, and the new elements are appended
                // after it rather than replacing it.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[] value2 = value.Value;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[] array;
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh>();
                // The current field number is saved so the inner loop can keep consuming
                // consecutive records of the same field.
                int fieldNumber = source.FieldNumber;
                do
                {
                    // Each element is a length-delimited sub-message. StartSubItem limits reading
                    // to its length and EndSubItem returns to the outer message, so both calls
                    // must stay paired.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null asks the PersistentData overload for a fresh instance for each
                    // element. The cast throws InvalidCastException if the returned object is not
                    // a PersistentMesh.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[] array2 = value2;
                // The field-number variable is reused here to hold the count of existing elements,
                // or 0 when there is no array yet.
                fieldNumber = ((array2 != null) ? array2.Length : 0);
                // For example, an existing array of 2 plus 3 new records gives a new array of 5,
                // with the old items at 0 and 1 and the new ones at 2 to 4.
                array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[fieldNumber + list.Count];
                if (fieldNumber != 0)
                {
                    value2.CopyTo(array, 0);
                }
                // If field 1 appears again after some other field, the outer loop returns here and
                // appends another batch. Split runs of records still end up in wire order.
                list.CopyTo(array, fieldNumber);
                if (array != null)
                {
                    value.Value = array;
                }
            }
            else
            {
                // An unknown field number still forces the contract to exist, so the method
                // returns an object even when the input holds only unknown fields.
                if (value == null)
                {
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]> instance2;
					value = (instance2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]>());
					ProtoBuf.ProtoReader.NoteObject(instance2, source);
                }
                // SkipField discards the unknown field's payload according to its wire type, which
                // keeps the reader aligned on the next header.
                source.SkipField();
            }
        }
        // This branch is reached only when the input held no fields at all. An empty contract is
        // still created and registered, so callers never get null.
        if (value == null)
        {
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]> instance3;
			value = (instance3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]>());
			ProtoBuf.ProtoReader.NoteObject(instance3, source);
        }
        return value;
    }
    /// <summary>
    /// Writes every list item as repeated field 1 in list order, framed the same way as the array
    /// overload, so a list and an array of meshes share one wire shape.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh> instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh>), ((object)instance).GetType());
        }
        // Unlike the array overload, this loop does not check items for null before StartSubItem.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh item in instance)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads repeated field 1 records straight into the list. A passed-in list keeps its existing
    /// contents and the new items are added after them; a missing list is created lazily and
    /// returned even when no fields are present.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh> value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh> instance;
					value = (instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh>());
					ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Consecutive field 1 records are consumed in one inner loop. TryReadFieldHeader
                // takes the next header only when it matches this field number and otherwise
                // leaves it for the outer loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element gets a fresh instance from the PersistentData overload and must
                    // cast to PersistentMesh.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Items are added in wire order, so the list order matches the order the
                    // writer iterated.
                    value.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (value == null)
                {
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh> instance2;
					value = (instance2 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh>());
					ProtoBuf.ProtoReader.NoteObject(instance2, source);
                }
                // Unrecognised fields are skipped, so extra fields in the input do not stop the
                // read.
                source.SkipField();
            }
        }
        // With no fields in the input, a new empty list is returned instead of null.
        if (value == null)
        {
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh> instance3;
			value = (instance3 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh>());
			ProtoBuf.ProtoReader.NoteObject(instance3, source);
        }
        return value;
    }
    /// <summary>
    /// Uses the same layout as the mesh array writer, for generic persistent objects: only non-null
    /// elements are written, each as a field 1 sub-message whose body comes from the PersistentData
    /// overload.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]> instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]>), ((object)instance).GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[] value = instance.Value;
        if (value == null)
        {
            return;
        }
        for (int i = 0; i < value.Length; i++)
        {
            // Null slots are skipped, so an array of length 4 that holds one null reads back with
            // length 3.
            if (value[i] == null)
            {
                continue;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
            Write((Battlehub.RTSaveLoad.PersistentData)value[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Mirrors the mesh array reader for PersistentObject. It appends decoded elements to the
    /// existing array and always returns a contract.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]> value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]> instance;
					value = (instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]>());
					ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[] value2 = value.Value;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[] array;
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject>();
                // Keeps the field number for the inner loop; the variable is later reused as the
                // old array's length.
                int fieldNumber = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is decoded through the PersistentData overload and cast. A
                    // record whose decoded type is not a PersistentObject makes the cast throw.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentObject item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[] array2 = value2;
                fieldNumber = ((array2 != null) ? array2.Length : 0);
                // The new length is the old length plus the new count. With no existing array the
                // old length is 0, so the result holds only the decoded items and the copy of the
                // old array is skipped.
                array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[fieldNumber + list.Count];
                if (fieldNumber != 0)
                {
                    value2.CopyTo(array, 0);
                }
                // The decoded items go after the old ones, starting at the old length.
                list.CopyTo(array, fieldNumber);
                if (array != null)
                {
                    value.Value = array;
                }
            }
            else
            {
                if (value == null)
                {
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]> instance2;
					value = (instance2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]>());
					ProtoBuf.ProtoReader.NoteObject(instance2, source);
                }
                // Unknown fields are skipped after making sure the contract exists.
                source.SkipField();
            }
        }
        // Empty input still yields a registered, non-null contract.
        if (value == null)
        {
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]> instance3;
			value = (instance3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]>());
			ProtoBuf.ProtoReader.NoteObject(instance3, source);
        }
        return value;
    }
    /// <summary>
    /// List writer for PersistentObject, with the same field 1 sub-message framing as the array
    /// form and no null check on items.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject> instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject>), ((object)instance).GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject item in instance)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// List reader for PersistentObject. Decoded items are added to the given list, or to one
    /// created lazily, and a list is always returned.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject> value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject> instance;
					value = (instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject>());
					ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Consecutive field 1 records are read as one batch; a header for a different
                // field hands control back to the outer loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each record produces a new object through the PersistentData overload, cast
                    // to PersistentObject.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentObject item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (value == null)
                {
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject> instance2;
					value = (instance2 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject>());
					ProtoBuf.ProtoReader.NoteObject(instance2, source);
                }
                // Skipping unknown fields keeps the read aligned even when other field numbers are
                // present.
                source.SkipField();
            }
        }
        if (value == null)
        {
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject> instance3;
			value = (instance3 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject>());
			ProtoBuf.ProtoReader.NoteObject(instance3, source);
        }
        return value;
    }
    /// <summary>
    /// Array writer for procedural materials, with the same rules as the other array writers: a
    /// null array writes nothing, null slots are dropped, and the rest go out in order as field 1.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]> instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]>), ((object)instance).GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[] value = instance.Value;
        if (value == null)
        {
            return;
        }
        for (int i = 0; i < value.Length; i++)
        {
            if (value[i] == null)
            {
                continue;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
            // The element body is written by the shared PersistentData overload, inside the
            // length-prefixed sub-item opened just above.
            Write((Battlehub.RTSaveLoad.PersistentData)value[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads procedural material records and appends them to the contract's existing array,
    /// creating the contract on first need.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]> value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]> instance;
					value = (instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]>());
					ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[] value2 = value.Value;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[] array;
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // A record that does not decode to a PersistentProceduralMaterial makes this
                    // cast throw.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[] array2 = value2;
                fieldNumber = ((array2 != null) ? array2.Length : 0);
                // The array is sized to hold both the old elements and the batch just read.
                array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[fieldNumber + list.Count];
                if (fieldNumber != 0)
                {
                    value2.CopyTo(array, 0);
                }
                // Old elements keep their positions and new ones follow, so repeated reads into
                // the same contract keep growing the array.
                list.CopyTo(array, fieldNumber);
                if (array != null)
                {
                    value.Value = array;
                }
            }
            else
            {
                if (value == null)
                {
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]> instance2;
					value = (instance2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]>());
					ProtoBuf.ProtoReader.NoteObject(instance2, source);
                }
                // Unknown fields are discarded without touching Value.
                source.SkipField();
            }
        }
        if (value == null)
        {
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]> instance3;
			value = (instance3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]>());
			ProtoBuf.ProtoReader.NoteObject(instance3, source);
        }
        return value;
    }
    /// <summary>
    /// List writer for procedural materials, in the same wire shape as the array writer.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial> instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial>), ((object)instance).GetType());
        }
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial item in instance)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// List reader for procedural materials. It appends to the given list and returns a non-null
    /// list even for empty input.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial> value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial> instance;
					value = (instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial>());
					ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Keeps the field number so that only records with the same number continue this
                // batch.
                int fieldNumber = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Items are added in the order read.
                    value.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (value == null)
                {
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial> instance2;
					value = (instance2 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial>());
					ProtoBuf.ProtoReader.NoteObject(instance2, source);
                }
                source.SkipField();
            }
        }
        if (value == null)
        {
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial> instance3;
			value = (instance3 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial>());
			ProtoBuf.ProtoReader.NoteObject(instance3, source);
        }
        return value;
    }
    /// <summary>
    /// Writes up to six scalar fields and leaves out any that hold its default value, so a cache
    /// with every member at its default encodes to zero bytes.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentArgumentCache instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(Battlehub.RTSaveLoad.PersistentArgumentCache)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentArgumentCache), ((object)instance).GetType());
        }
        bool boolArgument = instance.m_BoolArgument;
        // A false value is not written, so on read that member keeps whatever the target instance
        // already holds.
        if (boolArgument)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(boolArgument, dest);
        }
        float floatArgument = instance.m_FloatArgument;
        // Both 0f and -0f compare equal to 0f and are left out, while NaN compares unequal and is
        // written. Field 2 uses Fixed32, a fixed four-byte float.
        if (floatArgument != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(floatArgument, dest);
        }
        int intArgument = instance.m_IntArgument;
        // Zero is left out. A negative int is varint-encoded as a sign-extended 64-bit value, so
        // it takes 10 bytes on the wire.
        if (intArgument != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(intArgument, dest);
        }
        long objectArgument = instance.m_ObjectArgument;
        // The long is also a Varint field; zero is left out like the other numeric defaults.
        if (objectArgument != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(objectArgument, dest);
        }
        // Only null strings are left out. An empty string is still written as a zero-length field
        // 5 and reads back as empty.
        if (instance.m_ObjectArgumentAssemblyTypeName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(instance.m_ObjectArgumentAssemblyTypeName, dest);
        }
        // Field 6 follows the same null rule as field 5.
        if (instance.m_StringArgument != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(instance.m_StringArgument, dest);
        }
    }

    /// <summary>
    /// Reads fields 1 to 6 in any order and assigns each only when it appears, so omitted fields
    /// keep the values of the passed-in instance or of a new one's constructor. A repeated field
    /// overwrites the earlier value, and the last one wins.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentArgumentCache Read(Battlehub.RTSaveLoad.PersistentArgumentCache value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                // Every case creates the instance on first need, so the object exists before its
                // first member is stored. NoteObject registers it with the reader.
                if (value == null)
                {
					Battlehub.RTSaveLoad.PersistentArgumentCache instance;
					value = (instance = new Battlehub.RTSaveLoad.PersistentArgumentCache());
					ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // A present field 1 is assigned as read.
                bool boolArgument = source.ReadBoolean();
                value.m_BoolArgument = boolArgument;
                break;
            }
            case 2:
            {
                if (value == null)
                {
					Battlehub.RTSaveLoad.PersistentArgumentCache instance2;
					value = (instance2 = new Battlehub.RTSaveLoad.PersistentArgumentCache());
					ProtoBuf.ProtoReader.NoteObject(instance2, source);
                }
                // ReadSingle expects the Fixed32 encoding that the writer uses for field 2.
                float floatArgument = source.ReadSingle();
                value.m_FloatArgument = floatArgument;
                break;
            }
            case 3:
            {
                if (value == null)
                {
                    Battlehub.RTSaveLoad.PersistentArgumentCache instance3 = new Battlehub.RTSaveLoad.PersistentArgumentCache();
                    ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    value = instance3;
                }
                int intArgument = source.ReadInt32();
                value.m_IntArgument = intArgument;
                break;
            }
            case 4:
            {
                if (value == null)
                {
                    Battlehub.RTSaveLoad.PersistentArgumentCache instance4 = new Battlehub.RTSaveLoad.PersistentArgumentCache();
                    ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    value = instance4;
                }
                // Field 4 is read back as a 64-bit varint, matching WriteInt64.
                long objectArgument = source.ReadInt64();
                value.m_ObjectArgument = objectArgument;
                break;
            }
            case 5:
            {
                if (value == null)
                {
                    Battlehub.RTSaveLoad.PersistentArgumentCache instance5 = new Battlehub.RTSaveLoad.PersistentArgumentCache();
                    ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    value = instance5;
                }
                string text = source.ReadString();
                // With this null check, a string field never clears an existing value.
                if (text != null)
                {
                    value.m_ObjectArgumentAssemblyTypeName = text;
                }
                break;
            }
            case 6:
            {
                if (value == null)
                {
                    Battlehub.RTSaveLoad.PersistentArgumentCache instance6 = new Battlehub.RTSaveLoad.PersistentArgumentCache();
                    ProtoBuf.ProtoReader.NoteObject(instance6, source);
                    value = instance6;
                }
                // Field 6 is read the same way as field 5 and is assigned only when non-null.
                string text2 = source.ReadString();
                if (text2 != null)
                {
                    value.m_StringArgument = text2;
                }
                break;
            }
            // Unknown field numbers create the instance if needed and are then skipped, so the
            // remaining fields still decode.
            default:
                if (value == null)
                {
                    Battlehub.RTSaveLoad.PersistentArgumentCache instance7 = new Battlehub.RTSaveLoad.PersistentArgumentCache();
                    ProtoBuf.ProtoReader.NoteObject(instance7, source);
                    value = instance7;
                }
                source.SkipField();
                break;
            }
        }
        // An input with no fields still produces a new, registered instance whose members all keep
        // their constructor values.
        if (value == null)
        {
            Battlehub.RTSaveLoad.PersistentArgumentCache instance8 = new Battlehub.RTSaveLoad.PersistentArgumentCache();
            ProtoBuf.ProtoReader.NoteObject(instance8, source);
            value = instance8;
        }
        return value;
    }
    /// <summary>
    /// Writes the non-null argument caches as repeated field 1 sub-messages. Unlike the other array
    /// writers, the element body goes straight to the PersistentArgumentCache writer above.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]> instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]>), ((object)instance).GetType());
        }
        Battlehub.RTSaveLoad.PersistentArgumentCache[] value = instance.Value;
        if (value == null)
        {
            return;
        }
        for (int i = 0; i < value.Length; i++)
        {
            // Null slots are dropped, so the indices after them shift down when the array is read
            // back.
            if (value[i] == null)
            {
                continue;
            }
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
            // No cast is needed here. The exact-type check in the PersistentArgumentCache writer
            // makes an element of a derived type throw.
            Write(value[i], dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }
}
