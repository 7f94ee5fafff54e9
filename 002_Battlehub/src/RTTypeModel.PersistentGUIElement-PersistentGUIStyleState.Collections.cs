/*
 * Encodes and decodes collections of persisted GUI layers, skins, styles and style states, plus
 * lists of GUI elements, for protobuf-net. Every collection goes on the wire as a run of field-1
 * length-delimited entries. Each entry wraps one element whose body is written and read by the
 * PersistentData overloads of Write and Read, and the readers cast the result back to the concrete
 * element type. Array contracts skip null elements when writing and, when reading, append to the
 * array the contract already holds; the List overloads add straight into the list. Every reader
 * returns a non-null container, creating and registering one with the reader even when the stream
 * has no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Decodes a run of GUI elements into the given list, keeping its existing items and adding the
	/// new ones after them. If the list is null, a new list is created and returned.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which is what
		// ends this loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>();
					// The new list is registered with the reader through NoteObject before any
					// element is read into it, the same step every reader here takes when it
					// creates its container.
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				if (value == null)
				{
					value = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>();
				}
				// The field number is captured so the do/while consumes only consecutive entries
				// with this number. TryReadFieldHeader leaves any other header for the outer loop
				// to handle.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> list = value;
					// StartSubItem reads the length prefix and limits the reader to this element's
					// bytes; EndSubItem must follow to return to the enclosing message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the PersistentData reader create a fresh element. The
					// cast throws InvalidCastException if the entry decodes to a different
					// PersistentData subtype.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				// Any other field number is skipped instead of failing, so data that carries extra
				// fields still loads; the list is created here as well.
				if (value == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> obj2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				source.SkipField();
			}
		}
		// Input with no field headers at all still yields a registered empty list rather than
		// null.
		if (value == null)
		{
			List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> obj3 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>();
			ProtoReader.NoteObject(obj3, source);
			return obj3;
		}
		return value;
	}

	/// <summary>
	/// Encodes a layer array held in a contract. A null Value and an empty array both produce no
	/// output, and null elements are dropped, so [a, null, b] reads back as [a, b].
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]> obj, ProtoWriter dest)
	{
		// The type check is exact, so a subclass of the contract is rejected through
		// ThrowUnexpectedSubtype. obj must not be null, because GetType is called on it.
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]>))
		{
			ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]>), obj.GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[] value = obj.Value;
		// With nothing written, the reader finds no field 1 and leaves the Value of its new
		// contract as constructed.
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer persistentGUILayer in array)
		{
			// Skipping nulls keeps every entry a real sub-item, but it shifts the positions of
			// later elements in the decoded array.
			if (persistentGUILayer != null)
			{
				// Field 1 with WireType.String is the length-delimited header that the matching
				// Read loops on.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem reserves room for the length prefix, and EndSubItem fills it in
				// once the element body is written. The two calls must stay paired around the
				// body.
				SubItemToken token = ProtoWriter.StartSubItem(persistentGUILayer, dest);
				Write((Battlehub.RTSaveLoad.PersistentData)persistentGUILayer, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes layers into a contract by appending each run of field-1 entries to the array it
	/// already holds. For example, an existing Value of 2 layers plus 3 entries read gives a
	/// 5-element array with the old layers first.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]>();
					ProtoReader.NoteObject(primitiveContract, source);
					obj = primitiveContract;
				}
				// The current Value is captured before reading so the old elements can be kept in
				// front of the new ones.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[] value = obj.Value;
				// The entries are gathered in a list because their count is unknown until
				// TryReadFieldHeader stops matching.
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element is created by the PersistentData reader and cast to a layer.
					// The cast fails if the stream holds another subtype under field 1.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[] array2 = array;
					num2 = array2.Length;
				}
				int num3 = num2;
				// The new length is the old length plus the entries just read. Tracing the
				// example: 2 + 3 gives 5, with the old layers at indexes 0–1 and the new ones at
				// 2–4.
				array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[num3 + list.Count];
				if (num3 != 0)
				{
					// When num3 is 0, value is either null or empty, so there is nothing to copy.
					value.CopyTo(array, 0);
				}
				// New entries start right after the old ones. If field 1 appears again later in
				// the message, the outer loop comes back here and appends once more.
				list.CopyTo(array, num3);
				if (array != null)
				{
					obj.Value = array;
				}
			}
			else
			{
				// An unknown field is skipped, but the contract is still created so the caller
				// never gets null.
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]> primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
			}
		}
		// When the stream is empty, a new registered contract is returned without its Value being
		// touched.
		if (obj == null)
		{
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]> primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			return primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes every layer in the list as a field-1 sub-item, in list order and with no null
	/// filtering. The list must not change during the call, because a List enumerator throws
	/// InvalidOperationException after a modification.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> list, ProtoWriter dest)
	{
		// Only an exact List of layers is accepted; a subclass goes to ThrowUnexpectedSubtype.
		if (list.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>))
		{
			ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>), list.GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes layers into the given list, adding them after any items already in it, or into a new
	/// registered list when the argument is null.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> list, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (list == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>();
					ProtoReader.NoteObject(obj, source);
					list = obj;
				}
				if (list == null)
				{
					list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>();
				}
				// Entries are read while the next header keeps this same field number, so one
				// contiguous run is handled per pass of the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// A null target tells the PersistentData reader to create the element, which
					// is then cast to a layer before being added.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (list == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> obj2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>();
					ProtoReader.NoteObject(obj2, source);
					list = obj2;
				}
				// Fields other than 1 are skipped, so they neither fail the read nor add items.
				source.SkipField();
			}
		}
		// A stream with no fields gives a new empty list, so callers can always iterate the
		// result.
		if (list == null)
		{
			List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer> obj3 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>();
			ProtoReader.NoteObject(obj3, source);
			return obj3;
		}
		return list;
	}

	/// <summary>
	/// Encodes a skin array from a contract as field-1 sub-items. Null elements are left out, and a
	/// null Value writes nothing.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]> obj, ProtoWriter dest)
	{
		// A contract subclass is rejected here, before anything is written to dest.
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]>))
		{
			ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]>), obj.GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin persistentGUISkin in array)
		{
			// Dropped nulls mean a decoded skin array can be shorter than the one saved.
			if (persistentGUISkin != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// The sub-item token ties the length prefix to the body, so EndSubItem must run
				// after Write even for an element with no fields.
				SubItemToken token = ProtoWriter.StartSubItem(persistentGUISkin, dest);
				Write((Battlehub.RTSaveLoad.PersistentData)persistentGUISkin, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes skins into a contract, appending each run of field-1 entries to the existing Value.
	/// For example, a null Value and 4 entries gives a 4-element array.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]>();
					ProtoReader.NoteObject(primitiveContract, source);
					obj = primitiveContract;
				}
				// The existing array is read first; with a null Value, num2 below becomes 0 and
				// only the new skins remain.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[] value = obj.Value;
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The decoded PersistentData is cast to a skin, which throws if a different
					// subtype was stored under this field.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[] array2 = array;
					num2 = array2.Length;
				}
				int num3 = num2;
				// Sizing trace: old length 1 plus 2 entries gives length 3, with the old skin at
				// index 0.
				array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[num3 + list.Count];
				if (num3 != 0)
				{
					value.CopyTo(array, 0);
				}
				// The list's items go in after the copied prefix, at offset num3.
				list.CopyTo(array, num3);
				if (array != null)
				{
					obj.Value = array;
				}
			}
			else
			{
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]> primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				// Skipped fields leave Value untouched.
				source.SkipField();
			}
		}
		// The contract is only created when no field was seen at all; the returned object then has
		// its constructed Value.
		if (obj == null)
		{
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]> primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			return primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes each skin in list order as a length-delimited field-1 entry. The list must hold
	/// exactly the List type, and it must not be modified while the enumeration runs.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> list, ProtoWriter dest)
	{
		if (list.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>))
		{
			ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>), list.GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes skins, adding them to the given list or to a newly created one; items already in the
	/// list are kept.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> list, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (list == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>();
					ProtoReader.NoteObject(obj, source);
					list = obj;
				}
				if (list == null)
				{
					list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>();
				}
				// The do/while ends at the first header with another field number and leaves that
				// header for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> list2 = list;
					// Each entry is bounded by its length prefix between StartSubItem and
					// EndSubItem, so a short element body cannot run into the next entry.
					SubItemToken token = ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (list == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> obj2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>();
					ProtoReader.NoteObject(obj2, source);
					list = obj2;
				}
				// Unknown fields are consumed whole so that reading stays aligned with the next
				// header.
				source.SkipField();
			}
		}
		// With an empty stream, the result is still a registered list, never null.
		if (list == null)
		{
			List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin> obj3 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>();
			ProtoReader.NoteObject(obj3, source);
			return obj3;
		}
		return list;
	}

	/// <summary>
	/// Encodes a style array held in a contract. A null or empty Value gives no output, and null
	/// styles are left out.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]> obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]>))
		{
			ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]>), obj.GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] array = value;
		// Elements are written in array order, and the reader keeps that order when it rebuilds
		// the array.
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGUIStyle in array)
		{
			if (persistentGUIStyle != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// The non-null style is handed to StartSubItem and then written through the
				// PersistentData overload.
				SubItemToken token = ProtoWriter.StartSubItem(persistentGUIStyle, dest);
				Write((Battlehub.RTSaveLoad.PersistentData)persistentGUIStyle, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes styles into a contract. Every field-1 run is appended to the current Value, so
	/// reading into a contract that already holds 3 styles, with 2 entries, leaves 5.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]>();
					ProtoReader.NoteObject(primitiveContract, source);
					obj = primitiveContract;
				}
				// Keeping a reference to the old array lets its contents be copied to the front of
				// the new, larger one.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] value = obj.Value;
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// A null target makes the PersistentData reader build the style, and the cast
					// insists on that type.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] array2 = array;
					num2 = array2.Length;
				}
				int num3 = num2;
				// The array is rebuilt on every run, so each run copies the whole existing prefix
				// again.
				array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[num3 + list.Count];
				if (num3 != 0)
				{
					value.CopyTo(array, 0);
				}
				// The new styles are placed from index num3 to the end of the new array.
				list.CopyTo(array, num3);
				if (array != null)
				{
					obj.Value = array;
				}
			}
			else
			{
				// Other fields are skipped, and the contract is created so the caller still gets
				// an object back.
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]> primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
			}
		}
		// A stream with no fields returns a fresh registered contract.
		if (obj == null)
		{
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]> primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			return primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes each style in the list under field 1. Only the exact List type is accepted, and
	/// elements are not checked for null.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> list, ProtoWriter dest)
	{
		if (list.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>))
		{
			ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>), list.GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes styles, adding them after any items already in the given list. A null list is
	/// replaced by a new registered one.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> list, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (list == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>();
					ProtoReader.NoteObject(obj, source);
					list = obj;
				}
				if (list == null)
				{
					list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>();
				}
				// The field number drives TryReadFieldHeader, which consumes the next header only
				// if it matches.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The PersistentData reader returns the decoded style, which is cast before
					// being added.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (list == null)
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> obj2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>();
					ProtoReader.NoteObject(obj2, source);
					list = obj2;
				}
				source.SkipField();
			}
		}
		// An empty stream gives a new empty list rather than null.
		if (list == null)
		{
			List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> obj3 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>();
			ProtoReader.NoteObject(obj3, source);
			return obj3;
		}
		return list;
	}

	/// <summary>
	/// Encodes a style-state array from a contract. A null Value writes nothing, and null states
	/// are dropped, so three states with one null read back as two.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]> obj, ProtoWriter dest)
	{
		// A subclass of the contract fails the exact type check and goes to
		// ThrowUnexpectedSubtype.
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]>))
		{
			ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]>), obj.GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState persistentGUIStyleState in array)
		{
			if (persistentGUIStyleState != null)
			{
				// Each state is one length-delimited field-1 entry, which is the shape the
				// matching Read expects.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentGUIStyleState, dest);
				Write((Battlehub.RTSaveLoad.PersistentData)persistentGUIStyleState, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes style states into a contract, appending each field-1 run to the existing Value. For
	/// example, 0 existing states and 3 entries produce a 3-element array.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]>();
					ProtoReader.NoteObject(primitiveContract, source);
					obj = primitiveContract;
				}
				// The existing array is read after the contract is ensured, so obj is never null
				// at this point.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[] value = obj.Value;
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The cast requires each decoded entry to be a style state and throws
					// otherwise.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[] array2 = array;
					num2 = array2.Length;
				}
				int num3 = num2;
				// The new length is the old count plus the run's count. For example, 2 + 1 gives
				// 3, with the new state at index 2.
				array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[num3 + list.Count];
				if (num3 != 0)
				{
					// When num3 is 0, value is null or empty, so only the list copy below fills
					// the array.
					value.CopyTo(array, 0);
				}
				list.CopyTo(array, num3);
				if (array != null)
				{
					obj.Value = array;
				}
			}
			else
			{
				if (obj == null)
				{
					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]> primitiveContract2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				// Skipped fields still leave a usable contract for the caller.
				source.SkipField();
			}
		}
		// With no fields in the stream, a registered contract with its constructed Value is
		// returned.
		if (obj == null)
		{
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]> primitiveContract3 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			return primitiveContract3;
		}
		return obj;
	}
}
