/*
 * Serializes and deserializes collections of persistent text assets, text meshes, 2D texture
 * arrays, 3D textures and toggles with protobuf-net's low-level ProtoWriter and ProtoReader. Each
 * collection has its own static overload of RTTypeModel, and the compiler picks the overload from
 * the parameter type. Two container shapes are handled: a plain List<T>, and a PrimitiveContract
 * wrapper whose Value holds a T[]. Both shapes write each element as a repeated length-delimited
 * field 1, and the Write and Read overloads taking PersistentData produce or consume the element's
 * body. The readers loop over field headers until the enclosing message ends and skip any other
 * field number. They always return a non-null container, creating one and noting it with the
 * reader when none was passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Writes every list element as its own field-1 entry. An empty list writes nothing, and that
	/// reads back as an empty list because Read creates one when no field arrives.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset> obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only an exact List<PersistentTextAsset> is accepted. An instance of a subclass makes
		// ThrowUnexpectedSubtype throw before anything is written.
		if(obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset>), obj.GetType());

		foreach (var item in obj)
		{
			// WireType.String marks a length-delimited entry, which is what lets each item be
			// carried as a nested message.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// StartSubItem opens the nested message and returns a token that must be passed to
			// EndSubItem to close it, so the item body has to be written between these two calls.
			global::ProtoBuf.SubItemToken subToken12 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			// The cast selects the PersistentData overload, which writes the item's own fields
			// inside the open sub-item.
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(subToken12, dest);
		}
	}
	/// <summary>
	/// Reads list entries until the current message ends. A non-null obj is appended to rather than
	/// cleared, so items already in it stay in front of the decoded ones.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset> obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero or less once the enclosing message or stream has no more
		// fields, and that ends the loop.
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber != 1)
			{
				// The list is created and noted even when only unknown fields arrive, so the
				// caller still gets an instance that is registered with the reader.
				if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Unknown field numbers are skipped whole, so data that carries extra fields still
				// loads.
				source.SkipField();
				continue;
			}
			
			if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }

			// Keeps the current field number so that the inner loop consumes only consecutive
			// field-1 entries.
			int __fieldNumber1 = source.FieldNumber;
			do
			{
				global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// Each item is decoded by the PersistentData overload starting from null. The cast
				// throws InvalidCastException if that overload returns a different non-null
				// PersistentData type.
				var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
				obj.Add(item);
			}
			while(source.TryReadFieldHeader(__fieldNumber1));
		}
		// Input with no fields at all still yields a new, noted, empty list, so callers never
		// receive null.
		if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes the wrapped array as repeated field-1 entries. A null Value writes nothing, and null
	/// elements are skipped, so [a, null, b] goes out as two entries and reads back as an array of
	/// length 2.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact wrapper type is accepted, and a subclass throws before any output is
		// written.
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]>), obj.GetType());
		
		var arr = obj.Value;
		if(arr != null) {
			foreach(var e in arr) {
				if(e == null) { continue; }
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(e, dest);
				// The body of each non-null element goes through the PersistentData overload
				// inside its own sub-item, the same way the list writers do it.
				Write((global::Battlehub.RTSaveLoad.PersistentData)e, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subToken3, dest);
			}
		}
	}
	/// <summary>
	/// Decodes repeated field-1 entries into obj.Value. New items are appended to whatever array is
	/// already there instead of replacing it.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]> obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber != 1)
			{
				// As in the list readers, an unknown field still forces the wrapper to exist
				// before it is skipped.
				if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
			if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			// Captures the current array before the run is read, so the new items can be placed
			// after it.
			var arr = obj.Value;
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[] newArr;
			
			int __fieldNumber4 = source.FieldNumber;
			// Items from one uninterrupted run are gathered in a temporary list, because the final
			// array size is known only after the run ends.
			var list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh>();
			do {
				global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(__fieldNumber4));
			// Worked case: an existing Value of length 2 and a run of 3 items give offset 2 and a
			// new array of length 5, with the old items at indices 0 to 1 and the new ones at 2 to
			// 4.
			var offset = (arr == null)?0:arr.Length;
			newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[offset + list.Count];
			// Copying the old array is skipped when it is null or empty, since offset is 0 in both
			// cases.
			if(offset != 0)
				arr.CopyTo(newArr, 0);
			list.CopyTo(newArr, offset);
			if(newArr != null){
				// The merged array replaces Value after every run, so a later field-1 run that
				// follows another field appends again to this result.
				obj.Value = newArr;
			}
		}
		// If no field arrived, a fresh wrapper is returned, with its Value left as its constructor
		// sets it.
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Uses the same layout as the text-asset list writer: one nested field-1 message per element,
	/// and nothing for an empty list.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh> obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Rejects any runtime type other than exactly List<PersistentTextMesh>.
		if(obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh>), obj.GetType());

		// Elements are written in list order. Read reproduces that order because it appends
		// entries in the order they arrive.
		foreach (var item in obj)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken subToken12 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(subToken12, dest);
		}
	}
	/// <summary>
	/// Appends decoded text meshes to obj, or to a new list registered with NoteObject when obj is
	/// null.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh> obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber != 1)
			{
				if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Fields other than 1 are skipped without touching the list's contents.
				source.SkipField();
				continue;
			}
			
			if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }

			// The do/while reads the entry whose header was just consumed, then keeps going while
			// TryReadFieldHeader finds the next header is also field 1.
			int __fieldNumber1 = source.FieldNumber;
			do
			{
				global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// A null returned by the PersistentData overload passes the cast and is added to
				// the list as a null entry.
				var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
				obj.Add(item);
			}
			while(source.TryReadFieldHeader(__fieldNumber1));
		}
		// An empty message still produces an empty list rather than null.
		if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes 2D texture arrays as field-1 entries. For example, a four-element array holding one
	/// null writes three entries.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Exact-type guard on the wrapper, as in the other writers.
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]>), obj.GetType());
		
		var arr = obj.Value;
		if(arr != null) {
			foreach(var e in arr) {
				if(e == null) { continue; }
				// Each entry is length-delimited, so a reader can skip it whole without
				// understanding its contents.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(e, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)e, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subToken3, dest);
			}
		}
	}
	/// <summary>
	/// Each run of field-1 entries reallocates Value. For example, 2 items, then another field,
	/// then 1 item give Value lengths of 2 and then 3.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]> obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber != 1)
			{
				if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
			if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			// Reads Value on every run, so the second run sees the array that the first run
			// produced.
			var arr = obj.Value;
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[] newArr;
			
			int __fieldNumber4 = source.FieldNumber;
			var list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray>();
			do {
				global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// Decoded through the PersistentData overload and cast to
				// PersistentTexture2DArray.
				var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(__fieldNumber4));
			// Worked case: a null Value and a run of 4 items give offset 0 and an array of length
			// 4, filled entirely from the list.
			var offset = (arr == null)?0:arr.Length;
			newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[offset + list.Count];
			if(offset != 0)
				arr.CopyTo(newArr, 0);
			list.CopyTo(newArr, offset);
			if(newArr != null){
				obj.Value = newArr;
			}
		}
		// When no fields were present, a new wrapper is returned so the result is never null.
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes the list of 2D texture arrays as one field-1 sub-item per element, after checking the
	/// exact list type.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray>), obj.GetType());

		foreach (var item in obj)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken subToken12 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(subToken12, dest);
		}
	}
	/// <summary>
	/// Reads 2D texture arrays into obj, or into a newly noted list when obj is null, appending in
	/// arrival order.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray> obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber != 1)
			{
				if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Skips unknown fields so they do not interrupt reading of the following entries.
				source.SkipField();
				continue;
			}
			
			if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }

			int __fieldNumber1 = source.FieldNumber;
			do
			{
				global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// The item is read between StartSubItem and EndSubItem, so the reader stays
				// aligned with the nested message's length.
				var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
				obj.Add(item);
			}
			while(source.TryReadFieldHeader(__fieldNumber1));
		}
		// Guarantees a non-null, noted list for empty input.
		if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes 3D textures held in the wrapper's array. A null Value or all-null elements produce no
	/// entries.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]>), obj.GetType());
		
		var arr = obj.Value;
		if(arr != null) {
			foreach(var e in arr) {
				if(e == null) { continue; }
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(e, dest);
				// The element body is written by the PersistentData overload inside the sub-item
				// opened just above.
				Write((global::Battlehub.RTSaveLoad.PersistentData)e, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subToken3, dest);
			}
		}
	}
	/// <summary>
	/// Reads 3D textures into the wrapper and grows Value by the size of each field-1 run that
	/// arrives.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]> obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber != 1)
			{
				if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
			if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			var arr = obj.Value;
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[] newArr;
			
			// Field number of the current run, used to continue through the consecutive entries
			// that follow it.
			int __fieldNumber4 = source.FieldNumber;
			var list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D>();
			do {
				global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(__fieldNumber4));
			// Worked case: a Value of length 1 plus a run of 2 items gives a new array of length
			// 3, with the old item kept at index 0.
			var offset = (arr == null)?0:arr.Length;
			newArr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[offset + list.Count];
			if(offset != 0)
				arr.CopyTo(newArr, 0);
			// The run's items are copied starting at offset, directly after any existing elements.
			list.CopyTo(newArr, offset);
			if(newArr != null){
				obj.Value = newArr;
			}
		}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Same exact-type check and per-element field-1 layout as the other list writers, here for 3D
	/// textures.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D> obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D>), obj.GetType());

		foreach (var item in obj)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken subToken12 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(subToken12, dest);
		}
	}
	/// <summary>
	/// Reads 3D textures into the given or newly created list until the enclosing message has no
	/// more fields.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D> obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber != 1)
			{
				if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
			
			if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }

			// Consecutive field-1 entries are consumed in one pass, and a different field number
			// hands control back to the outer loop.
			int __fieldNumber1 = source.FieldNumber;
			do
			{
				global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
				obj.Add(item);
			}
			while(source.TryReadFieldHeader(__fieldNumber1));
		}
		// A list is always returned, even when no entries were read.
		if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes toggles held in the wrapper's array as field-1 sub-items, skipping null elements and
	/// writing nothing for a null Value.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]> obj, global::ProtoBuf.ProtoWriter dest)
	{
		// A runtime type other than the exact PrimitiveContract<PersistentToggle[]> throws before
		// any output.
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]>), obj.GetType());
		
		var arr = obj.Value;
		if(arr != null) {
			foreach(var e in arr) {
				// Skipping nulls here means the element count on the wire can be lower than the
				// array length.
				if(e == null) { continue; }
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(e, dest);
				// Each toggle body goes through the PersistentData overload, between StartSubItem
				// and EndSubItem with the same token.
				Write((global::Battlehub.RTSaveLoad.PersistentData)e, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subToken3, dest);
			}
		}
	}
}
