/*
 * Converts lists and arrays of saved scene objects (audio filters and behaviours, asset bundles,
 * bundle manifests, aspect ratio fitters) to and from protobuf-net's binary stream. Each
 * collection is framed as repeated field 1, and each element is a length-prefixed sub-message
 * whose body is handled by the PersistentData overloads of Write and Read. Arrays travel wrapped
 * in a PrimitiveContract and are stored in its Value, while Lists are written and read directly.
 * Readers build the container lazily and register it with the reader through NoteObject before
 * filling it, and every StartSubItem is closed by the matching EndSubItem with the token it
 * returned.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Writes each non-null chorus filter in the wrapped array as one field 1 sub-message. A
	/// contract whose Value is null writes no fields at all.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter[]> obj, ProtoWriter ctx)
	{
		// The runtime type must match exactly, so a subclass of the contract is rejected here
		// rather than written with the wrong layout.
		if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter[]>), ((object)obj).GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter persistentAudioChorusFilter in array)
		{
			// Null entries are skipped rather than encoded, so an array of 3 with one null is read
			// back as an array of 2 and later items shift down one index.
			if (persistentAudioChorusFilter != null)
			{
				// WireType.String marks a length-prefixed payload, which is how protobuf frames a
				// nested message.
				ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
				// The token ties this element's length prefix to the EndSubItem below; the
				// element's fields must be written between the two calls.
				SubItemToken token = ProtoWriter.StartSubItem(persistentAudioChorusFilter, ctx);
				// Upcasting picks the shared PersistentData overload, which writes the element's
				// own fields.
				Write((Battlehub.RTSaveLoad.PersistentData)persistentAudioChorusFilter, ctx);
				ProtoWriter.EndSubItem(token, ctx);
			}
		}
	}

	/// <summary>
	/// Rebuilds the behaviour array from runs of field 1 and appends them to whatever obj.Value
	/// already holds. Passing null makes a fresh contract, and the same instance is returned.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]> obj, ProtoReader source)
	{
		int num3;
		while ((num3 = source.ReadFieldHeader()) > 0)
		{
			// Any other field number is skipped, but the contract is still created first so the
			// caller always gets an object back.
			if (num3 != 1)
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]>();
					// The new contract is registered with the reader before its contents are read.
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null)
			{
				obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]>();
				ProtoReader.NoteObject(obj, source);
			}
			// Keeps the current contents so this run is appended after them, not written over
			// them.
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[] value = obj.Value;
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>();
			// Kept so the loop below continues only while the next header repeats this same field
			// number.
			int fieldNumber = source.FieldNumber;
			do
			{
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour> obj2 = list;
				ProtoReader source2 = source;
				SubItemToken token = ProtoReader.StartSubItem(source2);
				// The element is read through the PersistentData overload with no existing
				// instance and then cast; if the stream holds an object of another type the cast
				// throws InvalidCastException.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour persistentAudioBehaviour = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour)Read((Battlehub.RTSaveLoad.PersistentData)null, source2);
				ProtoReader.EndSubItem(token, source2);
				obj2.Add(persistentAudioBehaviour);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			// Example: Value holds 2 items and this run read 3, so a new array of 5 is made with
			// the old items at 0 to 1 and the new at 2 to 4. If field 1 shows up again after
			// another field, that run is appended the same way.
			int num = (value != null) ? value.Length : 0;
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[] array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[num + list.Count];
			if (num != 0)
			{
				value.CopyTo(array, 0);
			}
			list.CopyTo(array, num);
			obj.Value = array;
		}
		// With no fields in the input, the result is a new, registered contract whose Value was
		// never set by this method.
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the behaviour array in the same field 1 layout that the Read above consumes, skipping
	/// null entries and writing nothing when Value is null.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]> obj, ProtoWriter ctx)
	{
		if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]>), ((object)obj).GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour persistentAudioBehaviour in array)
		{
			if (persistentAudioBehaviour != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
				SubItemToken token = ProtoWriter.StartSubItem(persistentAudioBehaviour, ctx);
				Write((Battlehub.RTSaveLoad.PersistentData)persistentAudioBehaviour, ctx);
				ProtoWriter.EndSubItem(token, ctx);
			}
		}
	}

	/// <summary>
	/// Reads repeated field 1 into the given List, adding to any items it already holds, and makes
	/// and registers a new List when obj is null.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour> obj, ProtoReader source)
	{
		int num3;
		while ((num3 = source.ReadFieldHeader()) > 0)
		{
			if (num3 == 1)
			{
				if (obj == null)
				{
					obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>();
					ProtoReader.NoteObject(obj, source);
				}
				// Consecutive field 1 elements are read in one inner loop, and each is added in
				// stream order.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour> list = obj;
					ProtoReader source2 = source;
					SubItemToken token = ProtoReader.StartSubItem(source2);
					// An element of another type makes this cast throw, so the list never takes an
					// item of the wrong type.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour persistentAudioBehaviour = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour)Read((Battlehub.RTSaveLoad.PersistentData)null, source2);
					ProtoReader.EndSubItem(token, source2);
					list.Add(persistentAudioBehaviour);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>();
					ProtoReader.NoteObject(obj, source);
				}
				// Unknown fields are skipped, and the list is still made so the result is never
				// null.
				source.SkipField();
			}
		}
		// Empty input returns an empty, registered List.
		if (obj == null)
		{
			obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes every List item in order as a field 1 sub-message. Unlike the array writers there is
	/// no null check on items here.
	/// </summary>
	private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour> obj, ProtoWriter ctx)
	{
		// Only an exact List of this element type is accepted; a derived list type throws through
		// ThrowUnexpectedSubtype.
		if (((object)obj).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>), ((object)obj).GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour item in (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>)obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
			SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
			Write((Battlehub.RTSaveLoad.PersistentData)item, ctx);
			ProtoWriter.EndSubItem(token, ctx);
		}
	}

	/// <summary>
	/// Reads repeated field 1 as aspect ratio fitters into the given List, or into a new registered
	/// List when obj is null, appending to existing items.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Non-1 fields are skipped after the list is made, so the result is never null even
			// when the stream holds no fitters.
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>();
					ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null)
			{
				obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>();
				ProtoReader.NoteObject(obj, source);
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter> list = (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>)obj;
				ProtoReader source2 = source;
				SubItemToken token = ProtoReader.StartSubItem(source2);
				// Each fitter is read through the PersistentData overload and cast, so a
				// mismatched object type throws here.
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter persistentAspectRatioFitter = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter)Read((Battlehub.RTSaveLoad.PersistentData)null, source2);
				ProtoReader.EndSubItem(token, source2);
				list.Add(persistentAspectRatioFitter);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		// Empty input gives an empty, registered List.
		if (obj == null)
		{
			obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>();
			ProtoReader.NoteObject(obj, source);
		}
		return (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>)obj;
	}

	/// <summary>
	/// Writes each non-null asset bundle in the wrapped array as a field 1 sub-message; a null
	/// Value writes nothing and null entries are dropped.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]> obj, ProtoWriter ctx)
	{
		// The exact-type check rejects subclasses of the contract.
		if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]>), ((object)obj).GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle persistentAssetBundle in array)
		{
			if (persistentAssetBundle != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
				// StartSubItem and EndSubItem bracket the bundle's fields so its length prefix
				// covers just this element.
				SubItemToken token = ProtoWriter.StartSubItem(persistentAssetBundle, ctx);
				Write((Battlehub.RTSaveLoad.PersistentData)persistentAssetBundle, ctx);
				ProtoWriter.EndSubItem(token, ctx);
			}
		}
	}

	/// <summary>
	/// Appends each run of field 1 bundles after the existing Value, rebuilding the array so its
	/// length equals the old length plus the number of new items.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]> obj, ProtoReader source)
	{
		int num3;
		while ((num3 = source.ReadFieldHeader()) > 0)
		{
			if (num3 != 1)
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]>();
					ProtoReader.NoteObject(obj, source);
				}
				// Unknown fields are skipped once the contract exists.
				source.SkipField();
				continue;
			}
			if (obj == null)
			{
				obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]>();
				ProtoReader.NoteObject(obj, source);
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[] value = obj.Value;
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>();
			// The run continues only while headers repeat this field number.
			int fieldNumber = source.FieldNumber;
			do
			{
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle> obj2 = list;
				ProtoReader source2 = source;
				SubItemToken token = ProtoReader.StartSubItem(source2);
				// The bundle comes from the PersistentData overload and is cast; an object of
				// another type throws.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle persistentAssetBundle = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle)Read((Battlehub.RTSaveLoad.PersistentData)null, source2);
				ProtoReader.EndSubItem(token, source2);
				obj2.Add(persistentAssetBundle);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			// Example: Value is null, so the length counts as 0 and the new array holds just the
			// items read in this run, starting at index 0.
			int num = (value != null) ? value.Length : 0;
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[] array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[num + list.Count];
			if (num != 0)
			{
				value.CopyTo(array, 0);
			}
			list.CopyTo(array, num);
			obj.Value = array;
		}
		// With no fields, a new contract is returned whose Value was not set here.
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes each List item in order as a field 1 sub-message, with no null check on items.
	/// </summary>
	private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle> obj, ProtoWriter ctx)
	{
		// A subclass of List is rejected rather than written.
		if (((object)obj).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>), ((object)obj).GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle item in (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>)obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
			SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
			Write((Battlehub.RTSaveLoad.PersistentData)item, ctx);
			ProtoWriter.EndSubItem(token, ctx);
		}
	}

	/// <summary>
	/// Fills the given List of bundles from repeated field 1, or makes and registers one when obj
	/// is null; existing items stay in front.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle> obj, ProtoReader source)
	{
		int num3;
		while ((num3 = source.ReadFieldHeader()) > 0)
		{
			if (num3 == 1)
			{
				if (obj == null)
				{
					obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>();
					ProtoReader.NoteObject(obj, source);
				}
				// The inner loop takes each consecutive field 1 element before control returns to
				// the outer header loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle> obj2 = obj;
					ProtoReader source2 = source;
					SubItemToken token = ProtoReader.StartSubItem(source2);
					Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle obj3 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle)Read((Battlehub.RTSaveLoad.PersistentData)null, source2);
					ProtoReader.EndSubItem(token, source2);
					obj2.Add(obj3);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>();
					ProtoReader.NoteObject(obj, source);
				}
				// Any other field is skipped, and the list is still made.
				source.SkipField();
			}
		}
		// Empty input yields an empty, registered List.
		if (obj == null)
		{
			obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Reads repeated field 1 as asset bundle manifests into the given List, appending after
	/// existing items, or into a new registered List when obj is null.
	/// </summary>
	private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest> obj, ProtoReader source)
	{
		int num3;
		while ((num3 = source.ReadFieldHeader()) > 0)
		{
			if (num3 == 1)
			{
				if (obj == null)
				{
					obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>();
					ProtoReader.NoteObject(obj, source);
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest> obj2 = obj;
					ProtoReader source2 = source;
					SubItemToken token = ProtoReader.StartSubItem(source2);
					// Each manifest comes back through the PersistentData overload and is cast; a
					// mismatched object type throws.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest obj3 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest)Read((Battlehub.RTSaveLoad.PersistentData)null, source2);
					ProtoReader.EndSubItem(token, source2);
					obj2.Add(obj3);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>();
					ProtoReader.NoteObject(obj, source);
				}
				// Other field numbers are skipped once the list exists.
				source.SkipField();
			}
		}
		// Empty input returns an empty, registered List.
		if (obj == null)
		{
			obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes every manifest in the List in order as a field 1 sub-message; there is no null check
	/// on items.
	/// </summary>
	private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest> obj, ProtoWriter ctx)
	{
		// Only an exact List of manifests is accepted; any derived type throws.
		if (((object)obj).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>), ((object)obj).GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest item in (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>)obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
			SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
			Write((Battlehub.RTSaveLoad.PersistentData)item, ctx);
			ProtoWriter.EndSubItem(token, ctx);
		}
	}

	/// <summary>
	/// Writes each non-null manifest in the wrapped array as a field 1 sub-message; a null Value
	/// writes nothing, and null entries are dropped, so positions shift on read-back.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]> obj, ProtoWriter ctx)
	{
		// The exact-type check rejects subclasses of the contract before anything is written.
		if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]>), ((object)obj).GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest persistentAssetBundleManifest in array)
		{
			if (persistentAssetBundleManifest != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
				SubItemToken token = ProtoWriter.StartSubItem(persistentAssetBundleManifest, ctx);
				Write((Battlehub.RTSaveLoad.PersistentData)persistentAssetBundleManifest, ctx);
				ProtoWriter.EndSubItem(token, ctx);
			}
		}
	}

	/// <summary>
	/// Collects each run of field 1 manifests and appends it after the existing Value by building a
	/// larger array, returning the same contract instance or a new registered one.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]> obj, ProtoReader source)
	{
		int num3;
		while ((num3 = source.ReadFieldHeader()) > 0)
		{
			if (num3 != 1)
			{
				if (obj == null)
				{
					obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]>();
					ProtoReader.NoteObject(obj, source);
				}
				// Non-1 fields are skipped after the contract exists, so the result is never null.
				source.SkipField();
				continue;
			}
			if (obj == null)
			{
				obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]>();
				ProtoReader.NoteObject(obj, source);
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[] value = obj.Value;
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>();
			// Only headers that repeat this field number keep the run going.
			int fieldNumber = source.FieldNumber;
			do
			{
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest> obj2 = list;
				ProtoReader source2 = source;
				SubItemToken token = ProtoReader.StartSubItem(source2);
				// The manifest is read through the PersistentData overload and cast, so an object
				// of another type throws.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest persistentAssetBundleManifest = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest)Read((Battlehub.RTSaveLoad.PersistentData)null, source2);
				ProtoReader.EndSubItem(token, source2);
				obj2.Add(persistentAssetBundleManifest);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			// Example: Value holds 1 manifest and this run read 2, so the new array has length 3
			// with the old manifest at index 0 and the new ones at 1 and 2.
			int num = (value != null) ? value.Length : 0;
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[] array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[num + list.Count];
			if (num != 0)
			{
				value.CopyTo(array, 0);
			}
			list.CopyTo(array, num);
			obj.Value = array;
		}
		// Input with no fields returns a new contract whose Value was not set by this method.
		if (obj == null)
		{
			obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]>();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
