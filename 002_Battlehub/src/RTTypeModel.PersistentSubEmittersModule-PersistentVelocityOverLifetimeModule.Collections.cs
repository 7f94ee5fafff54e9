/*
 * Reads and writes collections of particle-effect modules in protocol-buffer format, where each
 * element is a length-delimited sub-message under field number 1. There are two container shapes.
 * The wrapper-array readers build a new array holding the existing entries followed by the newly
 * read ones. The list readers add to the list they are given. Writers emit one field-1 header and
 * one sub-item per element and hand the element body to the PersistentData overload of Write;
 * readers decode each element through the PersistentData overload of Read and cast the result.
 * Every reader registers a newly created container with NoteObject before filling it, and stops
 * when the field-header reader returns zero or less.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Decodes repeated field-1 sub-emitter entries and merges them onto obj.Value; obj may be
	/// null, in which case a fresh wrapper is created, and the result is never null.
	/// </summary>
	private static PrimitiveContract<PersistentSubEmittersModule[]> Read(PrimitiveContract<PersistentSubEmittersModule[]> obj, ProtoReader source)
	{
		int num;
		// Each pass handles either one unknown field or one consecutive run of field-1 entries;
		// the loop ends when no further header is read.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					// NoteObject registers the new wrapper with the reader before its contents are
					// read, so reference tracking sees the same instance that is returned.
					ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSubEmittersModule[]>(), source);
				}
				PersistentSubEmittersModule[] value = obj.Value;
				PersistentSubEmittersModule[] array;
				// Entries are gathered into a list first and turned into one array afterwards, so
				// the array is rebuilt once per run rather than once per item.
				List<PersistentSubEmittersModule> list = new List<PersistentSubEmittersModule>();
				// TryReadFieldHeader consumes the next header only when it is field 1 again, so a
				// consecutive run is read here and any other header is left for the outer loop.
				do
				{
					List<PersistentSubEmittersModule> list2 = list;
					// The token bounds the reader to this one entry; EndSubItem must follow the
					// element read so the outer message resumes at the right position.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// No existing instance is passed, so every entry is a new object; the cast
					// throws InvalidCastException if the decoder returns a different subtype.
					PersistentSubEmittersModule item = (PersistentSubEmittersModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				PersistentSubEmittersModule[] array2 = value;
				// Worked merge: an existing Value of length 2 plus a run of 3 entries gives num2 =
				// 2 and a new array of 5, with the old items at 0–1 and the new ones at 2–4. A
				// null Value gives num2 = 0 and just the 3 read entries.
				int num2 = ((array2 == null) ? 0 : array2.Length);
				array = new PersistentSubEmittersModule[num2 + list.Count];
				if (num2 != 0)
				{
					value.CopyTo(array, 0);
				}
				list.CopyTo(array, num2);
				if (array != null)
				{
					// Value is replaced, not mutated, and the next run starts from it, so if
					// field-1 runs are split by another field the second run lands after the
					// first.
					obj.Value = array;
				}
				continue;
			}
			if (obj == null)
			{
				// An unknown field is skipped, but the wrapper is still created so the caller gets
				// a result even when nothing recognised was read.
				ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSubEmittersModule[]>(), source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			// An empty message reaches here with no headers read, returning a fresh wrapper whose
			// Value is whatever construction left.
			ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSubEmittersModule[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// The exact-type check rejects subclasses of List, and a null list throws at GetType before
	/// anything is written.
	/// </summary>
	private static void Write(List<PersistentSubEmittersModule> data, ProtoWriter dest)
	{
		if (((object)data).GetType() != typeof(List<PersistentSubEmittersModule>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentSubEmittersModule>), ((object)data).GetType());
		}
		// Elements are written in list order with no per-element null filter, unlike the
		// wrapper-array writers; readers append in the same order.
		foreach (PersistentSubEmittersModule item in data)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// List counterpart of the wrapper reader: decoded entries are added in place, so items already
	/// in a passed-in list stay first.
	/// </summary>
	private static List<PersistentSubEmittersModule> Read(List<PersistentSubEmittersModule> list2, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (list2 == null)
				{
					ProtoReader.NoteObject(list2 = new List<PersistentSubEmittersModule>(), source);
				}
				if (list2 == null)
				{
					list2 = new List<PersistentSubEmittersModule>();
				}
				do
				{
					List<PersistentSubEmittersModule> list = list2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentSubEmittersModule item = (PersistentSubEmittersModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					// Split runs of field 1 all append to this same list, keeping stream order.
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				continue;
			}
			if (list2 == null)
			{
				ProtoReader.NoteObject(list2 = new List<PersistentSubEmittersModule>(), source);
			}
			// Skips the payload of any non-1 field; a message holding only unknown fields still
			// yields an empty list.
			source.SkipField();
		}
		if (list2 == null)
		{
			ProtoReader.NoteObject(list2 = new List<PersistentSubEmittersModule>(), source);
		}
		return list2;
	}

	/// <summary>
	/// Writes the wrapped texture-sheet array as repeated field 1 after the same exact-type check
	/// as the list writers.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentTextureSheetAnimationModule[]> data, ProtoWriter dest)
	{
		if (((object)data).GetType() != typeof(PrimitiveContract<PersistentTextureSheetAnimationModule[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentTextureSheetAnimationModule[]>), ((object)data).GetType());
		}
		PersistentTextureSheetAnimationModule[] value = data.Value;
		if (value == null)
		{
			// With nothing written, a null array and an empty array both produce no field-1
			// entries, and a reader of that output leaves Value as the new wrapper was
			// constructed.
			return;
		}
		PersistentTextureSheetAnimationModule[] array = value;
		foreach (PersistentTextureSheetAnimationModule persistentTextureSheetAnimationModule in array)
		{
			// Null elements are dropped, so [a, null, b] reads back as [a, b] and later indexes
			// shift down by one.
			if (persistentTextureSheetAnimationModule != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentTextureSheetAnimationModule, dest);
				Write((PersistentData)persistentTextureSheetAnimationModule, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Same merge-on-read rule as the sub-emitter wrapper reader, for texture-sheet animation
	/// entries.
	/// </summary>
	private static PrimitiveContract<PersistentTextureSheetAnimationModule[]> Read(PrimitiveContract<PersistentTextureSheetAnimationModule[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentTextureSheetAnimationModule[]>(), source);
				}
				PersistentTextureSheetAnimationModule[] value = obj.Value;
				PersistentTextureSheetAnimationModule[] array;
				List<PersistentTextureSheetAnimationModule> list = new List<PersistentTextureSheetAnimationModule>();
				do
				{
					List<PersistentTextureSheetAnimationModule> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentTextureSheetAnimationModule item = (PersistentTextureSheetAnimationModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				PersistentTextureSheetAnimationModule[] array2 = value;
				int num2 = ((array2 == null) ? 0 : array2.Length);
				array = new PersistentTextureSheetAnimationModule[num2 + list.Count];
				if (num2 != 0)
				{
					value.CopyTo(array, 0);
				}
				// New entries start at index num2, after any existing ones; when num2 is zero the
				// copy of the old array is skipped.
				list.CopyTo(array, num2);
				if (array != null)
				{
					obj.Value = array;
				}
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentTextureSheetAnimationModule[]>(), source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentTextureSheetAnimationModule[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Texture-sheet list writer; each element's header is written before StartSubItem, so every
	/// list item gets its own field-1 entry.
	/// </summary>
	private static void Write(List<PersistentTextureSheetAnimationModule> data, ProtoWriter dest)
	{
		if (((object)data).GetType() != typeof(List<PersistentTextureSheetAnimationModule>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentTextureSheetAnimationModule>), ((object)data).GetType());
		}
		foreach (PersistentTextureSheetAnimationModule item in data)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Appends texture-sheet entries to list2 in stream order, creating and registering a list only
	/// when none was passed in.
	/// </summary>
	private static List<PersistentTextureSheetAnimationModule> Read(List<PersistentTextureSheetAnimationModule> list2, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (list2 == null)
				{
					ProtoReader.NoteObject(list2 = new List<PersistentTextureSheetAnimationModule>(), source);
				}
				if (list2 == null)
				{
					list2 = new List<PersistentTextureSheetAnimationModule>();
				}
				do
				{
					List<PersistentTextureSheetAnimationModule> list = list2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentTextureSheetAnimationModule item = (PersistentTextureSheetAnimationModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				continue;
			}
			if (list2 == null)
			{
				ProtoReader.NoteObject(list2 = new List<PersistentTextureSheetAnimationModule>(), source);
			}
			// Unknown fields are skipped, so fields this decoder does not handle are passed over.
			source.SkipField();
		}
		if (list2 == null)
		{
			ProtoReader.NoteObject(list2 = new List<PersistentTextureSheetAnimationModule>(), source);
		}
		return list2;
	}

	/// <summary>
	/// Trail-module array writer; a null Value writes nothing, and null elements are dropped as in
	/// the other wrapper writers.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentTrailModule[]> data, ProtoWriter dest)
	{
		if (((object)data).GetType() != typeof(PrimitiveContract<PersistentTrailModule[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentTrailModule[]>), ((object)data).GetType());
		}
		PersistentTrailModule[] value = data.Value;
		if (value == null)
		{
			return;
		}
		PersistentTrailModule[] array = value;
		foreach (PersistentTrailModule persistentTrailModule in array)
		{
			if (persistentTrailModule != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentTrailModule, dest);
				Write((PersistentData)persistentTrailModule, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Trail-module wrapper reader: each field-1 run produces a new array of the old length plus
	/// the run length.
	/// </summary>
	private static PrimitiveContract<PersistentTrailModule[]> Read(PrimitiveContract<PersistentTrailModule[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentTrailModule[]>(), source);
				}
				PersistentTrailModule[] value = obj.Value;
				PersistentTrailModule[] array;
				List<PersistentTrailModule> list = new List<PersistentTrailModule>();
				do
				{
					List<PersistentTrailModule> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentTrailModule item = (PersistentTrailModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				PersistentTrailModule[] array2 = value;
				int num2 = ((array2 == null) ? 0 : array2.Length);
				array = new PersistentTrailModule[num2 + list.Count];
				if (num2 != 0)
				{
					value.CopyTo(array, 0);
				}
				// Worked case: a null Value and a run of 4 trails gives num2 = 0, so the new
				// 4-element array holds only the decoded items.
				list.CopyTo(array, num2);
				if (array != null)
				{
					obj.Value = array;
				}
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentTrailModule[]>(), source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentTrailModule[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Trail list writer; the element body is written through the PersistentData overload inside
	/// the length-delimited sub-item.
	/// </summary>
	private static void Write(List<PersistentTrailModule> data, ProtoWriter dest)
	{
		if (((object)data).GetType() != typeof(List<PersistentTrailModule>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentTrailModule>), ((object)data).GetType());
		}
		foreach (PersistentTrailModule item in data)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Trail list reader; returns list2 itself when one is passed in, so callers see entries
	/// appended to their own instance.
	/// </summary>
	private static List<PersistentTrailModule> Read(List<PersistentTrailModule> list2, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (list2 == null)
				{
					ProtoReader.NoteObject(list2 = new List<PersistentTrailModule>(), source);
				}
				if (list2 == null)
				{
					list2 = new List<PersistentTrailModule>();
				}
				do
				{
					List<PersistentTrailModule> list = list2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentTrailModule item = (PersistentTrailModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				continue;
			}
			if (list2 == null)
			{
				ProtoReader.NoteObject(list2 = new List<PersistentTrailModule>(), source);
			}
			source.SkipField();
		}
		if (list2 == null)
		{
			ProtoReader.NoteObject(list2 = new List<PersistentTrailModule>(), source);
		}
		return list2;
	}

	/// <summary>
	/// Velocity-over-lifetime array writer, following the same null-Value and null-element rules as
	/// the other wrapper writers.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentVelocityOverLifetimeModule[]> data, ProtoWriter dest)
	{
		if (((object)data).GetType() != typeof(PrimitiveContract<PersistentVelocityOverLifetimeModule[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentVelocityOverLifetimeModule[]>), ((object)data).GetType());
		}
		PersistentVelocityOverLifetimeModule[] value = data.Value;
		if (value == null)
		{
			return;
		}
		PersistentVelocityOverLifetimeModule[] array = value;
		foreach (PersistentVelocityOverLifetimeModule persistentVelocityOverLifetimeModule in array)
		{
			if (persistentVelocityOverLifetimeModule != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentVelocityOverLifetimeModule, dest);
				Write((PersistentData)persistentVelocityOverLifetimeModule, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Velocity-over-lifetime wrapper reader; a fresh wrapper is created and registered the first
	/// time any header is met.
	/// </summary>
	private static PrimitiveContract<PersistentVelocityOverLifetimeModule[]> Read(PrimitiveContract<PersistentVelocityOverLifetimeModule[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentVelocityOverLifetimeModule[]>(), source);
				}
				PersistentVelocityOverLifetimeModule[] value = obj.Value;
				PersistentVelocityOverLifetimeModule[] array;
				List<PersistentVelocityOverLifetimeModule> list = new List<PersistentVelocityOverLifetimeModule>();
				do
				{
					List<PersistentVelocityOverLifetimeModule> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentVelocityOverLifetimeModule item = (PersistentVelocityOverLifetimeModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				PersistentVelocityOverLifetimeModule[] array2 = value;
				int num2 = ((array2 == null) ? 0 : array2.Length);
				array = new PersistentVelocityOverLifetimeModule[num2 + list.Count];
				if (num2 != 0)
				{
					value.CopyTo(array, 0);
				}
				// The combined array has length num2 plus list.Count, so entries from earlier runs
				// are never overwritten.
				list.CopyTo(array, num2);
				if (array != null)
				{
					obj.Value = array;
				}
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentVelocityOverLifetimeModule[]>(), source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentVelocityOverLifetimeModule[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Velocity-over-lifetime list writer; a data value of a List subclass is rejected by
	/// ThrowUnexpectedSubtype before any output.
	/// </summary>
	private static void Write(List<PersistentVelocityOverLifetimeModule> data, ProtoWriter dest)
	{
		if (((object)data).GetType() != typeof(List<PersistentVelocityOverLifetimeModule>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentVelocityOverLifetimeModule>), ((object)data).GetType());
		}
		foreach (PersistentVelocityOverLifetimeModule item in data)
		{
			// WireType.String marks a length-delimited payload, which the readers above expect
			// when they call StartSubItem on field 1.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
}
