/*
 * Reads and writes protobuf-net wire data for 2D joint surrogates, for arrays of them wrapped in
 * PrimitiveContract and for Lists of them, as static RTTypeModel overloads picked by parameter
 * type. Collection writers emit each element as a length-prefixed sub-message under field 1 and
 * call the element Write overload. Collection readers loop over consecutive field 1 entries and
 * call the element Read overload with a typed null, so each element is built fresh. Scalar writers
 * emit non-zero floats as Fixed32 fields, and the limit readers assign by the same numbers, so
 * each Write/Read pair must keep its numbering in step. Every reader shown creates its target
 * lazily, registers it with NoteObject, skips unknown fields and returns a non-null object even
 * for empty input.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Fills or creates the wrapper from field 1 entries and appends the decoded motors after any
	/// elements its Value already holds. Unknown fields are skipped, and input with no fields at
	/// all returns a new, empty wrapper.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]> obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. fieldNumber is reassigned here on each pass, so reusing the variable inside the
		// body does not affect dispatch.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					// Lazy creation lets a caller pass an existing instance to merge into.
					// NoteObject registers a newly built instance with the reader before any
					// nested reads happen.
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Unknown field numbers are consumed without effect, so data carrying extra fields
				// still loads.
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Value may already hold elements from an earlier run of field 1 or from the
				// caller's instance; they are kept at the front of the result.
				Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[] value = obj.Value;
				Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[] array;
				// New elements are gathered in a temporary list first because the final array
				// length is not known until the run of field 1 entries ends.
				List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate> obj2 = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>();
				// Remembers the current field number so TryReadFieldHeader below continues only
				// while the next header repeats it.
				fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate> arg = obj2;
					// Each element is a length-prefixed sub-message; StartSubItem and EndSubItem
					// bound the nested read so the element reader stops at its own end.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// The typed null selects the JointMotor2DSurrogate overload and makes it
					// create a fresh element.
					Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate item = RTTypeModel.Read((Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					arg.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[] array2 = value;
				int num;
				// A null Value counts as zero existing elements, so no copy from it is attempted.
				if (value == null)
				{
					num = 0;
				}
				else
				{
					num = array2.Length;
				}
				// fieldNumber now holds the count of existing elements and serves as the copy
				// offset.
				fieldNumber = num;
				// Sized for old plus new elements: with 2 existing and 3 read, the array has 5
				// slots, old at 0–1 and new at 2–4. A later, separate run of field 1 appends again
				// the same way.
				array = new Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[num + obj2.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array, 0);
				}
				// List.CopyTo places the new elements starting right after the existing ones.
				obj2.CopyTo(array, fieldNumber);
				Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[] array3 = array;
				if (array3 != null)
				{
					// Replaces the wrapper's array with the merged one; the previous array
					// instance itself is not modified.
					obj.Value = array3;
				}
			}
		}
		// Empty input still yields a registered, empty wrapper rather than null.
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]>();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes each list element as field 1 with wire type String, that is a length-prefixed
	/// sub-message whose body the element Write overload produces.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate> obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact List type is accepted; a derived type raises through
		// ThrowUnexpectedSubtype before anything is written.
		if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>), obj.GetType());
		}
		// An empty list writes no fields and reads back as an empty list.
		foreach (Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate obj2 in obj)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			// StartSubItem reserves the length prefix that EndSubItem fills in once the element
			// body is written, so the two calls must stay paired around the Write.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
			RTTypeModel.Write(obj2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Appends decoded elements to the given list, or to a new one when obj is null; items already
	/// in the list stay ahead of the new ones.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate> obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>();
				}
				// As in the array reader, the inner loop consumes only consecutive field 1
				// entries; entries split by other fields are picked up by later passes of the
				// outer loop and still appended.
				fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate> arg = obj;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate item = RTTypeModel.Read((Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					arg.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes max as field 1 and min as field 2, each a 4-byte Fixed32 float.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate), obj.GetType());
		}
		float max = obj.max;
		// Zero is omitted; -0f also compares equal to 0f and is dropped, while NaN compares
		// unequal and is written. On read, an omitted field leaves whatever value the new
		// surrogate starts with.
		if (max != 0f)
		{
			// Fixed32 matches ReadSingle on the reading side, which expects the 4-byte float
			// encoding.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(max, dest);
		}
		float min = obj.min;
		if (min != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(min, dest);
		}
	}

	/// <summary>
	/// Reads field 1 into max and field 2 into min with ReadSingle, in whatever order they arrive;
	/// a repeated field overwrites the earlier value, and other fields are skipped.
	/// </summary>
	private static Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.SkipField();
				}
				else
				{
					if (obj == null)
					{
						obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					float min = source.ReadSingle();
					obj.min = min;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				float max = source.ReadSingle();
				obj.max = max;
			}
		}
		// An empty sub-message yields a new surrogate with neither field assigned.
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the wrapped array's elements as repeated field 1 sub-messages; a null array writes no
	/// fields.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]>), obj.GetType());
		}
		Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[] value = obj.Value;
		if (value != null)
		{
			foreach (Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate i in value)
			{
				// Null elements are skipped, so the array shrinks on a round trip: [a, null, b] is
				// written as two entries and reads back with length 2.
				if (i != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(i, dest);
					RTTypeModel.Write(i, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}

	/// <summary>
	/// Same merge as the motor array reader: elements decoded from consecutive field 1 entries are
	/// appended after the existing Value elements into a new array.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]> obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[] value = obj.Value;
				Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[] array;
				List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate> obj2 = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>();
				fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate> arg = obj2;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each element comes from the JointAngleLimits2DSurrogate reader above,
					// started with a typed null so a new instance is built per entry.
					Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate item = RTTypeModel.Read((Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					arg.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[] array2 = value;
				int num;
				if (value == null)
				{
					num = 0;
				}
				else
				{
					num = array2.Length;
				}
				fieldNumber = num;
				// Example: Value null gives num 0, so nothing is copied first and the read
				// elements fill the array from index 0.
				array = new Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[num + obj2.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array, 0);
				}
				obj2.CopyTo(array, fieldNumber);
				Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[] array3 = array;
				if (array3 != null)
				{
					obj.Value = array3;
				}
			}
		}
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]>();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Mirrors the motor list writer for angle limits: field 1, length-prefixed, one sub-message
	/// per element.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate> obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>), obj.GetType());
		}
		foreach (Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate obj2 in obj)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
			RTTypeModel.Write(obj2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Appends decoded angle limits to the given or newly created list; unknown fields are skipped
	/// and empty input returns an empty list.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate> obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>();
				}
				fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate> arg = obj;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate item = RTTypeModel.Read((Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					arg.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Same layout as the angle-limit writer: max as field 1 and min as field 2, each as Fixed32
	/// and only when non-zero.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate), obj.GetType());
		}
		float max = obj.max;
		if (max != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(max, dest);
		}
		float min = obj.min;
		if (min != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(min, dest);
		}
	}

	/// <summary>
	/// Mirrors the angle-limit reader for the translation surrogate: field 1 sets max, field 2 sets
	/// min, anything else is skipped.
	/// </summary>
	private static Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.SkipField();
				}
				else
				{
					if (obj == null)
					{
						obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					float min = source.ReadSingle();
					obj.min = min;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				float max = source.ReadSingle();
				obj.max = max;
			}
		}
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes non-null array elements as repeated field 1 sub-messages; null elements and a null
	/// array produce no output.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]>), obj.GetType());
		}
		Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[] value = obj.Value;
		if (value != null)
		{
			foreach (Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate i in value)
			{
				if (i != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(i, dest);
					RTTypeModel.Write(i, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}

	/// <summary>
	/// Appends translation limits from consecutive field 1 entries after any existing Value
	/// elements, building a new array for each run.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]> obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[] value = obj.Value;
				Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[] array;
				List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate> obj2 = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>();
				fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate> arg = obj2;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// The translation-limit reader above decodes each element inside its sub-item
					// bounds.
					Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate item = RTTypeModel.Read((Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					arg.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[] array2 = value;
				int num;
				if (value == null)
				{
					num = 0;
				}
				else
				{
					num = array2.Length;
				}
				fieldNumber = num;
				array = new Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[num + obj2.Count];
				if (fieldNumber != 0)
				{
					value.CopyTo(array, 0);
				}
				obj2.CopyTo(array, fieldNumber);
				Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[] array3 = array;
				if (array3 != null)
				{
					obj.Value = array3;
				}
			}
		}
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]>();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// One length-prefixed field 1 sub-message per list element, each body written by the
	/// translation-limit Write overload.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate> obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>), obj.GetType());
		}
		foreach (Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate obj2 in obj)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
			RTTypeModel.Write(obj2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Adds decoded translation limits to the end of the list, creating and registering a list when
	/// obj is null.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate> obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				if (obj == null)
				{
					obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>();
				}
				fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate> arg = obj;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate item = RTTypeModel.Read((Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					arg.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes angle, dampingRatio and frequency as Fixed32 fields 1, 2 and 3, omitting any that
	/// equal zero; a reader for this surrogate must use the same numbers.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate), obj.GetType());
		}
		float angle = obj.angle;
		if (angle != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(angle, dest);
		}
		float dampingRatio = obj.dampingRatio;
		if (dampingRatio != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(dampingRatio, dest);
		}
		// A zero frequency is not written, so on read it keeps the value a new surrogate starts
		// with.
		float frequency = obj.frequency;
		if (frequency != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(frequency, dest);
		}
	}
}
