public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads a PersistentScene from the current sub-item. ReadFieldHeader returns 0 at the end of
	/// the sub-item or stream, which ends the loop. If a non-null instance is passed in, its arrays
	/// are extended in place rather than rebuilt from scratch. Otherwise the object is created
	/// lazily on the first field of any number, and the final check creates it for an empty
	/// payload, so the method never returns null.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PersistentScene Read(global::Battlehub.RTSaveLoad.PersistentScene instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				// The object is created inside each case, before the field's payload is read.
				// NoteObject records the new object with the reader right away, so
				// reference-tracked data met later in the same stream can resolve to it.
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PersistentScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region local.Data (Battlehub.RTSaveLoad.PersistentData[] Final, Array, NotAppendOnly)
				{
					global::Battlehub.RTSaveLoad.PersistentData[] local = instance.Data;
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentData>();
					// field is reset to the current field number so the do/while below keeps
					// consuming consecutive entries that share it. Each entry is its own
					// length-delimited sub-item holding one PersistentData, read by the
					// PersistentData overload of Read.
					field = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						list.Add(Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field));
					// The collected items are appended after any existing array, never replacing
					// it. Example: Data already holds 2 items and 3 entries are read, so newItems
					// has length 5, with the old items at 0–1 and the new ones at 2–4. If field 1
					// shows up again after another field, a second run appends once more.
					int count = local == null ? 0 : local.Length;
					global::Battlehub.RTSaveLoad.PersistentData[] newItems = new global::Battlehub.RTSaveLoad.PersistentData[count + list.Count];
					// CopyTo is skipped when count is 0, which also covers a null Data array.
					if(count != 0) local.CopyTo(newItems, 0);
					list.CopyTo(newItems, count);
					instance.Data = newItems;
				}
				#endregion
				break;
			case 2:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PersistentScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region local.Descriptors (Battlehub.RTSaveLoad.PersistentDescriptor[] Final, Array, NotAppendOnly)
				{
					global::Battlehub.RTSaveLoad.PersistentDescriptor[] local = instance.Descriptors;
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentDescriptor> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentDescriptor>();
					// Same gather-then-append pattern as field 1, here for the Descriptors array,
					// with each nested entry read by the PersistentDescriptor overload of Read.
					field = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						list.Add(Read((global::Battlehub.RTSaveLoad.PersistentDescriptor)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field));
					// Existing descriptors stay first. For example, 1 existing plus 4 read gives
					// an array of 5.
					int count = local == null ? 0 : local.Length;
					global::Battlehub.RTSaveLoad.PersistentDescriptor[] newItems = new global::Battlehub.RTSaveLoad.PersistentDescriptor[count + list.Count];
					if(count != 0) local.CopyTo(newItems, 0);
					list.CopyTo(newItems, count);
					instance.Descriptors = newItems;
				}
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PersistentScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// Unknown field numbers are skipped together with their payload, so data carrying
				// extra fields still loads. The instance is still created here, so a payload
				// holding only unknown fields yields an object rather than null.
				source.SkipField();
				break;
		}
		// Covers an empty payload: the loop body never ran, so no case created the object.
		if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PersistentScene(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Writes the wrapper's Value array as repeated field 1, one length-delimited sub-item per
	/// scene. Only the exact PrimitiveContract&lt;PersistentScene[]&gt; type is accepted; for any
	/// subtype, ThrowUnexpectedSubtype throws before anything is written.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]> instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScene[]>)
		if(instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]>), instance.GetType());
		#endregion
		#region Value (Battlehub.RTSaveLoad.PersistentScene[] None, Array, NotAppendOnly)
		global::Battlehub.RTSaveLoad.PersistentScene[] local = instance.Value;
		// A null Value array writes no bytes at all. The matching Read then returns a newly
		// constructed wrapper without ever assigning Value.
		if (local != null)
		for(int i = 0, count = local.Length ; i < count ; i++)
		{	global::Battlehub.RTSaveLoad.PersistentScene obj = local[i];
			// Null elements are dropped, so positions do not survive a round trip. For example,
			// [a, null, b] is written as two entries and read back as [a, b].
			if(obj == null) continue;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// StartSubItem opens the length-delimited payload, and EndSubItem completes it after
			// the nested Write returns. The two calls must stay paired around each element, or the
			// following bytes would be framed wrongly.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
			Write(obj, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		#endregion
	}
	/// <summary>
	/// Reads the layout written above. Each field-1 entry is decoded by the PersistentScene Read
	/// into a fresh object and appended to Value, using the same copy-into-a-larger-array step as
	/// the scene's own arrays.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]> instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region local.Value (Battlehub.RTSaveLoad.PersistentScene[] None, Array, NotAppendOnly)
				{
					global::Battlehub.RTSaveLoad.PersistentScene[] local = instance.Value;
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene>();
					// TryReadFieldHeader only consumes the next header when its number matches
					// field. A different field number is left for the outer while loop to read.
					field = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						list.Add(Read((global::Battlehub.RTSaveLoad.PersistentScene)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field));
					// Existing Value items stay first. For example, a wrapper already holding 1
					// scene that receives 2 entries ends with 3.
					int count = local == null ? 0 : local.Length;
					global::Battlehub.RTSaveLoad.PersistentScene[] newItems = new global::Battlehub.RTSaveLoad.PersistentScene[count + list.Count];
					if(count != 0) local.CopyTo(newItems, 0);
					list.CopyTo(newItems, count);
					instance.Value = newItems;
				}
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// Anything other than field 1 is skipped, so only the scenes are kept.
				source.SkipField();
				break;
		}
		// Ensures a wrapper is returned even when the writer emitted nothing, for example for a
		// null Value array.
		if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentScene[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Writes a list of scenes as repeated field-1 sub-items, the same wire layout as the
	/// PrimitiveContract&lt;PersistentScene[]&gt; writer. Output from either writer can therefore
	/// be decoded by either reader.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene> instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance ( list  global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScene>)
		// The exact-type check rejects a class derived from List<PersistentScene> and throws
		// before any element is written.
		if(instance.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene>)) ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene>), instance.GetType());
		foreach (global::Battlehub.RTSaveLoad.PersistentScene item in instance)
		{
			// Each item gets its own header, so the reader's do/while loop sees a run of field-1
			// entries.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		#endregion
	}
	/// <summary>
	/// Reads repeated field-1 entries straight into the list with Add. A non-null list passed in
	/// keeps its existing items, and the decoded scenes follow them. Unlike the array readers, no
	/// temporary list or array copy is needed.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene> instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance (global::System.Collections.Generic.IList<Battlehub.RTSaveLoad.PersistentScene>/global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScene> Mutable, List, AppendOnly)
				field = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each scene is decoded by the PersistentScene Read into a fresh object, since
					// null is passed as the target.
					instance.Add(Read((global::Battlehub.RTSaveLoad.PersistentScene)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(field));
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				break;
		}
		// An empty payload still yields an empty, non-null list.
		if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentScene>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// NilContainer carries no serialized members. After the exact-type check nothing is written,
	/// so its sub-item payload has zero length.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.NilContainer instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance (Battlehub.RTSaveLoad.NilContainer)
		if(instance.GetType() != typeof(global::Battlehub.RTSaveLoad.NilContainer)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.NilContainer), instance.GetType());
		#endregion
	}
	/// <summary>
	/// Every field is skipped, so the result depends only on whether an instance was passed in,
	/// never on the bytes. For an empty payload the loop does not run, and the final check creates
	/// the object.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.NilContainer Read(global::Battlehub.RTSaveLoad.NilContainer instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			// The object is created and noted before skipping, matching the other readers, so a
			// payload with stray fields still yields one object.
			if(instance == null) { instance = new global::Battlehub.RTSaveLoad.NilContainer(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.SkipField();
		}
		if(instance == null) { instance = new global::Battlehub.RTSaveLoad.NilContainer(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Same layout as the scene array wrapper. Each non-null NilContainer becomes an empty field-1
	/// sub-item, so only the number of non-null elements carries over a round trip.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]> instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.NilContainer[]>)
		if(instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]>), instance.GetType());
		#endregion
		#region Value (Battlehub.RTSaveLoad.NilContainer[] None, Array, NotAppendOnly)
		global::Battlehub.RTSaveLoad.NilContainer[] local = instance.Value;
		if (local != null)
		for(int i = 0, count = local.Length ; i < count ; i++)
		{	global::Battlehub.RTSaveLoad.NilContainer obj = local[i];
			if(obj == null) continue;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
			Write(obj, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		#endregion
	}
	/// <summary>
	/// Each field-1 entry becomes a new NilContainer appended to Value. For example, three empty
	/// entries read into a wrapper already holding 2 give an array of 5.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]> instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region local.Value (Battlehub.RTSaveLoad.NilContainer[] None, Array, NotAppendOnly)
				{
					global::Battlehub.RTSaveLoad.NilContainer[] local = instance.Value;
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer>();
					field = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						list.Add(Read((global::Battlehub.RTSaveLoad.NilContainer)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field));
					int count = local == null ? 0 : local.Length;
					global::Battlehub.RTSaveLoad.NilContainer[] newItems = new global::Battlehub.RTSaveLoad.NilContainer[count + list.Count];
					if(count != 0) local.CopyTo(newItems, 0);
					list.CopyTo(newItems, count);
					instance.Value = newItems;
				}
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				break;
		}
		if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.NilContainer[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// List form of the NilContainer writer, using the same field-1 layout as the wrapper writer.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer> instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance ( list  global::System.Collections.Generic.List<Battlehub.RTSaveLoad.NilContainer>)
		if(instance.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer>)) ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer>), instance.GetType());
		foreach (global::Battlehub.RTSaveLoad.NilContainer item in instance)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		#endregion
	}
	/// <summary>
	/// Appends one new NilContainer per field-1 entry to the list, which is created lazily as in
	/// the other readers.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer> instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance (global::System.Collections.Generic.IList<Battlehub.RTSaveLoad.NilContainer>/global::System.Collections.Generic.List<Battlehub.RTSaveLoad.NilContainer> Mutable, List, AppendOnly)
				field = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					instance.Add(Read((global::Battlehub.RTSaveLoad.NilContainer)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(field));
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				break;
		}
		if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.NilContainer>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Writes ProjectItemMeta fields 1 to 5, each only when it is not null, false or zero. A member
	/// at that default takes no bytes and is not assigned on read. For example, a meta with every
	/// member at its default writes an empty payload.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.ProjectItemMeta instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance (Battlehub.RTSaveLoad.ProjectItemMeta)
		if(instance.GetType() != typeof(global::Battlehub.RTSaveLoad.ProjectItemMeta)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.ProjectItemMeta), instance.GetType());
		#endregion
		#region BundleDescriptor (Battlehub.RTSaveLoad.AssetBundleDescriptor None, Normal, NotAppendOnly)
		global::Battlehub.RTSaveLoad.AssetBundleDescriptor local = instance.BundleDescriptor;
		// BundleDescriptor is nested as a length-delimited field-1 sub-item, written by the
		// AssetBundleDescriptor overload of Write.
		if (local != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(local, dest);
			Write(local, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		#endregion
		#region Descriptor (instance.Descriptor)
		global::Battlehub.RTSaveLoad.PersistentDescriptor local1 = instance.Descriptor;
		if (local1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// Descriptor goes through WriteNetObject with AsReference, which tracks object
			// identity within the stream. Meeting the same PersistentDescriptor instance again
			// writes a reference to the first occurrence instead of a second copy. The key 795 and
			// these options must match those passed to ReadNetObject in the reader.
			global::ProtoBuf.BclHelpers.WriteNetObject(local1, dest, 795, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		#endregion
		#region IsExposedFromEditor (bool/bool None, Normal)
		bool local2 = instance.IsExposedFromEditor;
		// false is not written, so after a read the flag keeps whatever value the new or passed-in
		// instance already had.
		if (local2) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(local2, dest);
		}
		#endregion
		#region Name (string/string None, Normal)
		string local3 = instance.Name;
		// Only null is omitted; an empty string is still written as a zero-length field 4.
		if (local3 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(local3, dest);
		}
		#endregion
		#region TypeCode (int/int None, Normal)
		int local4 = instance.TypeCode;
		// TypeCode 0 is omitted. Any other value, including negatives, is written as a varint by
		// WriteInt32.
		if (local4 != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(local4, dest);
		}
		#endregion
	}
	/// <summary>
	/// Decodes the fields written above into a supplied or lazily created instance. Fields 1 and 2
	/// hand the current values to the nested readers instead of always starting from scratch.
	/// Fields may arrive in any order, and a repeated scalar field simply overwrites the earlier
	/// value.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.ProjectItemMeta Read(global::Battlehub.RTSaveLoad.ProjectItemMeta instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.ProjectItemMeta(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance.BundleDescriptor (Battlehub.RTSaveLoad.AssetBundleDescriptor None, Normal, NotAppendOnly)
				{
					// The current BundleDescriptor is passed into the nested Read, so an existing
					// descriptor is filled in place rather than replaced.
					global::Battlehub.RTSaveLoad.AssetBundleDescriptor value = instance.BundleDescriptor;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					value = Read(value, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					{
						global::Battlehub.RTSaveLoad.AssetBundleDescriptor local = value;
						// The property is only set for a non-null result, so an existing
						// descriptor is never cleared here.
						if(local != null) instance.BundleDescriptor = local;
					}
				}
				#endregion
				break;
			case 2:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.ProjectItemMeta(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance.Descriptor (instance.Descriptor)
				{
					// ReadNetObject receives the existing Descriptor plus the same key and options
					// as the writer. For a back-reference, it returns the object already read
					// earlier in this stream, so two metas can end up sharing one
					// PersistentDescriptor instance.
					var value = (global::Battlehub.RTSaveLoad.PersistentDescriptor)global::ProtoBuf.BclHelpers.ReadNetObject(instance.Descriptor, source, 795, typeof(global::Battlehub.RTSaveLoad.PersistentDescriptor), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
					if (value != null) { instance.Descriptor = value; }
				}
				#endregion
				break;
			case 3:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.ProjectItemMeta(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance.IsExposedFromEditor (bool/bool None, Normal)
				bool val3 = source.ReadBoolean();
				// A present field 3 is assigned exactly as read. The writer only emits true, but a
				// false value from other data is also applied.
				instance.IsExposedFromEditor = val3;
				#endregion
				break;
			case 4:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.ProjectItemMeta(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance.Name (string/string None, Normal)
				{
					string value = source.ReadString();
					// Name is replaced only by a non-null string; an empty string still overwrites
					// the previous name.
					if (value != null) { instance.Name = value; }
				}
				#endregion
				break;
			case 5:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.ProjectItemMeta(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance.TypeCode (int/int None, Normal)
				int val4 = source.ReadInt32();
				// Field 5 is only present for a non-zero TypeCode, so a missing field leaves the
				// instance's current value.
				instance.TypeCode = val4;
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.ProjectItemMeta(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// Unknown fields are skipped so the remaining known fields still load.
				source.SkipField();
				break;
		}
		// Guarantees a non-null result when the payload had no fields, as happens for a meta
		// written with every member at its default.
		if(instance == null) { instance = new global::Battlehub.RTSaveLoad.ProjectItemMeta(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Array wrapper for metas with the same rules as the scene wrapper: the exact type is
	/// required, a null array writes nothing, and null elements are dropped.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]> instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.ProjectItemMeta[]>)
		if(instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]>), instance.GetType());
		#endregion
		#region Value (Battlehub.RTSaveLoad.ProjectItemMeta[] None, Array, NotAppendOnly)
		global::Battlehub.RTSaveLoad.ProjectItemMeta[] local = instance.Value;
		if (local != null)
		for(int i = 0, count = local.Length ; i < count ; i++)
		{	global::Battlehub.RTSaveLoad.ProjectItemMeta obj = local[i];
			if(obj == null) continue;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
			Write(obj, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		#endregion
	}
	/// <summary>
	/// Each field-1 entry is read by the ProjectItemMeta Read into a fresh object and appended
	/// after any existing Value items.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]> instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region local.Value (Battlehub.RTSaveLoad.ProjectItemMeta[] None, Array, NotAppendOnly)
				{
					global::Battlehub.RTSaveLoad.ProjectItemMeta[] local = instance.Value;
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta>();
					field = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						list.Add(Read((global::Battlehub.RTSaveLoad.ProjectItemMeta)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field));
					// For example, a null Value receiving 2 entries gives count 0 and a new array
					// of length 2.
					int count = local == null ? 0 : local.Length;
					global::Battlehub.RTSaveLoad.ProjectItemMeta[] newItems = new global::Battlehub.RTSaveLoad.ProjectItemMeta[count + list.Count];
					if(count != 0) local.CopyTo(newItems, 0);
					list.CopyTo(newItems, count);
					instance.Value = newItems;
				}
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				break;
		}
		if(instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemMeta[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// List form of the meta writer, producing the same repeated field-1 layout as the wrapper
	/// writer.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta> instance, global::ProtoBuf.ProtoWriter dest) {
		#region instance ( list  global::System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectItemMeta>)
		if(instance.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta>)) ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta>), instance.GetType());
		foreach (global::Battlehub.RTSaveLoad.ProjectItemMeta item in instance)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		#endregion
	}
	/// <summary>
	/// Adds each decoded meta to the list in wire order after any items the list already held.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta> instance, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field) {
			case 1:
				if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				#region instance (global::System.Collections.Generic.IList<Battlehub.RTSaveLoad.ProjectItemMeta>/global::System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectItemMeta> Mutable, List, AppendOnly)
				field = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					instance.Add(Read((global::Battlehub.RTSaveLoad.ProjectItemMeta)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(field));
				#endregion
				break;
			default:
				if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				break;
		}
		if(instance == null) { instance = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.ProjectItemMeta>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

}
