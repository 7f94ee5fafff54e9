/*
 * Serializes arrays wrapped in PrimitiveContract, and List<T> collections, of four persistent
 * component types to and from a protobuf stream. Each element is written as a repeated field 1,
 * length-delimited, with its body handled by the Write(PersistentData) and Read(PersistentData,
 * ProtoReader) overloads. The Read methods scan field headers until the stream ends, collect each
 * run of field-1 items, and skip any other field. The result object is created only once a field
 * or the end of input is reached, and is registered with NoteObject before items are read into it.
 * Array Write methods skip null elements, while the List Write methods emit a header for every
 * item.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Rebuilds the wrapped array by appending each run of field-1 items to any array already in
	/// obj.Value, so a caller-supplied contract keeps its existing elements in front of the new
	/// ones.
	/// </summary>
	private static PrimitiveContract<PersistentStateMachineBehaviour[]> Read(PrimitiveContract<PersistentStateMachineBehaviour[]> obj, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The contract is created lazily and registered with NoteObject straight away,
				// before any nested item is read.
				if (obj == null)
				{
					obj = new PrimitiveContract<PersistentStateMachineBehaviour[]>();
					ProtoReader.NoteObject(obj, source);
				}
				// The current array is read first so that items from this run are appended after
				// it rather than replacing it.
				PersistentStateMachineBehaviour[] value2 = obj.Value;
				List<PersistentStateMachineBehaviour> list2 = new List<PersistentStateMachineBehaviour>();
				// The field number is kept so that TryReadFieldHeader below consumes only
				// consecutive headers with this same number; a different header ends the run and
				// is left for the outer loop.
				field = source.FieldNumber;
				do
				{
					List<PersistentStateMachineBehaviour> list3 = list2;
					// Each element is a length-delimited sub-item; StartSubItem and EndSubItem
					// bound the nested read so that the PersistentData reader cannot run past the
					// element.
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					// The base reader builds the element from the stream; the cast throws
					// InvalidCastException if the stream holds a different PersistentData type.
					PersistentStateMachineBehaviour item2 = (PersistentStateMachineBehaviour)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token2, source);
					list3.Add(item2);
				}
				while (source.TryReadFieldHeader(field));
				// A null existing array counts as length 0, so the first run produces an array
				// holding only the new items.
				PersistentStateMachineBehaviour[] obj2 = value2;
				int obj3;
				if (value2 != null)
				{
					PersistentStateMachineBehaviour[] array2 = obj2;
					obj3 = array2.Length;
				}
				else
				{
					obj3 = 0;
				}
				// field is reused here to hold the existing length; the outer loop reassigns it
				// from the next header, so this does not disturb the field dispatch.
				field = obj3;
				// Example: existing array of 2 and a run of 3 items gives a new array of 5, with
				// old elements at 0 and 1 and new ones at 2 to 4.
				PersistentStateMachineBehaviour[] array = new PersistentStateMachineBehaviour[field + list2.Count];
				if (field != 0)
				{
					value2.CopyTo(array, 0);
				}
				// The new items always start right after the copied old ones, at index field.
				list2.CopyTo(array, field);
				if (array != null)
				{
					obj.Value = array;
				}
				continue;
			}
			// Any header other than 1 still forces the contract to exist, so an input made only of
			// unknown fields yields an empty contract rather than null.
			if (obj == null)
			{
				obj = new PrimitiveContract<PersistentStateMachineBehaviour[]>();
				ProtoReader.NoteObject(obj, source);
			}
			// Unknown fields are skipped in full so reading continues at the next header.
			source.SkipField();
		}
		// An empty input returns a new, registered contract whose Value is left as constructed.
		if (obj == null)
		{
			obj = new PrimitiveContract<PersistentStateMachineBehaviour[]>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// The exact runtime type must be List&lt;PersistentStateMachineBehaviour&gt;; any derived list
	/// type is rejected by ThrowUnexpectedSubtype.
	/// </summary>
	private static void Write(List<PersistentStateMachineBehaviour> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<PersistentStateMachineBehaviour>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentStateMachineBehaviour>), value.GetType());
		}
		// Items are written in list order, each as field 1 with wire type String, the protobuf
		// length-delimited type used for nested messages.
		foreach (PersistentStateMachineBehaviour item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem and EndSubItem frame the element so its length prefix covers exactly
			// what the PersistentData writer emits.
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Appends each run of field-1 items straight into obj, so a list passed in by the caller keeps
	/// its current items in front of the new ones.
	/// </summary>
	private static List<PersistentStateMachineBehaviour> Read(List<PersistentStateMachineBehaviour> obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// A new list is created and registered only when the caller passed none.
				if (obj == null)
				{
					List<PersistentStateMachineBehaviour> list = new List<PersistentStateMachineBehaviour>();
					ProtoReader.NoteObject(list, source);
					obj = list;
				}
				if (obj == null)
				{
					obj = new List<PersistentStateMachineBehaviour>();
				}
				// Same run logic as the array reader: consecutive field-1 headers are consumed
				// here and any other header returns control to the outer loop.
				field = source.FieldNumber;
				do
				{
					List<PersistentStateMachineBehaviour> list2 = obj;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentStateMachineBehaviour item = (PersistentStateMachineBehaviour)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(field));
				continue;
			}
			// An unknown field still forces the list to exist, so the method never returns null
			// once any header has been read.
			if (obj == null)
			{
				List<PersistentStateMachineBehaviour> list3 = new List<PersistentStateMachineBehaviour>();
				ProtoReader.NoteObject(list3, source);
				obj = list3;
			}
			source.SkipField();
		}
		// With no fields at all the result is a new, empty, registered list.
		if (obj == null)
		{
			List<PersistentStateMachineBehaviour> list4 = new List<PersistentStateMachineBehaviour>();
			ProtoReader.NoteObject(list4, source);
			obj = list4;
		}
		return obj;
	}

	/// <summary>
	/// Writes nothing when the wrapped array is null, so an empty field and a null array produce
	/// the same bytes.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentSurfaceEffector2D[]> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PrimitiveContract<PersistentSurfaceEffector2D[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentSurfaceEffector2D[]>), value.GetType());
		}
		PersistentSurfaceEffector2D[] value2 = value.Value;
		if (value2 == null)
		{
			return;
		}
		PersistentSurfaceEffector2D[] array = value2;
		foreach (PersistentSurfaceEffector2D persistentSurfaceEffector2D in array)
		{
			// Null elements are skipped, so the reader cannot restore them and positions after a
			// null shift down by one.
			if (persistentSurfaceEffector2D != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentSurfaceEffector2D, dest);
				Write((PersistentData)persistentSurfaceEffector2D, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Same algorithm as the state machine behaviour array reader, applied to
	/// PersistentSurfaceEffector2D.
	/// </summary>
	private static PrimitiveContract<PersistentSurfaceEffector2D[]> Read(PrimitiveContract<PersistentSurfaceEffector2D[]> obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					obj = new PrimitiveContract<PersistentSurfaceEffector2D[]>();
					ProtoReader.NoteObject(obj, source);
				}
				PersistentSurfaceEffector2D[] value2 = obj.Value;
				List<PersistentSurfaceEffector2D> list2 = new List<PersistentSurfaceEffector2D>();
				field = source.FieldNumber;
				do
				{
					List<PersistentSurfaceEffector2D> list3 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					PersistentSurfaceEffector2D item2 = (PersistentSurfaceEffector2D)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token2, source);
					list3.Add(item2);
				}
				while (source.TryReadFieldHeader(field));
				PersistentSurfaceEffector2D[] obj2 = value2;
				int obj3;
				if (value2 != null)
				{
					PersistentSurfaceEffector2D[] array2 = obj2;
					obj3 = array2.Length;
				}
				else
				{
					obj3 = 0;
				}
				field = obj3;
				// The combined array always has existing length plus run length; a null Value
				// contributes 0.
				PersistentSurfaceEffector2D[] array = new PersistentSurfaceEffector2D[field + list2.Count];
				if (field != 0)
				{
					value2.CopyTo(array, 0);
				}
				list2.CopyTo(array, field);
				if (array != null)
				{
					obj.Value = array;
				}
				continue;
			}
			if (obj == null)
			{
				obj = new PrimitiveContract<PersistentSurfaceEffector2D[]>();
				ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			obj = new PrimitiveContract<PersistentSurfaceEffector2D[]>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Requires the exact List&lt;PersistentSurfaceEffector2D&gt; type, then writes each item as a
	/// field-1 sub-item.
	/// </summary>
	private static void Write(List<PersistentSurfaceEffector2D> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<PersistentSurfaceEffector2D>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentSurfaceEffector2D>), value.GetType());
		}
		foreach (PersistentSurfaceEffector2D item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// List reader for PersistentSurfaceEffector2D; items from every field-1 run are added to the
	/// same list in stream order.
	/// </summary>
	private static List<PersistentSurfaceEffector2D> Read(List<PersistentSurfaceEffector2D> obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					List<PersistentSurfaceEffector2D> list = new List<PersistentSurfaceEffector2D>();
					ProtoReader.NoteObject(list, source);
					obj = list;
				}
				if (obj == null)
				{
					obj = new List<PersistentSurfaceEffector2D>();
				}
				field = source.FieldNumber;
				do
				{
					List<PersistentSurfaceEffector2D> list2 = obj;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentSurfaceEffector2D item = (PersistentSurfaceEffector2D)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(field));
				continue;
			}
			if (obj == null)
			{
				List<PersistentSurfaceEffector2D> list3 = new List<PersistentSurfaceEffector2D>();
				ProtoReader.NoteObject(list3, source);
				obj = list3;
			}
			source.SkipField();
		}
		if (obj == null)
		{
			List<PersistentSurfaceEffector2D> list4 = new List<PersistentSurfaceEffector2D>();
			ProtoReader.NoteObject(list4, source);
			obj = list4;
		}
		return obj;
	}

	/// <summary>
	/// Array writer for PersistentTargetJoint2D, returning early on a null array and skipping null
	/// elements.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentTargetJoint2D[]> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PrimitiveContract<PersistentTargetJoint2D[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentTargetJoint2D[]>), value.GetType());
		}
		PersistentTargetJoint2D[] value2 = value.Value;
		if (value2 == null)
		{
			return;
		}
		PersistentTargetJoint2D[] array = value2;
		foreach (PersistentTargetJoint2D persistentTargetJoint2D in array)
		{
			if (persistentTargetJoint2D != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentTargetJoint2D, dest);
				Write((PersistentData)persistentTargetJoint2D, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Array reader for PersistentTargetJoint2D; several separated runs of field 1 each grow the
	/// array again by copying it into a larger one.
	/// </summary>
	private static PrimitiveContract<PersistentTargetJoint2D[]> Read(PrimitiveContract<PersistentTargetJoint2D[]> obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					obj = new PrimitiveContract<PersistentTargetJoint2D[]>();
					ProtoReader.NoteObject(obj, source);
				}
				PersistentTargetJoint2D[] value2 = obj.Value;
				List<PersistentTargetJoint2D> list2 = new List<PersistentTargetJoint2D>();
				field = source.FieldNumber;
				do
				{
					List<PersistentTargetJoint2D> list3 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					PersistentTargetJoint2D item2 = (PersistentTargetJoint2D)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token2, source);
					list3.Add(item2);
				}
				while (source.TryReadFieldHeader(field));
				PersistentTargetJoint2D[] obj2 = value2;
				int obj3;
				if (value2 != null)
				{
					PersistentTargetJoint2D[] array2 = obj2;
					obj3 = array2.Length;
				}
				else
				{
					obj3 = 0;
				}
				field = obj3;
				// Example: a first run of 1 item then a second run of 2 gives arrays of length 1
				// and then 3.
				PersistentTargetJoint2D[] array = new PersistentTargetJoint2D[field + list2.Count];
				if (field != 0)
				{
					value2.CopyTo(array, 0);
				}
				list2.CopyTo(array, field);
				if (array != null)
				{
					obj.Value = array;
				}
				continue;
			}
			if (obj == null)
			{
				obj = new PrimitiveContract<PersistentTargetJoint2D[]>();
				ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			obj = new PrimitiveContract<PersistentTargetJoint2D[]>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Requires the exact List&lt;PersistentTargetJoint2D&gt; type; each item becomes one field-1
	/// sub-item.
	/// </summary>
	private static void Write(List<PersistentTargetJoint2D> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<PersistentTargetJoint2D>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentTargetJoint2D>), value.GetType());
		}
		foreach (PersistentTargetJoint2D item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// List reader for PersistentTargetJoint2D, following the same lazy creation and skip rules as
	/// the other list readers.
	/// </summary>
	private static List<PersistentTargetJoint2D> Read(List<PersistentTargetJoint2D> obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					List<PersistentTargetJoint2D> list = new List<PersistentTargetJoint2D>();
					ProtoReader.NoteObject(list, source);
					obj = list;
				}
				if (obj == null)
				{
					obj = new List<PersistentTargetJoint2D>();
				}
				field = source.FieldNumber;
				do
				{
					List<PersistentTargetJoint2D> list2 = obj;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentTargetJoint2D item = (PersistentTargetJoint2D)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(field));
				continue;
			}
			if (obj == null)
			{
				List<PersistentTargetJoint2D> list3 = new List<PersistentTargetJoint2D>();
				ProtoReader.NoteObject(list3, source);
				obj = list3;
			}
			source.SkipField();
		}
		if (obj == null)
		{
			List<PersistentTargetJoint2D> list4 = new List<PersistentTargetJoint2D>();
			ProtoReader.NoteObject(list4, source);
			obj = list4;
		}
		return obj;
	}

	/// <summary>
	/// Array writer for PersistentTerrain; only non-null elements are emitted, each framed as its
	/// own sub-item.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentTerrain[]> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PrimitiveContract<PersistentTerrain[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentTerrain[]>), value.GetType());
		}
		PersistentTerrain[] value2 = value.Value;
		if (value2 == null)
		{
			return;
		}
		PersistentTerrain[] array = value2;
		foreach (PersistentTerrain persistentTerrain in array)
		{
			if (persistentTerrain != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentTerrain, dest);
				Write((PersistentData)persistentTerrain, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Array reader for PersistentTerrain, appending each run of field-1 items to whatever
	/// obj.Value already holds.
	/// </summary>
	private static PrimitiveContract<PersistentTerrain[]> Read(PrimitiveContract<PersistentTerrain[]> obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					obj = new PrimitiveContract<PersistentTerrain[]>();
					ProtoReader.NoteObject(obj, source);
				}
				PersistentTerrain[] value2 = obj.Value;
				List<PersistentTerrain> list2 = new List<PersistentTerrain>();
				field = source.FieldNumber;
				do
				{
					List<PersistentTerrain> list3 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					PersistentTerrain item2 = (PersistentTerrain)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token2, source);
					list3.Add(item2);
				}
				while (source.TryReadFieldHeader(field));
				PersistentTerrain[] obj2 = value2;
				int obj3;
				if (value2 != null)
				{
					PersistentTerrain[] array2 = obj2;
					obj3 = array2.Length;
				}
				else
				{
					obj3 = 0;
				}
				field = obj3;
				// The new array is sized from the old length and the run count before any copying.
				PersistentTerrain[] array = new PersistentTerrain[field + list2.Count];
				if (field != 0)
				{
					value2.CopyTo(array, 0);
				}
				list2.CopyTo(array, field);
				if (array != null)
				{
					obj.Value = array;
				}
				continue;
			}
			if (obj == null)
			{
				obj = new PrimitiveContract<PersistentTerrain[]>();
				ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			obj = new PrimitiveContract<PersistentTerrain[]>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Requires the exact List&lt;PersistentTerrain&gt; type before writing.
	/// </summary>
	private static void Write(List<PersistentTerrain> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<PersistentTerrain>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentTerrain>), value.GetType());
		}
		// Every list item gets a field-1 header and a sub-item frame, with no null check on the
		// item.
		foreach (PersistentTerrain item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
}
