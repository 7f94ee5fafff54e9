/*
 * Serializes and deserializes collections of four persistent object types (camera, canvas, canvas
 * group and canvas renderer) as protobuf messages, using protobuf-net's ProtoReader and
 * ProtoWriter. Methods handle each type in two shapes: a PrimitiveContract that wraps an array,
 * and a plain List. In both shapes every element travels in repeated field 1 as its own
 * length-delimited sub-message. Each element body is read or written by the PersistentData
 * overloads of Read and Write, so the two shapes share one wire layout for non-null elements. Each
 * reader can merge into an instance the caller passes in, and it returns a non-null container even
 * when the input holds no fields.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Reads a wrapped camera array and merges into value when the caller passes one. The loop runs
	/// until ReadFieldHeader returns 0 at the end of the current message. Field-1 entries are
	/// appended to any array already in value.Value, and any other field number is skipped, so
	/// unknown data does not stop the read.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Any header other than 1 is not part of this contract. It is consumed here and the
			// loop moves on to the next header.
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]>();
					// NoteObject registers the new container with the reader for protobuf-net's
					// object reference tracking. It does this as soon as the object exists, so the
					// container is registered before any element is read.
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// SkipField consumes the payload of the unrecognised field according to its wire
				// type, which leaves the reader at the next header.
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			// The current array is captured before this run is read, so a run of field 1 extends
			// what value already held rather than replacing it.
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[] value2 = value.Value;
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[] array;
			// Elements of this run are gathered in a temporary list, because the size of the final
			// array is known only once the run ends.
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera>();
			// Keeps the number of the field being repeated. TryReadFieldHeader then consumes the
			// next header only when it repeats this same field; a different header is left for the
			// outer loop.
			int fieldNumber = source.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera> list2 = list;
				// StartSubItem enters the length-delimited element, and EndSubItem returns the
				// reader to the enclosing message, so each element's bytes are read inside its own
				// bounds.
				global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// The PersistentData overload reads the element body with a null seed, so a fresh
				// object is built for each element. The cast through object throws
				// InvalidCastException if that overload returns another non-null type.
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value3, source);
				list2.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[] array2 = value2;
			int num2;
			if (value2 != null)
			{
				num2 = array2.Length;
			}
			else
			{
				num2 = 0;
			}
			// After the run, fieldNumber is reused to hold the length of the old array (0 when
			// value.Value was null). That length is the offset where the new elements start.
			fieldNumber = num2;
			// Example: value.Value holds 2 cameras and this run read 3, so the new array has 5
			// slots. CopyTo puts the old cameras in slots 0 and 1, and the list fills slots 2 to
			// 4.
			array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[num2 + list.Count];
			// value2 is copied only when the old length is nonzero, so a null value2 is never
			// dereferenced.
			if (fieldNumber != 0)
			{
				value2.CopyTo(array, 0);
			}
			list.CopyTo(array, fieldNumber);
			if (array != null)
			{
				// The merged array replaces value.Value. If field 1 appears again later in the
				// message, after some other field, the outer loop runs again and appends that run
				// after this one.
				value.Value = array;
			}
		}
		// A message with no fields never enters the loop, so value can still be null here. An
		// empty container is then created and noted, which means the method never returns null.
		if (value == null)
		{
			value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a camera List as repeated field 1, one length-prefixed sub-message per entry, in list
	/// order.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera> data, global::ProtoBuf.ProtoWriter dest)
	{
		// Only an exact List<PersistentCamera> is accepted. For any derived list type,
		// ThrowUnexpectedSubtype throws before anything is written. The matching reader below
		// creates only plain List instances.
		if (data.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera>), data.GetType());
		}
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera item in data)
		{
			// WireType.String is the length-delimited wire type. StartSubItem and EndSubItem frame
			// the body that the PersistentData overload writes between them.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
		}
	}

	/// <summary>
	/// Reads a camera List and appends to value when one is passed in. Elements go straight into
	/// value because a List grows in place, so no temporary list or array copy is needed. Example:
	/// passing a list with 1 camera and reading 2 field-1 entries leaves 3 cameras in that same
	/// list object.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera>();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// As in the array readers, unknown fields are skipped, but a container is still
				// created, so the caller gets a list back.
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			// Every header in the run that repeats this field number adds one more element. The
			// first header with a different number ends the run and goes back to the outer loop.
			int fieldNumber = source.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera> list = value;
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		// An input with no fields yields a new empty list rather than null.
		if (value == null)
		{
			value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a wrapped canvas array as repeated field 1. When Value is null, nothing at all is
	/// written for the contract.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]> data, global::ProtoBuf.ProtoWriter dest)
	{
		// The exact-type check matches the one in the List writers: a subclass of the contract
		// makes ThrowUnexpectedSubtype throw.
		if (data.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]>), data.GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[] value = data.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[] array = value;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas persistentCanvas in array)
		{
			// Null elements are skipped, so array positions are not kept. For example, [a, null,
			// b] writes two entries and reads back as the 2-element array [a, b].
			if (persistentCanvas != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(persistentCanvas, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)persistentCanvas, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
		}
	}

	/// <summary>
	/// Reads a wrapped canvas array with the same merge steps as the camera array reader. Elements
	/// already in Value stay first, and each field-1 run is appended after them.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]>();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[] value2 = value.Value;
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[] array;
			// A new temporary list is made for each run. The elements from earlier runs are
			// already in value.Value by this point.
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas>();
			int fieldNumber = source.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas> list2 = list;
				global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value3, source);
				list2.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[] array2 = value2;
			int num2;
			if (value2 != null)
			{
				num2 = array2.Length;
			}
			else
			{
				num2 = 0;
			}
			// Example: with no prior Value (null) and 4 canvases read, fieldNumber becomes 0. The
			// copy of value2 is skipped, and the list fills slots 0 to 3 of a 4-slot array.
			fieldNumber = num2;
			array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[num2 + list.Count];
			if (fieldNumber != 0)
			{
				value2.CopyTo(array, 0);
			}
			list.CopyTo(array, fieldNumber);
			if (array != null)
			{
				value.Value = array;
			}
		}
		if (value == null)
		{
			value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a canvas List with the same layout as the camera List writer: one field-1 sub-message
	/// per entry, in list order.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas> data, global::ProtoBuf.ProtoWriter dest)
	{
		if (data.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas>), data.GetType());
		}
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas item in data)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
		}
	}

	/// <summary>
	/// Reads a canvas List. Elements are appended to value in the order they were read, and unknown
	/// field numbers are skipped.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas>();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			// TryReadFieldHeader consumes the next header only when it is this same field again,
			// so consecutive canvases are read in one pass of the do-while.
			int fieldNumber = source.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas> list = value;
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		// No fields in the input means an empty list is created and noted here.
		if (value == null)
		{
			value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a wrapped canvas group array. The exact-type check, the early return on a null Value
	/// and the skipping of null elements are the same as in the canvas array writer.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]> data, global::ProtoBuf.ProtoWriter dest)
	{
		if (data.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]>), data.GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[] value = data.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[] array = value;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup persistentCanvasGroup in array)
		{
			if (persistentCanvasGroup != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(persistentCanvasGroup, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)persistentCanvasGroup, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
		}
	}

	/// <summary>
	/// Reads a wrapped canvas group array. Example: a message with field 1 twice, then field 5,
	/// then field 1 once. The first run builds an array of 2, field 5 is skipped, and the second
	/// run builds an array of 3 with the new group in slot 2.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]>();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			// value2 is the array left by any earlier run or by the caller's instance, and it is
			// the part that keeps the front slots of the merged array.
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[] value2 = value.Value;
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[] array;
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup>();
			int fieldNumber = source.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup> list2 = list;
				global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value3, source);
				list2.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[] array2 = value2;
			int num2;
			if (value2 != null)
			{
				num2 = array2.Length;
			}
			else
			{
				num2 = 0;
			}
			// The old length serves as the start offset for list.CopyTo below.
			fieldNumber = num2;
			array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[num2 + list.Count];
			if (fieldNumber != 0)
			{
				value2.CopyTo(array, 0);
			}
			list.CopyTo(array, fieldNumber);
			if (array != null)
			{
				value.Value = array;
			}
		}
		if (value == null)
		{
			value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a canvas group List: an exact-type check, then one field-1 sub-message per entry.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup> data, global::ProtoBuf.ProtoWriter dest)
	{
		if (data.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup>), data.GetType());
		}
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup item in data)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
		}
	}

	/// <summary>
	/// Reads a canvas group List by appending to the given or newly created list. Unknown fields
	/// are skipped, and the method never returns null.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup>();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				// list is the same object as value, so each element read is added straight to the
				// result.
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup> list = value;
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		if (value == null)
		{
			value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a wrapped canvas renderer array. A null Value writes nothing, and null elements are
	/// left out, so the read-back array is shorter by the number of nulls.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]> data, global::ProtoBuf.ProtoWriter dest)
	{
		if (data.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]>), data.GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[] value = data.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[] array = value;
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer persistentCanvasRenderer in array)
		{
			if (persistentCanvasRenderer != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(persistentCanvasRenderer, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)persistentCanvasRenderer, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
		}
	}

	/// <summary>
	/// Reads a wrapped canvas renderer array. Each run of field 1 produces a new array of old
	/// length plus run length, which replaces value.Value.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]>();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[] value2 = value.Value;
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[] array;
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer>();
			int fieldNumber = source.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer> list2 = list;
				global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value3, source);
				list2.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[] array2 = value2;
			int num2;
			if (value2 != null)
			{
				num2 = array2.Length;
			}
			else
			{
				num2 = 0;
			}
			// Example: 1 renderer already in Value and 2 read in this run gives a 3-slot array.
			// The old renderer goes in slot 0 and the list is copied into slots 1 and 2.
			fieldNumber = num2;
			array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[num2 + list.Count];
			if (fieldNumber != 0)
			{
				value2.CopyTo(array, 0);
			}
			list.CopyTo(array, fieldNumber);
			if (array != null)
			{
				value.Value = array;
			}
		}
		if (value == null)
		{
			value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a canvas renderer List. A derived list type is rejected before any output, and each
	/// entry becomes one field-1 sub-message.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer> data, global::ProtoBuf.ProtoWriter dest)
	{
		if (data.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer>), data.GetType());
		}
		foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer item in data)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
		}
	}

	/// <summary>
	/// Reads a canvas renderer List, appending to the caller's list if one is given and creating
	/// one otherwise. A message made only of unknown fields returns an empty list.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer> value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer>();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.SkipField();
				continue;
			}
			if (value == null)
			{
				value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer>();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer> list = value;
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// The element body is read through the PersistentData overload, then cast to the
				// renderer type before it is added.
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		// With no fields in the input, the loop never creates the list, so it is created and noted
		// here before returning.
		if (value == null)
		{
			value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer>();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
