/*
 * Converts arrays (wrapped in PrimitiveContract) and Lists of persistent mesh renderer, mesh
 * filter, MonoBehaviour, motion and movie texture objects to and from protobuf-net streams. Each
 * element goes out as a length-delimited sub-item under field 1, and its body is produced by the
 * shared Write(PersistentData) overload. Reading mirrors this: each field-1 sub-item is handed to
 * Read(PersistentData) with a null instance and the result is cast back to the element type.
 * Writers accept only the exact container type. Readers create and register a container when none
 * is passed, skip other fields, and never return null.
 */
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;
using System;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// A null Value writes no fields at all. Reading that back yields a new contract whose Value is
	/// never assigned by the reader.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentMeshRenderer[]> a, ProtoWriter b)
	{
		// The check is an exact type match, so a derived contract type throws through
		// ThrowUnexpectedSubtype instead of being written as its base type.
		if (a.GetType() != typeof(PrimitiveContract<PersistentMeshRenderer[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentMeshRenderer[]>), a.GetType());
		}
		PersistentMeshRenderer[] value = a.Value;
		if (value == null)
		{
			return;
		}
		foreach (PersistentMeshRenderer persistentMeshRenderer in value)
		{
			// Null elements are dropped rather than encoded. For example, [r0, null, r2] writes
			// two sub-items and reads back as a two-element array, so indexes after a null shift
			// down.
			if (persistentMeshRenderer != null)
			{
				// Field 1 with WireType.String is the length-prefixed form. The Read overloads
				// accept only field number 1 as items and skip every other field.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// The token from StartSubItem must be passed to the matching EndSubItem after the
				// body is written, so the writer can close the length-delimited item.
				SubItemToken value2 = ProtoWriter.StartSubItem(persistentMeshRenderer, b);
				// The cast selects the PersistentData overload, which writes the element's body
				// inside the open sub-item.
				RTTypeModel.Write((PersistentData)persistentMeshRenderer, b);
				ProtoWriter.EndSubItem(value2, b);
			}
		}
	}

	private static void Write(PrimitiveContract<PersistentMonoBehaviour[]> a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PrimitiveContract<PersistentMonoBehaviour[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentMonoBehaviour[]>), a.GetType());
		}
		PersistentMonoBehaviour[] value = a.Value;
		if (value == null)
		{
			return;
		}
		foreach (PersistentMonoBehaviour persistentMonoBehaviour in value)
		{
			if (persistentMonoBehaviour != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken value2 = ProtoWriter.StartSubItem(persistentMonoBehaviour, b);
				RTTypeModel.Write((PersistentData)persistentMonoBehaviour, b);
				ProtoWriter.EndSubItem(value2, b);
			}
		}
	}

	private static void Write(PrimitiveContract<PersistentMotion[]> a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PrimitiveContract<PersistentMotion[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentMotion[]>), a.GetType());
		}
		PersistentMotion[] value = a.Value;
		if (value == null)
		{
			return;
		}
		foreach (PersistentMotion persistentMotion in value)
		{
			if (persistentMotion != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken value2 = ProtoWriter.StartSubItem(persistentMotion, b);
				RTTypeModel.Write((PersistentData)persistentMotion, b);
				ProtoWriter.EndSubItem(value2, b);
			}
		}
	}

	private static void Write(PrimitiveContract<PersistentMovieTexture[]> a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PrimitiveContract<PersistentMovieTexture[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentMovieTexture[]>), a.GetType());
		}
		PersistentMovieTexture[] value = a.Value;
		if (value == null)
		{
			return;
		}
		foreach (PersistentMovieTexture persistentMovieTexture in value)
		{
			if (persistentMovieTexture != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken value2 = ProtoWriter.StartSubItem(persistentMovieTexture, b);
				RTTypeModel.Write((PersistentData)persistentMovieTexture, b);
				ProtoWriter.EndSubItem(value2, b);
			}
		}
	}

	/// <summary>
	/// GetType is called on the list first, so the list itself must be non-null. Unlike the array
	/// writers, this loop writes every element without a null check.
	/// </summary>
	private static void Write(List<PersistentMeshFilter> a, ProtoWriter b)
	{
		if (a.GetType() != typeof(List<PersistentMeshFilter>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentMeshFilter>), a.GetType());
		}
		foreach (PersistentMeshFilter persistentMeshFilter in a)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken value = ProtoWriter.StartSubItem(persistentMeshFilter, b);
			RTTypeModel.Write((PersistentData)persistentMeshFilter, b);
			ProtoWriter.EndSubItem(value, b);
		}
	}

	private static void Write(List<PersistentMeshRenderer> a, ProtoWriter b)
	{
		if (a.GetType() != typeof(List<PersistentMeshRenderer>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentMeshRenderer>), a.GetType());
		}
		foreach (PersistentMeshRenderer persistentMeshRenderer in a)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken value = ProtoWriter.StartSubItem(persistentMeshRenderer, b);
			RTTypeModel.Write((PersistentData)persistentMeshRenderer, b);
			ProtoWriter.EndSubItem(value, b);
		}
	}

	private static void Write(List<PersistentMonoBehaviour> a, ProtoWriter b)
	{
		if (a.GetType() != typeof(List<PersistentMonoBehaviour>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentMonoBehaviour>), a.GetType());
		}
		foreach (PersistentMonoBehaviour persistentMonoBehaviour in a)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken value = ProtoWriter.StartSubItem(persistentMonoBehaviour, b);
			RTTypeModel.Write((PersistentData)persistentMonoBehaviour, b);
			ProtoWriter.EndSubItem(value, b);
		}
	}

	private static void Write(List<PersistentMotion> a, ProtoWriter b)
	{
		if (a.GetType() != typeof(List<PersistentMotion>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentMotion>), a.GetType());
		}
		foreach (PersistentMotion persistentMotion in a)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken value = ProtoWriter.StartSubItem(persistentMotion, b);
			RTTypeModel.Write((PersistentData)persistentMotion, b);
			ProtoWriter.EndSubItem(value, b);
		}
	}

	/// <summary>
	/// Returns the passed list with the decoded items appended, or a new list if null was passed.
	/// The same fields read through the array overload would be concatenated onto the existing
	/// Value instead.
	/// </summary>
	private static List<PersistentMeshFilter> Read(List<PersistentMeshFilter> a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The list is created only when the first field-1 header arrives. It is passed to
				// NoteObject before any of its items are read, so the reader has it on record
				// before its contents.
				if (a == null)
				{
					List<PersistentMeshFilter> list = new List<PersistentMeshFilter>();
					ProtoReader.NoteObject(list, b);
					a = list;
				}
				if (a == null)
				{
					a = new List<PersistentMeshFilter>();
				}
				// Saving the current field number lets the do-while keep consuming consecutive
				// field-1 headers. TryReadFieldHeader advances only when the next header matches,
				// so other fields are left for the outer loop.
				fieldNumber = b.FieldNumber;
				do
				{
					List<PersistentMeshFilter> list2 = a;
					SubItemToken value = ProtoReader.StartSubItem(b);
					// Passing null asks the shared reader to produce the instance. If the stream
					// holds a different PersistentData subtype, the cast throws
					// InvalidCastException.
					PersistentMeshFilter item = (PersistentMeshFilter)RTTypeModel.Read((PersistentData)null, b);
					ProtoReader.EndSubItem(value, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				// Unknown fields are skipped, but the list is still created first. A stream
				// holding only unknown fields therefore yields an empty list.
				if (a == null)
				{
					List<PersistentMeshFilter> list3 = new List<PersistentMeshFilter>();
					ProtoReader.NoteObject(list3, b);
					a = list3;
				}
				b.SkipField();
			}
		}
		// An empty message, with no headers at all, still produces a registered empty list, so
		// callers never get null back.
		if (a == null)
		{
			List<PersistentMeshFilter> list4 = new List<PersistentMeshFilter>();
			ProtoReader.NoteObject(list4, b);
			a = list4;
		}
		return a;
	}

	/// <summary>
	/// Each run of field-1 items is appended to the contract's current Value rather than replacing
	/// it. A new contract is created and registered when none is passed.
	/// </summary>
	private static PrimitiveContract<PersistentMeshRenderer[]> Read(PrimitiveContract<PersistentMeshRenderer[]> a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					PrimitiveContract<PersistentMeshRenderer[]> primitiveContract = new PrimitiveContract<PersistentMeshRenderer[]>();
					ProtoReader.NoteObject(primitiveContract, b);
					a = primitiveContract;
				}
				// The old array is kept aside and new items are gathered into a temporary list,
				// because an array cannot grow in place.
				PersistentMeshRenderer[] value = a.Value;
				List<PersistentMeshRenderer> list = new List<PersistentMeshRenderer>();
				fieldNumber = b.FieldNumber;
				do
				{
					List<PersistentMeshRenderer> list2 = list;
					SubItemToken value2 = ProtoReader.StartSubItem(b);
					PersistentMeshRenderer item = (PersistentMeshRenderer)RTTypeModel.Read((PersistentData)null, b);
					ProtoReader.EndSubItem(value2, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				PersistentMeshRenderer[] value3 = value;
				// Example: an existing Value of length 2 followed by three decoded items gives num
				// 2 and a new array of length 5. The old elements land at indexes 0–1 and the new
				// ones at 2–4. With a null Value, num is 0 and the old-array copy is skipped.
				int num = (value == null) ? 0 : value3.Length;
				// Reusing fieldNumber as the copy offset is harmless here, because the outer while
				// loop reassigns it from the next header.
				fieldNumber = num;
				PersistentMeshRenderer[] array = new PersistentMeshRenderer[num + list.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array, 0);
				}
				list.CopyTo(array, fieldNumber);
				if (array != null)
				{
					// Value becomes a fresh array after each run. A stream ordered field 1, field
					// 2, field 1 therefore reallocates twice, and both runs end up concatenated in
					// stream order.
					a.Value = array;
				}
			}
			else
			{
				// Non-item fields are skipped after making sure a registered contract exists.
				// Value is left untouched.
				if (a == null)
				{
					PrimitiveContract<PersistentMeshRenderer[]> primitiveContract2 = new PrimitiveContract<PersistentMeshRenderer[]>();
					ProtoReader.NoteObject(primitiveContract2, b);
					a = primitiveContract2;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			PrimitiveContract<PersistentMeshRenderer[]> primitiveContract3 = new PrimitiveContract<PersistentMeshRenderer[]>();
			ProtoReader.NoteObject(primitiveContract3, b);
			a = primitiveContract3;
		}
		return a;
	}

	/// <summary>
	/// Follows the List&lt;PersistentMeshFilter&gt; reader step for step. Items decode through
	/// Read(PersistentData) and are cast to PersistentMeshRenderer, and the returned list is never
	/// null.
	/// </summary>
	private static List<PersistentMeshRenderer> Read(List<PersistentMeshRenderer> a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					List<PersistentMeshRenderer> list = new List<PersistentMeshRenderer>();
					ProtoReader.NoteObject(list, b);
					a = list;
				}
				if (a == null)
				{
					a = new List<PersistentMeshRenderer>();
				}
				fieldNumber = b.FieldNumber;
				do
				{
					List<PersistentMeshRenderer> list2 = a;
					SubItemToken value = ProtoReader.StartSubItem(b);
					PersistentMeshRenderer item = (PersistentMeshRenderer)RTTypeModel.Read((PersistentData)null, b);
					ProtoReader.EndSubItem(value, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (a == null)
				{
					List<PersistentMeshRenderer> list3 = new List<PersistentMeshRenderer>();
					ProtoReader.NoteObject(list3, b);
					a = list3;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			List<PersistentMeshRenderer> list4 = new List<PersistentMeshRenderer>();
			ProtoReader.NoteObject(list4, b);
			a = list4;
		}
		return a;
	}

	/// <summary>
	/// Follows the PersistentMeshRenderer array reader. Decoded items are appended after any
	/// existing Value, giving a new array of old length plus read count.
	/// </summary>
	private static PrimitiveContract<PersistentMonoBehaviour[]> Read(PrimitiveContract<PersistentMonoBehaviour[]> a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					PrimitiveContract<PersistentMonoBehaviour[]> primitiveContract = new PrimitiveContract<PersistentMonoBehaviour[]>();
					ProtoReader.NoteObject(primitiveContract, b);
					a = primitiveContract;
				}
				PersistentMonoBehaviour[] value = a.Value;
				List<PersistentMonoBehaviour> list = new List<PersistentMonoBehaviour>();
				fieldNumber = b.FieldNumber;
				do
				{
					List<PersistentMonoBehaviour> list2 = list;
					SubItemToken value2 = ProtoReader.StartSubItem(b);
					PersistentMonoBehaviour item = (PersistentMonoBehaviour)RTTypeModel.Read((PersistentData)null, b);
					ProtoReader.EndSubItem(value2, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				// If Value is null, the offset is 0 and only the freshly read items fill the
				// array.
				PersistentMonoBehaviour[] value3 = value;
				int num = (value == null) ? 0 : value3.Length;
				fieldNumber = num;
				PersistentMonoBehaviour[] array = new PersistentMonoBehaviour[num + list.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array, 0);
				}
				list.CopyTo(array, fieldNumber);
				if (array != null)
				{
					a.Value = array;
				}
			}
			else
			{
				if (a == null)
				{
					PrimitiveContract<PersistentMonoBehaviour[]> primitiveContract2 = new PrimitiveContract<PersistentMonoBehaviour[]>();
					ProtoReader.NoteObject(primitiveContract2, b);
					a = primitiveContract2;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			PrimitiveContract<PersistentMonoBehaviour[]> primitiveContract3 = new PrimitiveContract<PersistentMonoBehaviour[]>();
			ProtoReader.NoteObject(primitiveContract3, b);
			a = primitiveContract3;
		}
		return a;
	}

	/// <summary>
	/// Same lazy creation, NoteObject registration and field-1 item loop as the other List readers,
	/// here with the PersistentMonoBehaviour cast.
	/// </summary>
	private static List<PersistentMonoBehaviour> Read(List<PersistentMonoBehaviour> a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					List<PersistentMonoBehaviour> list = new List<PersistentMonoBehaviour>();
					ProtoReader.NoteObject(list, b);
					a = list;
				}
				if (a == null)
				{
					a = new List<PersistentMonoBehaviour>();
				}
				fieldNumber = b.FieldNumber;
				do
				{
					List<PersistentMonoBehaviour> list2 = a;
					SubItemToken value = ProtoReader.StartSubItem(b);
					PersistentMonoBehaviour item = (PersistentMonoBehaviour)RTTypeModel.Read((PersistentData)null, b);
					ProtoReader.EndSubItem(value, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (a == null)
				{
					List<PersistentMonoBehaviour> list3 = new List<PersistentMonoBehaviour>();
					ProtoReader.NoteObject(list3, b);
					a = list3;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			List<PersistentMonoBehaviour> list4 = new List<PersistentMonoBehaviour>();
			ProtoReader.NoteObject(list4, b);
			a = list4;
		}
		return a;
	}

	/// <summary>
	/// Follows the array-append pattern for PersistentMotion. Repeated runs of field 1 grow Value
	/// by concatenation, and other fields are skipped.
	/// </summary>
	private static PrimitiveContract<PersistentMotion[]> Read(PrimitiveContract<PersistentMotion[]> a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					PrimitiveContract<PersistentMotion[]> primitiveContract = new PrimitiveContract<PersistentMotion[]>();
					ProtoReader.NoteObject(primitiveContract, b);
					a = primitiveContract;
				}
				PersistentMotion[] value = a.Value;
				List<PersistentMotion> list = new List<PersistentMotion>();
				fieldNumber = b.FieldNumber;
				do
				{
					List<PersistentMotion> list2 = list;
					SubItemToken value2 = ProtoReader.StartSubItem(b);
					PersistentMotion item = (PersistentMotion)RTTypeModel.Read((PersistentData)null, b);
					ProtoReader.EndSubItem(value2, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				PersistentMotion[] value3 = value;
				int num = (value == null) ? 0 : value3.Length;
				fieldNumber = num;
				// Example: with no prior Value and four items read, the array has length 4 and the
				// list is copied starting at offset 0.
				PersistentMotion[] array = new PersistentMotion[num + list.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array, 0);
				}
				list.CopyTo(array, fieldNumber);
				if (array != null)
				{
					a.Value = array;
				}
			}
			else
			{
				if (a == null)
				{
					PrimitiveContract<PersistentMotion[]> primitiveContract2 = new PrimitiveContract<PersistentMotion[]>();
					ProtoReader.NoteObject(primitiveContract2, b);
					a = primitiveContract2;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			PrimitiveContract<PersistentMotion[]> primitiveContract3 = new PrimitiveContract<PersistentMotion[]>();
			ProtoReader.NoteObject(primitiveContract3, b);
			a = primitiveContract3;
		}
		return a;
	}

	/// <summary>
	/// Returns the given or newly registered PersistentMotion list with decoded items appended in
	/// stream order. It never returns null, even for an empty stream.
	/// </summary>
	private static List<PersistentMotion> Read(List<PersistentMotion> a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					List<PersistentMotion> list = new List<PersistentMotion>();
					ProtoReader.NoteObject(list, b);
					a = list;
				}
				if (a == null)
				{
					a = new List<PersistentMotion>();
				}
				fieldNumber = b.FieldNumber;
				do
				{
					List<PersistentMotion> list2 = a;
					SubItemToken value = ProtoReader.StartSubItem(b);
					PersistentMotion item = (PersistentMotion)RTTypeModel.Read((PersistentData)null, b);
					ProtoReader.EndSubItem(value, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (a == null)
				{
					List<PersistentMotion> list3 = new List<PersistentMotion>();
					ProtoReader.NoteObject(list3, b);
					a = list3;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			List<PersistentMotion> list4 = new List<PersistentMotion>();
			ProtoReader.NoteObject(list4, b);
			a = list4;
		}
		return a;
	}
}
