public sealed partial class RTTypeModel
{
	/// <summary>
	/// Rebuilds a list from the current sub-message. Each run of field 1 records becomes items
	/// appended in stream order, and any other field is skipped. A list is returned even when the
	/// message is empty. When a caller passes an existing list, new items go after the ones it
	/// already holds rather than replacing them.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer> value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		
		// ReadFieldHeader yields a positive field number while data remains in the current message
		// and 0 at its end, which ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The list is created lazily and noted with the reader when it is created, so the
				// reader knows about it before any of its items are read.
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Keeps the field number so the loop below stops as soon as the next header
				// carries a different number.
				int num = source.FieldNumber;
				do
				{
					// Each item is length-prefixed. StartSubItem limits the reader to that item's
					// bytes, and EndSubItem must follow to return to the outer message.
					ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
					// Items are read through the PersistentData overload with no existing
					// instance, then cast. The cast throws if the object read is of another type.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoBuf.ProtoReader.EndSubItem(tok, source);
					value.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			default:
				// An unknown field still forces the list into existence, so a message holding only
				// unknown fields returns an empty list, not null.
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				break;
			}
		}
		// Reached when the message had no fields at all. The result is then an empty list, so
		// callers never get null back.
		if (value == null)
		{
			value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer>();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes the wrapped array as repeated field 1, one length-delimited sub-message per element,
	/// and writes nothing when the array is null. Null elements are dropped, so the matching Read
	/// gets back fewer items: an array [a, null, b] comes back with length 2 as [a, b].
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]> obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact wrapper type passes; a derived type goes to ThrowUnexpectedSubtype. obj
		// must not be null, since GetType is called on it first.
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>), obj.GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[] value = ((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>)obj).Value;
		if (value != null)
		{
			foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider val in value)
			{
				if (val != null)
				{
					// WireType.String is the length-delimited wire type, which the
					// StartSubItem/EndSubItem pair below fills with the element's encoded fields.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken val2 = default(ProtoBuf.SubItemToken);
					val2 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
					// Delegates to the PersistentData overload to encode the element's own fields
					// inside the sub-message.
					Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
					ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
				}
			}
		}
	}
	/// <summary>
	/// Reads the wrapper from its sub-message, growing its Value array with each run of field 1
	/// records. Other fields are skipped, and a wrapper is always returned.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]> value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null)
				{
					value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Existing elements are kept: the array is rebuilt, not replaced, so a field split
				// into several runs, or a wrapper passed in with data, accumulates items.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[] oldArr = (((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>)value).Value);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[] arr;
				// Items are first gathered in a list because the run length is known only once
				// TryReadFieldHeader stops matching.
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider> newItems = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider>();
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoBuf.ProtoReader.EndSubItem(tok, source);
					newItems.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				// For example, an existing Value of 2 elements plus a run of 3 items gives an
				// array of 5, with the old elements at indexes 0 to 1 and the new ones at 2 to 4.
				// With no prior array the old length is 0 and nothing is copied.
				int oldLength = oldArr != null ? oldArr.Length : 0;
				arr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[oldLength + newItems.Count];
				if (oldLength != 0) oldArr.CopyTo(arr, 0);
				newItems.CopyTo(arr, oldLength);
				if (arr != null) ((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>)value).Value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[])arr;
				break;
			default:
				if (value == null)
				{
					value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				break;
			}
		}
		// If no field appeared at all, a new wrapper is returned and its Value is not assigned
		// here.
		if (value == null)
		{
			value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes every list item as a field 1 sub-message in list order. Unlike the array writer, it
	/// does not null-check items. The list itself must be non-null because GetType is called on it.
	/// </summary>
	private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider> items, ProtoBuf.ProtoWriter dest)
	{
		// Rejects any subclass of List; only the exact list type passes.
		if (items.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider>), items.GetType());
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider item in items)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tok = default(ProtoBuf.SubItemToken);
			tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
		}
	}
	/// <summary>
	/// Uses the same scheme as the billboard renderer list reader, here for box colliders. Items
	/// from each field 1 run are appended to the given or newly created list, other fields are
	/// skipped, and an empty message yields an empty list.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider> value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// TryReadFieldHeader consumes the next header only when it equals this number.
				// Otherwise it leaves that header for the outer ReadFieldHeader call.
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoBuf.ProtoReader.EndSubItem(tok, source);
					value.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			default:
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider>();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Box collider 2D counterpart of the array writer above. A null array writes nothing and null
	/// elements are skipped, so the count read back can be lower than the array length.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]> obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>), obj.GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[] value = ((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>)obj).Value;
		if (value != null)
		{
			foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D val in value)
			{
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken val2 = default(ProtoBuf.SubItemToken);
					val2 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
					Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
					ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
				}
			}
		}
	}
	/// <summary>
	/// Appends each run of field 1 records to the wrapper's existing 2D box collider array. Reading
	/// into a wrapper that already holds 4 elements and finding 1 record yields 5.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]> value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null)
				{
					value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[] oldArr = (((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>)value).Value);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[] arr;
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D> newItems = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D>();
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoBuf.ProtoReader.EndSubItem(tok, source);
					newItems.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				int oldLength = oldArr != null ? oldArr.Length : 0;
				// The new array's length is the old count plus the items just read. The old
				// elements are copied first and the new ones after them, which keeps stream order.
				arr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[oldLength + newItems.Count];
				if (oldLength != 0) oldArr.CopyTo(arr, 0);
				newItems.CopyTo(arr, oldLength);
				if (arr != null) ((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>)value).Value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[])arr;
				break;
			default:
				if (value == null)
				{
					value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes 2D box colliders as consecutive field 1 sub-messages. Reading them back with the list
	/// reader below restores the same order.
	/// </summary>
	private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D> items, ProtoBuf.ProtoWriter dest)
	{
		if (items.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D>), items.GetType());
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D item in items)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tok = default(ProtoBuf.SubItemToken);
			tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
		}
	}
	/// <summary>
	/// 2D box collider list reader. If a field 1 run is broken by another field, appending to the
	/// same list resumes when field 1 reappears, because the outer loop re-enters case 1 with the
	/// list already set.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D> value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoBuf.ProtoReader.EndSubItem(tok, source);
					value.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			default:
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Unknown field contents are discarded. Since the writers emit only field 1, those
				// fields do not survive a read-write round trip.
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D>();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Buoyancy effector 2D array writer. It follows the same rules as the other wrapper writers,
	/// including the exact-type check and the skipping of null elements.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]> obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>), obj.GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[] value = ((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>)obj).Value;
		if (value != null)
		{
			foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D val in value)
			{
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken val2 = default(ProtoBuf.SubItemToken);
					val2 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
					Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
					ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
				}
			}
		}
	}
	/// <summary>
	/// Buoyancy effector 2D wrapper reader. The wrapper is created and noted on the first field of
	/// any number, so that one instance receives all later runs.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]> value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null)
				{
					value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// The current Value is captured before the run is read. The rebuilt array replaces
				// it only after the whole run has been read.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[] oldArr = (((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>)value).Value);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[] arr;
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D> newItems = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D>();
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoBuf.ProtoReader.EndSubItem(tok, source);
					newItems.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				int oldLength = oldArr != null ? oldArr.Length : 0;
				arr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[oldLength + newItems.Count];
				if (oldLength != 0) oldArr.CopyTo(arr, 0);
				newItems.CopyTo(arr, oldLength);
				if (arr != null) ((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>)value).Value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[])arr;
				break;
			default:
				if (value == null)
				{
					value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Buoyancy effector 2D list writer. An empty list writes no bytes, and reading that back
	/// yields an empty list rather than null.
	/// </summary>
	private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D> items, ProtoBuf.ProtoWriter dest)
	{
		if (items.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D>), items.GetType());
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D item in items)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tok = default(ProtoBuf.SubItemToken);
			tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
		}
	}
	/// <summary>
	/// Buoyancy effector 2D list reader, using the same field 1 append rule. A list passed in is
	/// extended in place, and that same instance is returned.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D> value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				int num = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoBuf.ProtoReader.EndSubItem(tok, source);
					value.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			default:
				if (value == null)
				{
					value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D>();
					ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D>();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes the wrapped camera array with the same layout as the other wrapper writers: one field
	/// 1 sub-message per non-null element, and nothing for a null array.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]> obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]>), obj.GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[] value = ((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]>)obj).Value;
		if (value != null)
		{
			foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera val in value)
			{
				// Skipping a null keeps the surviving elements in their relative order but shifts
				// their indexes. For example, a null at index 0 of three elements makes the next
				// element read back at index 0.
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken val2 = default(ProtoBuf.SubItemToken);
					val2 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
					Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
					ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
				}
			}
		}
	}
}
