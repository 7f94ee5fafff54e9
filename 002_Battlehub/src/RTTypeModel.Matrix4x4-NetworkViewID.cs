/*
 * Serializes Unity value types and their collections to protobuf and reads them back, using
 * protobuf-net's ProtoWriter and ProtoReader through static Write and Read overloads on the
 * RTTypeModel partial class. Each Unity struct is cast to a surrogate object, and the surrogate's
 * members become numbered protobuf fields. On reading, a surrogate is filled and then cast back to
 * the struct. Lists, and arrays wrapped in PrimitiveContract, become repeated field 1, with each
 * element a length-prefixed sub-message produced by the element's own Write overload. Every Read
 * loops over field headers until ReadFieldHeader returns 0, skips field numbers it does not know,
 * and registers the objects it creates with NoteObject.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes each matrix as one occurrence of field 1, so a list of N matrices produces N
	/// length-delimited entries. An empty list writes nothing, and Read returns an empty list for
	/// that.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4> value, ProtoWriter dest)
	{
		// Only the exact List<Matrix4x4> type is accepted. A subclass of the list makes
		// ThrowUnexpectedSubtype throw before any bytes are written.
		if(value.GetType() != typeof(global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4>), value.GetType());
		}
		foreach(global::UnityEngine.Matrix4x4 oItem in value)
		{
			// WireType.String is protobuf's length-delimited type. StartSubItem and EndSubItem
			// wrap the nested Write(Matrix4x4) output so that its length prefix is filled in once
			// the element is done.
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			var tok = ProtoWriter.StartSubItem(null, dest);
			Write(oItem, dest);
			ProtoWriter.EndSubItem(tok, dest);
		}
	}
	/// <summary>
	/// Appends every field-1 element to the given list, or to a new list when value is null. Read
	/// hands back that same list, so a caller that passes an existing list gets the new elements
	/// added after its current ones.
	/// </summary>
	private static global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4> Read(global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4> value, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			// An unknown field number is skipped rather than treated as an error, but the list is
			// still created, so the result is never null.
			if(fieldNumber != 1)
			{
				if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4>(), source);
				source.SkipField();
				continue;
			}
			if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4>(), source);
			if(value == null) value = new global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4>();
			// Stores the field number (1) so that TryReadFieldHeader below keeps consuming headers
			// only while they repeat that number.
			int arrField = source.FieldNumber;
			do
			{
				// Each element is its own sub-message. EndSubItem checks that the nested Read
				// stopped exactly at the element's length boundary.
				SubItemToken tok = ProtoReader.StartSubItem(source);
				global::UnityEngine.Matrix4x4 val = Read(default(global::UnityEngine.Matrix4x4), source);
				ProtoReader.EndSubItem(tok, source);
				value.Add(val);
			} while(source.TryReadFieldHeader(arrField));
		}
		// When the stream holds no fields, a null input becomes an empty list. A null list and an
		// empty list therefore both read back as empty.
		if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Matrix4x4>(), source);
		return value;
	}

	/// <summary>
	/// Checks the surrogate's exact type and then writes no fields, so a Scene occupies only the
	/// empty sub-message that its caller wraps around it.
	/// </summary>
	private static void Write(global::UnityEngine.SceneManagement.Scene value, ProtoWriter dest)
	{
		// The explicit cast goes through the surrogate's conversion from Scene. Write and Read
		// both depend on that pair of casts to cross between struct and surrogate.
		Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate val = (Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate)value;
		if(val.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate), val.GetType());
		}
	}
	/// <summary>
	/// The switch has only a default branch, so every field in a Scene sub-message is skipped. The
	/// result is the cast of a freshly created surrogate, or of the cast input when no field
	/// appears.
	/// </summary>
	private static global::UnityEngine.SceneManagement.Scene Read(global::UnityEngine.SceneManagement.Scene value, ProtoReader source)
	{
		Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate val = (Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate)value;
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			switch(fieldNumber)
			{
				default:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate(), source);
					source.SkipField();
					break;
			}
		}
		// A surrogate exists here even for an empty sub-message, so the cast back to Scene always
		// has an object to convert.
		if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate(), source);
		return (global::UnityEngine.SceneManagement.Scene)val;
	}

	/// <summary>
	/// A null Value writes nothing, and so does an empty array. On reading, both leave the
	/// contract's Value untouched, so null is not told apart from empty.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]> val, ProtoWriter dest)
	{
		if(val.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]>), val.GetType());
		}
		global::UnityEngine.SceneManagement.Scene[] value = val.Value;
		if(value != null)
		{
			foreach(global::UnityEngine.SceneManagement.Scene oItem in value)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				var tok = ProtoWriter.StartSubItem(null, dest);
				Write(oItem, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		}
	}
	/// <summary>
	/// Reads repeated field 1 into a temporary list, then grows the contract's array to hold both
	/// the old and the new elements. If the stream has no field 1, a fresh contract is returned
	/// without Value being assigned here.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]> val, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			if(fieldNumber != 1)
			{
				if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]>(), source);
				source.SkipField();
				continue;
			}
			// The contract must exist before val.Value is read on the next line.
			if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]>(), source);
			global::UnityEngine.SceneManagement.Scene[] value = val.Value;
			global::UnityEngine.SceneManagement.Scene[] newValue;
			int arrField = source.FieldNumber;
			// Elements are collected in a list first, because their count is only known after the
			// run of repeated headers ends.
			global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene> list = new global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene>();
			do
			{
				SubItemToken tok = ProtoReader.StartSubItem(source);
				global::UnityEngine.SceneManagement.Scene val2 = Read(default(global::UnityEngine.SceneManagement.Scene), source);
				ProtoReader.EndSubItem(tok, source);
				list.Add(val2);
			} while(source.TryReadFieldHeader(arrField));
			// Example: Value holds 2 scenes and the run holds 3, so oldLen is 2. The new array has
			// 5 slots, the old items fill slots 0–1 and the new ones fill slots 2–4.
			global::UnityEngine.SceneManagement.Scene[] arr = value;
			int oldLen;
			if(value == null)
			{
				oldLen = 0;
			}
			else
			{
				oldLen = arr.Length;
			}
			// From here on arrField no longer holds the field number. It is reused as the copy
			// offset, equal to the old length.
			arrField = oldLen;
			newValue = new global::UnityEngine.SceneManagement.Scene[oldLen + list.Count];
			// The copy is skipped when there were no old elements, which also covers a null Value.
			if(arrField != 0)
			{
				value.CopyTo(newValue, 0);
			}
			list.CopyTo(newValue, arrField);
			value = newValue;
			if(value != null)
			{
				val.Value = value;
			}
		}
		// Ensures a non-null contract is returned even when the sub-message was empty.
		if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SceneManagement.Scene[]>(), source);
		return val;
	}

	/// <summary>
	/// Same repeated-field layout as the Matrix4x4 list: one length-delimited field-1 entry per
	/// scene, each produced by Write(Scene).
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene> value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene>), value.GetType());
		}
		foreach(global::UnityEngine.SceneManagement.Scene oItem in value)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			var tok = ProtoWriter.StartSubItem(null, dest);
			Write(oItem, dest);
			ProtoWriter.EndSubItem(tok, dest);
		}
	}
	/// <summary>
	/// Appends to the given list or creates one, skipping non-1 fields. Runs of field 1 that are
	/// not contiguous are all appended, because the outer loop returns to field 1 whenever it
	/// appears again.
	/// </summary>
	private static global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene> Read(global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene> value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			if(fieldNumber != 1)
			{
				if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene>(), source);
				source.SkipField();
				continue;
			}
			if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene>(), source);
			if(value == null) value = new global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene>();
			int arrField = source.FieldNumber;
			do
			{
				SubItemToken tok = ProtoReader.StartSubItem(source);
				global::UnityEngine.SceneManagement.Scene val = Read(default(global::UnityEngine.SceneManagement.Scene), source);
				ProtoReader.EndSubItem(tok, source);
				value.Add(val);
			} while(source.TryReadFieldHeader(arrField));
		}
		if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.SceneManagement.Scene>(), source);
		return value;
	}

	/// <summary>
	/// Writes five nested Vector3 messages: center as 1, extents as 2, max as 3, min as 4 and size
	/// as 5. Each is written unconditionally, even when it is zero.
	/// </summary>
	private static void Write(global::UnityEngine.Bounds value, ProtoWriter dest)
	{
		Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate val = (Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate)value;
		if(val.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate), val.GetType());
		}
		// A single subVal and subToken are reused for all five members. Each StartSubItem is
		// matched by its EndSubItem before the next header is written.
		global::UnityEngine.Vector3 subVal = val.center;
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		SubItemToken subToken = ProtoWriter.StartSubItem(null, dest);
		Write(subVal, dest);
		ProtoWriter.EndSubItem(subToken, dest);
		subVal = val.extents;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		subToken = ProtoWriter.StartSubItem(null, dest);
		Write(subVal, dest);
		ProtoWriter.EndSubItem(subToken, dest);
		subVal = val.max;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
		subToken = ProtoWriter.StartSubItem(null, dest);
		Write(subVal, dest);
		ProtoWriter.EndSubItem(subToken, dest);
		subVal = val.min;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
		subToken = ProtoWriter.StartSubItem(null, dest);
		Write(subVal, dest);
		ProtoWriter.EndSubItem(subToken, dest);
		subVal = val.size;
		ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
		subToken = ProtoWriter.StartSubItem(null, dest);
		Write(subVal, dest);
		ProtoWriter.EndSubItem(subToken, dest);
	}
	/// <summary>
	/// Fills surrogate members in the order their fields arrive. A missing field keeps whatever the
	/// surrogate holds after creation or after the cast from the input.
	/// </summary>
	private static global::UnityEngine.Bounds Read(global::UnityEngine.Bounds value, ProtoReader source)
	{
		Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate val = (Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate)value;
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			global::UnityEngine.Vector3 subVal;
			SubItemToken subToken;
			// Each known case reads a Vector3 sub-message, passing the member's current value to
			// Read(Vector3) as the starting value.
			switch(fieldNumber)
			{
				case 1:
					// The surrogate is created lazily at the first field, so that NoteObject
					// registers it before any nested read runs.
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate(), source);
					subVal = val.center;
					subToken = ProtoReader.StartSubItem(source);
					val.center = Read(subVal, source);
					ProtoReader.EndSubItem(subToken, source);
					break;
				case 2:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate(), source);
					subVal = val.extents;
					subToken = ProtoReader.StartSubItem(source);
					val.extents = Read(subVal, source);
					ProtoReader.EndSubItem(subToken, source);
					break;
				case 3:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate(), source);
					subVal = val.max;
					subToken = ProtoReader.StartSubItem(source);
					val.max = Read(subVal, source);
					ProtoReader.EndSubItem(subToken, source);
					break;
				case 4:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate(), source);
					subVal = val.min;
					subToken = ProtoReader.StartSubItem(source);
					val.min = Read(subVal, source);
					ProtoReader.EndSubItem(subToken, source);
					break;
				case 5:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate(), source);
					subVal = val.size;
					subToken = ProtoReader.StartSubItem(source);
					val.size = Read(subVal, source);
					ProtoReader.EndSubItem(subToken, source);
					break;
				default:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate(), source);
					source.SkipField();
					break;
			}
		}
		// The cast back to Bounds uses the surrogate's conversion operator on whichever members
		// were set.
		if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate(), source);
		return (global::UnityEngine.Bounds)val;
	}

	/// <summary>
	/// Each Bounds element becomes one field-1 sub-message holding the five vector fields from
	/// Write(Bounds).
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]> val, ProtoWriter dest)
	{
		if(val.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]>), val.GetType());
		}
		global::UnityEngine.Bounds[] value = val.Value;
		if(value != null)
		{
			foreach(global::UnityEngine.Bounds oItem in value)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				var tok = ProtoWriter.StartSubItem(null, dest);
				Write(oItem, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		}
	}
	/// <summary>
	/// Same merge as the Scene array: the new elements are appended after any existing Value
	/// entries in a newly allocated array.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]> val, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			if(fieldNumber != 1)
			{
				if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]>(), source);
				source.SkipField();
				continue;
			}
			if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]>(), source);
			global::UnityEngine.Bounds[] value = val.Value;
			global::UnityEngine.Bounds[] newValue;
			// The field number is kept only for the TryReadFieldHeader loop condition, because
			// arrField is overwritten with the old length further down.
			int arrField = source.FieldNumber;
			global::System.Collections.Generic.List<global::UnityEngine.Bounds> list = new global::System.Collections.Generic.List<global::UnityEngine.Bounds>();
			do
			{
				SubItemToken tok = ProtoReader.StartSubItem(source);
				global::UnityEngine.Bounds val2 = Read(default(global::UnityEngine.Bounds), source);
				ProtoReader.EndSubItem(tok, source);
				list.Add(val2);
			} while(source.TryReadFieldHeader(arrField));
			global::UnityEngine.Bounds[] arr = value;
			int oldLen;
			if(value == null)
			{
				oldLen = 0;
			}
			else
			{
				oldLen = arr.Length;
			}
			// Example: Value is null and the run holds 4 bounds, so oldLen is 0, the array has 4
			// slots and the list is copied starting at index 0.
			arrField = oldLen;
			newValue = new global::UnityEngine.Bounds[oldLen + list.Count];
			if(arrField != 0)
			{
				value.CopyTo(newValue, 0);
			}
			list.CopyTo(newValue, arrField);
			value = newValue;
			if(value != null)
			{
				val.Value = value;
			}
		}
		if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Bounds[]>(), source);
		return val;
	}

	/// <summary>
	/// One field-1 sub-message per Bounds, in list order. Read restores that order because it
	/// appends in the order the elements arrive.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::UnityEngine.Bounds> value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(global::System.Collections.Generic.List<global::UnityEngine.Bounds>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::UnityEngine.Bounds>), value.GetType());
		}
		foreach(global::UnityEngine.Bounds oItem in value)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			var tok = ProtoWriter.StartSubItem(null, dest);
			Write(oItem, dest);
			ProtoWriter.EndSubItem(tok, dest);
		}
	}
	/// <summary>
	/// Appends elements to the given list or to a new list, so reading into an existing list does
	/// not replace its contents.
	/// </summary>
	private static global::System.Collections.Generic.List<global::UnityEngine.Bounds> Read(global::System.Collections.Generic.List<global::UnityEngine.Bounds> value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			if(fieldNumber != 1)
			{
				if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Bounds>(), source);
				source.SkipField();
				continue;
			}
			if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Bounds>(), source);
			if(value == null) value = new global::System.Collections.Generic.List<global::UnityEngine.Bounds>();
			int arrField = source.FieldNumber;
			do
			{
				SubItemToken tok = ProtoReader.StartSubItem(source);
				global::UnityEngine.Bounds val = Read(default(global::UnityEngine.Bounds), source);
				ProtoReader.EndSubItem(tok, source);
				value.Add(val);
			} while(source.TryReadFieldHeader(arrField));
		}
		if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Bounds>(), source);
		return value;
	}

	/// <summary>
	/// Uses the field order w=1, x=2, y=3, z=4. This numbering is part of the stored format, so
	/// changing it would mis-assign components in existing data.
	/// </summary>
	private static void Write(global::UnityEngine.Vector4 value, ProtoWriter dest)
	{
		Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate val = (Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate)value;
		if(val.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate), val.GetType());
		}
		float subVal = val.w;
		// Zero components are left out. For example, (0, 2, 0, 5) writes only field 3 for y and
		// field 4 for z.
		if(subVal != 0F)
		{
			// Fixed32 matches a 4-byte float, and it is the wire type that ReadSingle in Read
			// expects.
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(subVal, dest);
		}
		subVal = val.x;
		if(subVal != 0F)
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(subVal, dest);
		}
		subVal = val.y;
		if(subVal != 0F)
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(subVal, dest);
		}
		subVal = val.z;
		if(subVal != 0F)
		{
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(subVal, dest);
		}
	}
	/// <summary>
	/// A component that is absent from the stream, such as a zero that Write left out, is never
	/// assigned here and keeps the surrogate's starting value.
	/// </summary>
	private static global::UnityEngine.Vector4 Read(global::UnityEngine.Vector4 value, ProtoReader source)
	{
		Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate val = (Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate)value;
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			float subVal;
			// Field numbers map back to w, x, y and z exactly as Write assigned them.
			switch(fieldNumber)
			{
				case 1:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate(), source);
					subVal = source.ReadSingle();
					val.w = subVal;
					break;
				case 2:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate(), source);
					subVal = source.ReadSingle();
					val.x = subVal;
					break;
				case 3:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate(), source);
					subVal = source.ReadSingle();
					val.y = subVal;
					break;
				case 4:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate(), source);
					subVal = source.ReadSingle();
					val.z = subVal;
					break;
				default:
					if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate(), source);
					source.SkipField();
					break;
			}
		}
		// When no field arrived, the surrogate is created here so that the cast to Vector4 has an
		// object.
		if(val == null) ProtoReader.NoteObject(val = new Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate(), source);
		return (global::UnityEngine.Vector4)val;
	}

	/// <summary>
	/// Each Vector4 is a field-1 sub-message. An all-zero vector produces an empty sub-message that
	/// still counts as one element.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::UnityEngine.Vector4> value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(global::System.Collections.Generic.List<global::UnityEngine.Vector4>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::UnityEngine.Vector4>), value.GetType());
		}
		foreach(global::UnityEngine.Vector4 oItem in value)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			var tok = ProtoWriter.StartSubItem(null, dest);
			Write(oItem, dest);
			ProtoWriter.EndSubItem(tok, dest);
		}
	}
	/// <summary>
	/// Every field-1 entry adds one element, including empty ones, so the list's length is kept
	/// across a write and a read.
	/// </summary>
	private static global::System.Collections.Generic.List<global::UnityEngine.Vector4> Read(global::System.Collections.Generic.List<global::UnityEngine.Vector4> value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader())>0)
		{
			if(fieldNumber != 1)
			{
				if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Vector4>(), source);
				source.SkipField();
				continue;
			}
			if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Vector4>(), source);
			if(value == null) value = new global::System.Collections.Generic.List<global::UnityEngine.Vector4>();
			int arrField = source.FieldNumber;
			do
			{
				SubItemToken tok = ProtoReader.StartSubItem(source);
				global::UnityEngine.Vector4 val = Read(default(global::UnityEngine.Vector4), source);
				ProtoReader.EndSubItem(tok, source);
				value.Add(val);
			} while(source.TryReadFieldHeader(arrField));
		}
		if(value == null) ProtoReader.NoteObject(value = new global::System.Collections.Generic.List<global::UnityEngine.Vector4>(), source);
		return value;
	}

	/// <summary>
	/// Checks the surrogate's exact type and writes no fields, so a NetworkViewID becomes an empty
	/// sub-message in its caller.
	/// </summary>
	private static void Write(global::UnityEngine.NetworkViewID value, ProtoWriter dest)
	{
		Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate val = (Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate)value;
		if(val.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate), val.GetType());
		}
	}
}
