/*
 * Serializes and deserializes lists and arrays of several persistent component types with
 * protobuf-net, where arrays are wrapped in PrimitiveContract. Every element is written as a
 * length-delimited sub-message under field 1. Each Write overload first checks the exact runtime
 * type, then passes each element to the shared PersistentData Write overload inside a
 * StartSubItem/EndSubItem pair. Each Read overload mirrors this: it reads runs of field 1 through
 * the shared PersistentData Read overload, casts each result to the element type, and skips any
 * other field. Every Read returns a non-null container, creating one and registering it with the
 * reader via NoteObject when none was passed in, and array reads append to any array already held
 * rather than replacing it.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Adds renderer entries to the given list, or to a new one when null, until ReadFieldHeader
	/// reports no more fields; items are appended, so a list passed in keeps its existing entries
	/// at the front.
	/// </summary>
	private static List<PersistentParticleSystemRenderer> Read(List<PersistentParticleSystemRenderer> list, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or stream, which is what
		// ends this loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Any field other than 1 is skipped whole, so the reader stays aligned on the next
			// header instead of failing on data it does not understand.
			if (num != 1)
			{
				// Creating the list here as well means a message that holds only unknown fields
				// still yields a list registered with the reader.
				if (list == null)
				{
					List<PersistentParticleSystemRenderer> list2 = new List<PersistentParticleSystemRenderer>();
					ProtoReader.NoteObject(list2, reader);
					list = list2;
				}
				reader.SkipField();
			}
			else
			{
				if (list == null)
				{
					List<PersistentParticleSystemRenderer> list3 = new List<PersistentParticleSystemRenderer>();
					ProtoReader.NoteObject(list3, reader);
					list = list3;
				}
				if (list == null)
				{
					list = new List<PersistentParticleSystemRenderer>();
				}
				// The field number is kept so that TryReadFieldHeader below consumes the next
				// header only while it repeats this same field, letting one pass of the do loop
				// gather a whole run of consecutive items.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PersistentParticleSystemRenderer> list4 = list;
					ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					// Each item is a nested message bounded by StartSubItem/EndSubItem; the shared
					// PersistentData Read decodes it, and the cast throws InvalidCastException if
					// the decoded object is not a PersistentParticleSystemRenderer.
					PersistentParticleSystemRenderer item = (PersistentParticleSystemRenderer)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list4.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		// Input with no fields at all still produces an empty registered list rather than null.
		if (list == null)
		{
			List<PersistentParticleSystemRenderer> list5 = new List<PersistentParticleSystemRenderer>();
			ProtoReader.NoteObject(list5, reader);
			list = list5;
		}
		return list;
	}

	/// <summary>
	/// Writes each non-null array element as field 1 with wire type String (length-delimited), so a
	/// null Value or an empty array writes no bytes.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentPhysicMaterial[]> obj, ProtoWriter dest)
	{
		// Only the exact closed generic type is accepted; a derived type is rejected through
		// ThrowUnexpectedSubtype before anything is written.
		if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentPhysicMaterial[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPhysicMaterial[]>), ((object)obj).GetType());
		}
		PersistentPhysicMaterial[] value = obj.Value;
		if (value != null)
		{
			PersistentPhysicMaterial[] array = value;
			for (int i = 0; i < array.Length; i++)
			{
				// Null elements are left out and their positions are not kept: writing [a, null,
				// b] and reading it back gives the two-element array [a, b].
				if (array[i] != null)
				{
					// The header must come before StartSubItem, which reserves the length prefix
					// of the nested message; EndSubItem fills that prefix in once the element's
					// fields are written.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(array[i], dest);
					// The cast selects the shared PersistentData overload, which writes the
					// element's own fields. EndSubItem must then be called with the token from
					// this element's StartSubItem to close its nested message.
					Write((PersistentData)array[i], dest);
					ProtoWriter.EndSubItem(subItemToken, dest);
				}
			}
		}
	}

	/// <summary>
	/// Reads each run of field 1 items into a temporary list and appends it to the array in
	/// obj.Value. When obj is null, the contract is created and registered first. Other fields are
	/// skipped.
	/// </summary>
	private static PrimitiveContract<PersistentPhysicMaterial[]> Read(PrimitiveContract<PersistentPhysicMaterial[]> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PrimitiveContract<PersistentPhysicMaterial[]> primitiveContract = new PrimitiveContract<PersistentPhysicMaterial[]>();
					ProtoReader.NoteObject(primitiveContract, reader);
					obj = primitiveContract;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					PrimitiveContract<PersistentPhysicMaterial[]> primitiveContract2 = new PrimitiveContract<PersistentPhysicMaterial[]>();
					ProtoReader.NoteObject(primitiveContract2, reader);
					obj = primitiveContract2;
				}
				// The current array is captured before reading so that the newly read items can be
				// placed after it.
				PersistentPhysicMaterial[] value = obj.Value;
				List<PersistentPhysicMaterial> list = new List<PersistentPhysicMaterial>();
				// Consecutive field 1 headers are consumed by TryReadFieldHeader below, so this
				// run ends at the first different field or at the end of the message.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PersistentPhysicMaterial> list2 = list;
					ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					PersistentPhysicMaterial item = (PersistentPhysicMaterial)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				PersistentPhysicMaterial[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					num2 = array.Length;
				}
				// fieldNumber is reused here to hold the old array length, which is also the index
				// where the newly read items start.
				fieldNumber = num2;
				// Example: a Value of 2 materials and a run of 3 items give a 5-element array,
				// with the old items at indexes 0–1 and the new ones at 2–4. With a null Value,
				// the length is just the run's count.
				PersistentPhysicMaterial[] array2 = new PersistentPhysicMaterial[num2 + list.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array2, 0);
				}
				// The merge runs once per run, so if field 1 runs are split by other fields, each
				// run is appended after the previous one and all items end up in stream order.
				list.CopyTo(array2, fieldNumber);
				PersistentPhysicMaterial[] array3 = array2;
				if (array3 != null)
				{
					obj.Value = array3;
				}
			}
		}
		// When the stream held no fields, the result is a new contract whose Value was never
		// assigned by this method.
		if (obj == null)
		{
			PrimitiveContract<PersistentPhysicMaterial[]> primitiveContract3 = new PrimitiveContract<PersistentPhysicMaterial[]>();
			ProtoReader.NoteObject(primitiveContract3, reader);
			obj = primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// Writes every list element, in list order, as a field 1 sub-message, matching the layout that
	/// the list Read overload consumes.
	/// </summary>
	private static void Write(List<PersistentPhysicMaterial> obj, ProtoWriter dest)
	{
		// As with the array writers, any runtime type other than exactly
		// List<PersistentPhysicMaterial> is rejected before writing.
		if (((object)obj).GetType() != typeof(List<PersistentPhysicMaterial>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentPhysicMaterial>), ((object)obj).GetType());
		}
		foreach (PersistentPhysicMaterial persistentPhysicMaterial in obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(persistentPhysicMaterial, dest);
			Write((PersistentData)persistentPhysicMaterial, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Same algorithm as the renderer list reader, applied to physic materials. Items are appended
	/// to the given list or to a new one, unknown fields are skipped, and empty input yields an
	/// empty list.
	/// </summary>
	private static List<PersistentPhysicMaterial> Read(List<PersistentPhysicMaterial> list, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (list == null)
				{
					List<PersistentPhysicMaterial> list2 = new List<PersistentPhysicMaterial>();
					ProtoReader.NoteObject(list2, reader);
					list = list2;
				}
				reader.SkipField();
			}
			else
			{
				if (list == null)
				{
					List<PersistentPhysicMaterial> list3 = new List<PersistentPhysicMaterial>();
					ProtoReader.NoteObject(list3, reader);
					list = list3;
				}
				if (list == null)
				{
					list = new List<PersistentPhysicMaterial>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PersistentPhysicMaterial> list4 = list;
					ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					// The sub-message is decoded by the shared PersistentData Read and cast to
					// PersistentPhysicMaterial, which throws if the stream holds another type.
					PersistentPhysicMaterial item = (PersistentPhysicMaterial)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list4.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (list == null)
		{
			List<PersistentPhysicMaterial> list5 = new List<PersistentPhysicMaterial>();
			ProtoReader.NoteObject(list5, reader);
			list = list5;
		}
		return list;
	}

	/// <summary>
	/// Same layout as the physic material array writer, applied to 2D raycasters: only non-null
	/// elements are written, each as a field 1 sub-message.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentPhysics2DRaycaster[]> obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentPhysics2DRaycaster[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPhysics2DRaycaster[]>), ((object)obj).GetType());
		}
		PersistentPhysics2DRaycaster[] value = obj.Value;
		if (value != null)
		{
			PersistentPhysics2DRaycaster[] array = value;
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i] != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(array[i], dest);
					Write((PersistentData)array[i], dest);
					ProtoWriter.EndSubItem(subItemToken, dest);
				}
			}
		}
	}

	/// <summary>
	/// Same append-to-existing-array merge as the physic material contract reader; the new
	/// raycasters are placed after whatever obj.Value already holds.
	/// </summary>
	private static PrimitiveContract<PersistentPhysics2DRaycaster[]> Read(PrimitiveContract<PersistentPhysics2DRaycaster[]> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PrimitiveContract<PersistentPhysics2DRaycaster[]> primitiveContract = new PrimitiveContract<PersistentPhysics2DRaycaster[]>();
					ProtoReader.NoteObject(primitiveContract, reader);
					obj = primitiveContract;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					PrimitiveContract<PersistentPhysics2DRaycaster[]> primitiveContract2 = new PrimitiveContract<PersistentPhysics2DRaycaster[]>();
					ProtoReader.NoteObject(primitiveContract2, reader);
					obj = primitiveContract2;
				}
				PersistentPhysics2DRaycaster[] value = obj.Value;
				List<PersistentPhysics2DRaycaster> list = new List<PersistentPhysics2DRaycaster>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PersistentPhysics2DRaycaster> list2 = list;
					ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					PersistentPhysics2DRaycaster item = (PersistentPhysics2DRaycaster)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				PersistentPhysics2DRaycaster[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					num2 = array.Length;
				}
				fieldNumber = num2;
				// Example: a null Value and 4 items read give length 0 + 4 = 4, and the copy of
				// the old array below is skipped because its length is 0.
				PersistentPhysics2DRaycaster[] array2 = new PersistentPhysics2DRaycaster[num2 + list.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array2, 0);
				}
				list.CopyTo(array2, fieldNumber);
				PersistentPhysics2DRaycaster[] array3 = array2;
				if (array3 != null)
				{
					obj.Value = array3;
				}
			}
		}
		if (obj == null)
		{
			PrimitiveContract<PersistentPhysics2DRaycaster[]> primitiveContract3 = new PrimitiveContract<PersistentPhysics2DRaycaster[]>();
			ProtoReader.NoteObject(primitiveContract3, reader);
			obj = primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// List elements are written in order, and the matching list Read restores that same order.
	/// </summary>
	private static void Write(List<PersistentPhysics2DRaycaster> obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(List<PersistentPhysics2DRaycaster>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentPhysics2DRaycaster>), ((object)obj).GetType());
		}
		foreach (PersistentPhysics2DRaycaster persistentPhysics2DRaycaster in obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(persistentPhysics2DRaycaster, dest);
			Write((PersistentData)persistentPhysics2DRaycaster, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Mirrors the other list readers for 2D raycasters. It registers a new list through NoteObject
	/// whenever none was given, including when every field is unknown or there are no fields.
	/// </summary>
	private static List<PersistentPhysics2DRaycaster> Read(List<PersistentPhysics2DRaycaster> list, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (list == null)
				{
					List<PersistentPhysics2DRaycaster> list2 = new List<PersistentPhysics2DRaycaster>();
					ProtoReader.NoteObject(list2, reader);
					list = list2;
				}
				reader.SkipField();
			}
			else
			{
				if (list == null)
				{
					List<PersistentPhysics2DRaycaster> list3 = new List<PersistentPhysics2DRaycaster>();
					ProtoReader.NoteObject(list3, reader);
					list = list3;
				}
				if (list == null)
				{
					list = new List<PersistentPhysics2DRaycaster>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PersistentPhysics2DRaycaster> list4 = list;
					ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					PersistentPhysics2DRaycaster item = (PersistentPhysics2DRaycaster)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list4.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (list == null)
		{
			List<PersistentPhysics2DRaycaster> list5 = new List<PersistentPhysics2DRaycaster>();
			ProtoReader.NoteObject(list5, reader);
			list = list5;
		}
		return list;
	}

	/// <summary>
	/// Writes only the non-null 2D physics materials, each inside its own length-delimited field 1
	/// sub-message.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentPhysicsMaterial2D[]> obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentPhysicsMaterial2D[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPhysicsMaterial2D[]>), ((object)obj).GetType());
		}
		PersistentPhysicsMaterial2D[] value = obj.Value;
		if (value != null)
		{
			PersistentPhysicsMaterial2D[] array = value;
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i] != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(array[i], dest);
					Write((PersistentData)array[i], dest);
					ProtoWriter.EndSubItem(subItemToken, dest);
				}
			}
		}
	}

	/// <summary>
	/// Appends each run of decoded 2D physics materials to obj.Value. Example: a Value of 1 item
	/// plus 2 read gives a 3-element array.
	/// </summary>
	private static PrimitiveContract<PersistentPhysicsMaterial2D[]> Read(PrimitiveContract<PersistentPhysicsMaterial2D[]> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PrimitiveContract<PersistentPhysicsMaterial2D[]> primitiveContract = new PrimitiveContract<PersistentPhysicsMaterial2D[]>();
					ProtoReader.NoteObject(primitiveContract, reader);
					obj = primitiveContract;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					PrimitiveContract<PersistentPhysicsMaterial2D[]> primitiveContract2 = new PrimitiveContract<PersistentPhysicsMaterial2D[]>();
					ProtoReader.NoteObject(primitiveContract2, reader);
					obj = primitiveContract2;
				}
				PersistentPhysicsMaterial2D[] value = obj.Value;
				List<PersistentPhysicsMaterial2D> list = new List<PersistentPhysicsMaterial2D>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PersistentPhysicsMaterial2D> list2 = list;
					ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					PersistentPhysicsMaterial2D item = (PersistentPhysicsMaterial2D)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				PersistentPhysicsMaterial2D[] array = value;
				int num2;
				if (value == null)
				{
					num2 = 0;
				}
				else
				{
					num2 = array.Length;
				}
				fieldNumber = num2;
				// The new array is sized to the old length plus the count of the run just read, so
				// repeated runs keep growing the array.
				PersistentPhysicsMaterial2D[] array2 = new PersistentPhysicsMaterial2D[num2 + list.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array2, 0);
				}
				list.CopyTo(array2, fieldNumber);
				PersistentPhysicsMaterial2D[] array3 = array2;
				if (array3 != null)
				{
					obj.Value = array3;
				}
			}
		}
		if (obj == null)
		{
			PrimitiveContract<PersistentPhysicsMaterial2D[]> primitiveContract3 = new PrimitiveContract<PersistentPhysicsMaterial2D[]>();
			ProtoReader.NoteObject(primitiveContract3, reader);
			obj = primitiveContract3;
		}
		return obj;
	}

	/// <summary>
	/// Writes each list entry as a field 1 sub-message after rejecting any list subtype.
	/// </summary>
	private static void Write(List<PersistentPhysicsMaterial2D> obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(List<PersistentPhysicsMaterial2D>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentPhysicsMaterial2D>), ((object)obj).GetType());
		}
		foreach (PersistentPhysicsMaterial2D persistentPhysicsMaterial in obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(persistentPhysicsMaterial, dest);
			Write((PersistentData)persistentPhysicsMaterial, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Reads 2D physics material runs into the given or a new list, skipping any other field.
	/// </summary>
	private static List<PersistentPhysicsMaterial2D> Read(List<PersistentPhysicsMaterial2D> list, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (list == null)
				{
					List<PersistentPhysicsMaterial2D> list2 = new List<PersistentPhysicsMaterial2D>();
					ProtoReader.NoteObject(list2, reader);
					list = list2;
				}
				reader.SkipField();
			}
			else
			{
				if (list == null)
				{
					List<PersistentPhysicsMaterial2D> list3 = new List<PersistentPhysicsMaterial2D>();
					ProtoReader.NoteObject(list3, reader);
					list = list3;
				}
				if (list == null)
				{
					list = new List<PersistentPhysicsMaterial2D>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PersistentPhysicsMaterial2D> list4 = list;
					ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					PersistentPhysicsMaterial2D item = (PersistentPhysicsMaterial2D)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					list4.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (list == null)
		{
			List<PersistentPhysicsMaterial2D> list5 = new List<PersistentPhysicsMaterial2D>();
			ProtoReader.NoteObject(list5, reader);
			list = list5;
		}
		return list;
	}

	/// <summary>
	/// Array writer for physics raycasters, using the same field 1, length-delimited layout as the
	/// other contract writers.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentPhysicsRaycaster[]> obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentPhysicsRaycaster[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPhysicsRaycaster[]>), ((object)obj).GetType());
		}
		// A null Value skips the loop entirely, so the contract is written as an empty message.
		PersistentPhysicsRaycaster[] value = obj.Value;
		if (value != null)
		{
			PersistentPhysicsRaycaster[] array = value;
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i] != null)
				{
					// Each non-null raycaster gets its own header and its own
					// StartSubItem/EndSubItem pair, so a reader can decode the raycasters one by
					// one.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(array[i], dest);
					Write((PersistentData)array[i], dest);
					ProtoWriter.EndSubItem(subItemToken, dest);
				}
			}
		}
	}
}
