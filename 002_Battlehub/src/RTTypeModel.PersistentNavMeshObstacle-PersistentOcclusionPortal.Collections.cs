public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes a message whose field 1 holds repeated PersistentNavMeshObstacle sub-messages and
	/// appends each one to obj. When obj is null a new list is created, so the result is never
	/// null. A passed-in list keeps its entries and the decoded ones go after them: a list holding
	/// 2 items plus 3 decoded records ends with 5.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle> obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 when the current message has no more fields, which ends the
		// loop. Each positive value is the field number of the next record.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The list is created lazily, on the first field seen, and is registered with the
				// reader through NoteObject straight after construction and before any element is
				// read into it.
				if (obj == null)
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle>();
					global::ProtoBuf.ProtoReader.NoteObject(list, source);
					obj = list;
				}
				if (obj == null)
				{
					obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle>();
				}
				// The field number is kept so the inner loop can consume a run of consecutive
				// field-1 records in one pass. TryReadFieldHeader only advances when the next
				// header carries the same number; otherwise the header is left for the outer loop
				// to read.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle> list2 = obj;
					// Each element is length-prefixed. StartSubItem confines the reader to that
					// element's bytes, and the returned token must be handed to EndSubItem after
					// the element is read, in that order, so the reader resumes at the following
					// record.
					global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The shared PersistentData reader builds the element from the stream. The
					// cast throws InvalidCastException if the decoded object is not a
					// PersistentNavMeshObstacle.
					global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle item = (global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(value, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			// Any other field number is discarded by SkipField according to its wire type. The
			// list is still created, so a message holding only unknown fields yields an empty list
			// rather than null.
			default:
				if (obj == null)
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle> list3 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle>();
					global::ProtoBuf.ProtoReader.NoteObject(list3, source);
					obj = list3;
				}
				source.SkipField();
				break;
			}
		}
		// Reached when the message had no fields at all, such as a zero-length sub-message. An
		// empty registered list is returned, so callers always receive an instance.
		if (obj == null)
		{
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle> list4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle>();
			global::ProtoBuf.ProtoReader.NoteObject(list4, source);
			obj = list4;
		}
		return obj;
	}

	/// <summary>
	/// Serializes the array held in a PrimitiveContract as repeated field-1 sub-messages, one per
	/// non-null element. obj must be non-null because GetType is called on it first. The exact-type
	/// check rejects derived contract types with an exception before anything is written.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]>))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]>), ((object)obj).GetType());
		}
		// A null array writes no fields at all. The Read below then returns a contract whose Value
		// it never touched.
		global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[] array = value;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch persistentNetworkMatch in array)
		{
			// Null elements are dropped rather than written as placeholders, so positions shift on
			// reload: an array [a, null, b] produces two records and reads back as [a, b].
			if (persistentNetworkMatch != null)
			{
				// WireType.String marks a length-delimited record. StartSubItem opens the length
				// prefix and EndSubItem closes it once Write has emitted the element's fields, so
				// the three calls must stay paired and in this order.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentNetworkMatch, dest);
				// Elements go through the shared PersistentData writer for their contents. The
				// Read below uses the matching PersistentData reader.
				Write((global::Battlehub.RTSaveLoad.PersistentData)persistentNetworkMatch, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads the contract written by the method above. Decoded elements are appended to whatever
	/// array Value already holds rather than replacing it.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]> obj, global::ProtoBuf.ProtoReader source)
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
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]> primitiveContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]>();
					global::ProtoBuf.ProtoReader.NoteObject(primitiveContract, source);
					obj = primitiveContract;
				}
				global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[] value = obj.Value;
				global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[] array2;
				// Elements of one run are gathered in a temporary list because the final array
				// length is only known after the run ends.
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>();
				// num is reused here. First it holds the repeated field number for
				// TryReadFieldHeader, and later it holds the length of the previous array.
				num = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> list2 = list;
					global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch item = (global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				// The new array is sized as the old length plus the decoded count, with old
				// elements copied to the front and new ones after them. With a Value of length 2
				// and a run of 3 records, array2 has length 5, with old items at 0 to 1 and new
				// items at 2 to 4. With a null Value, num2 is 0 and array2 holds just the 3
				// decoded items.
				global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					array = value;
					num2 = array.Length;
				}
				num = num2;
				// If field 1 appears in two separate runs split by other fields, this block
				// executes once per run, and each run extends the array again.
				array2 = new global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[num2 + list.Count];
				if (num != 0)
				{
					// The copy of the old array only runs when it had elements, which also keeps
					// CopyTo from being called on a null Value.
					value.CopyTo(array2, 0);
				}
				list.CopyTo(array2, num);
				if (array2 != null)
				{
					obj.Value = array2;
				}
				break;
			}
			// Unknown fields are skipped. The contract is still created so the result is non-null,
			// but Value stays untouched unless a field-1 record follows.
			default:
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]> primitiveContract2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]>();
					global::ProtoBuf.ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
				break;
			}
		}
		// Covers an empty message. The returned contract is new and registered, and its Value is
		// whatever a freshly constructed PrimitiveContract holds.
		if (obj == null)
		{
			global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]> primitiveContract3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]>();
			global::ProtoBuf.ProtoReader.NoteObject(primitiveContract3, source);
			obj = primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// Writes every element of the list as a field-1 length-delimited sub-message through the
	/// shared PersistentData writer. Unlike the array writer above, there is no null filter, so
	/// each entry is handed to StartSubItem and Write as it is.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Because the check compares exact types, a class derived from
		// List<PersistentNetworkMatch> raises an exception instead of being written.
		if (((object)obj).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>), ((object)obj).GetType());
		}
		global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> list = obj;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch item in list)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Mirrors the list writer above. Field-1 records are read back in stream order and appended to
	/// obj, which is created and registered when null.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> obj, global::ProtoBuf.ProtoReader source)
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
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>();
					global::ProtoBuf.ProtoReader.NoteObject(list, source);
					obj = list;
				}
				if (obj == null)
				{
					obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>();
				}
				// Capturing FieldNumber here lets a run of consecutive records be read in one
				// inner loop. A later run of field 1 re-enters this case and keeps appending to
				// the same list.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> list2 = obj;
					global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null gives the element reader no existing instance to fill. Whatever
					// it returns is cast to PersistentNetworkMatch.
					global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch item = (global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(value, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				// A skipped field leaves the list unchanged, apart from creating it when it is
				// absent.
				if (obj == null)
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> list3 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>();
					global::ProtoBuf.ProtoReader.NoteObject(list3, source);
					obj = list3;
				}
				source.SkipField();
				break;
			}
		}
		// With no fields at all the method still returns a new empty list, so a list written with
		// zero elements reads back as empty, not null.
		if (obj == null)
		{
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch> list4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>();
			global::ProtoBuf.ProtoReader.NoteObject(list4, source);
			obj = list4;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same encoding as the PersistentNetworkMatch array writer. Each non-null
	/// PersistentNetworkView becomes one field-1 length-delimited record, nulls are omitted, and a
	/// null array emits nothing.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]>))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]>), ((object)obj).GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[] array = value;
		// Iteration follows array order, so records appear in the stream in the same order as the
		// array, and that is the order Read restores.
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView persistentNetworkView in array)
		{
			if (persistentNetworkView != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentNetworkView, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)persistentNetworkView, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Appends decoded PersistentNetworkView elements to the contract's existing array by
	/// allocating a larger one. With a null Value and four records, Value becomes a new array of
	/// length 4. With a Value of length 1 and one record, it becomes length 2 with the old item
	/// first.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]> obj, global::ProtoBuf.ProtoReader source)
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
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]> primitiveContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]>();
					global::ProtoBuf.ProtoReader.NoteObject(primitiveContract, source);
					obj = primitiveContract;
				}
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[] value = obj.Value;
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[] array2;
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>();
				// The run's field number is needed only until the do loop ends. After that, num is
				// overwritten with the old array length that serves as the copy offset.
				num = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> list2 = list;
					global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					array = value;
					num2 = array.Length;
				}
				num = num2;
				array2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[num2 + list.Count];
				if (num != 0)
				{
					value.CopyTo(array2, 0);
				}
				// The decoded items land starting at index num, right after the copied old
				// elements. When num is 0 they fill the array from the start.
				list.CopyTo(array2, num);
				if (array2 != null)
				{
					obj.Value = array2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]> primitiveContract2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]>();
					global::ProtoBuf.ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]> primitiveContract3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]>();
			global::ProtoBuf.ProtoReader.NoteObject(primitiveContract3, source);
			obj = primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// This is the list writer for PersistentNetworkView. The record count equals the list's Count,
	/// so three entries yield three field-1 records.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>), ((object)obj).GetType());
		}
		global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> list = obj;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView item in list)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads PersistentNetworkView records into obj in stream order. A caller passing an existing
	/// list gets the decoded items appended after its current entries.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> obj, global::ProtoBuf.ProtoReader source)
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
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>();
					global::ProtoBuf.ProtoReader.NoteObject(list, source);
					obj = list;
				}
				if (obj == null)
				{
					obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> list2 = obj;
					global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(value, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (obj == null)
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> list3 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>();
					global::ProtoBuf.ProtoReader.NoteObject(list3, source);
					obj = list3;
				}
				// SkipField must be called for every unrecognised header. Otherwise the reader
				// would take the skipped field's payload as the next header.
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView> list4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>();
			global::ProtoBuf.ProtoReader.NoteObject(list4, source);
			obj = list4;
		}
		return obj;
	}

	/// <summary>
	/// This is the writer for PersistentOcclusionArea arrays inside a PrimitiveContract, and it
	/// emits nothing when Value is null.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]>))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]>), ((object)obj).GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[] array = value;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea persistentOcclusionArea in array)
		{
			// An array whose entries are all null writes no records. The reader then leaves Value
			// as it was, just as it does for a null array.
			if (persistentOcclusionArea != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentOcclusionArea, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)persistentOcclusionArea, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Collects PersistentOcclusionArea records and grows Value by the number read. When obj was
	/// non-null, the returned contract is that same instance.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]> obj, global::ProtoBuf.ProtoReader source)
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
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]> primitiveContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]>();
					global::ProtoBuf.ProtoReader.NoteObject(primitiveContract, source);
					obj = primitiveContract;
				}
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[] value = obj.Value;
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[] array2;
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>();
				num = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> list2 = list;
					global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					array = value;
					num2 = array.Length;
				}
				num = num2;
				// num2 + list.Count is the exact final length. list.Count is at least 1 here
				// because the do loop reads one record before testing for more.
				array2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[num2 + list.Count];
				if (num != 0)
				{
					value.CopyTo(array2, 0);
				}
				list.CopyTo(array2, num);
				if (array2 != null)
				{
					obj.Value = array2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]> primitiveContract2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]>();
					global::ProtoBuf.ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]> primitiveContract3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]>();
			global::ProtoBuf.ProtoReader.NoteObject(primitiveContract3, source);
			obj = primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// Serializes each PersistentOcclusionArea in list order as a field-1 sub-message. The matching
	/// reader below appends them back in that same order.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>), ((object)obj).GetType());
		}
		global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> list = obj;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea item in list)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// This reader for PersistentOcclusionArea lists has the same shape as the other list readers:
	/// lazy creation with NoteObject, runs of field-1 records appended, and other fields skipped.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> obj, global::ProtoBuf.ProtoReader source)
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
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>();
					global::ProtoBuf.ProtoReader.NoteObject(list, source);
					obj = list;
				}
				if (obj == null)
				{
					obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> list2 = obj;
					global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each record is decoded with a null target, so existing list entries are
					// never reused or overwritten. Only new elements are added.
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(value, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (obj == null)
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> list3 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>();
					global::ProtoBuf.ProtoReader.NoteObject(list3, source);
					obj = list3;
				}
				source.SkipField();
				break;
			}
		}
		// Guarantees a non-null result when the message carried no fields.
		if (obj == null)
		{
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea> list4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>();
			global::ProtoBuf.ProtoReader.NoteObject(list4, source);
			obj = list4;
		}
		return obj;
	}

	/// <summary>
	/// This is the writer for PersistentOcclusionPortal arrays. The exact-type check, the early
	/// return on a null array and the null-element filter behave as in the other array writers.
	/// Each remaining element is bracketed by StartSubItem and EndSubItem around the shared
	/// PersistentData writer.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]>))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]>), ((object)obj).GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[] array = value;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal persistentOcclusionPortal in array)
		{
			// Since nulls are filtered here, a portal array of length 3 with one null entry yields
			// 2 records, and it reads back with length 2.
			if (persistentOcclusionPortal != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentOcclusionPortal, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)persistentOcclusionPortal, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
}
