/*
 * Serializes collections of four persistent types with protobuf-net: each element type has a
 * wrapped-array Write and Read, and three of them also have a List Read. All four also have a List
 * Write. Every collection goes on the wire as repeated field 1, and each element is a
 * length-delimited sub-message whose body is written and read by the PersistentData overloads of
 * Write and Read. Readers loop over field headers and take a whole run of consecutive field-1
 * entries at once. Other fields are skipped. The container is created lazily, registered with
 * NoteObject before its children are read, and returned even when the stream holds no fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using System;
using Battlehub.Utils;
using System.Collections.Generic;
public sealed partial class RTTypeModel : TypeModel {
	/// <summary>
	/// A null array writes nothing, and null elements are skipped rather than encoded. For example,
	/// [a, null, b] is written as two entries and read back as a two-element array, so indices
	/// after a null shift down by one.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentRuntimeAnimatorController[]> obj, ProtoWriter dest){
		// Only the exact contract type is accepted; a subclass is rejected through
		// ThrowUnexpectedSubtype instead of being written with a partial field set.
		if (obj.GetType() != typeof(PrimitiveContract<PersistentRuntimeAnimatorController[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentRuntimeAnimatorController[]>), obj.GetType());
		PersistentRuntimeAnimatorController[] value = obj.Value;
		if(value != null)
		foreach(PersistentRuntimeAnimatorController item in value) {
		if(item == null) continue;
		// WireType.String marks a length-prefixed payload; the StartSubItem/EndSubItem pair around
		// the body must stay balanced, because the token is what closes this element's length.
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		// The cast through object selects the PersistentData overload, which writes the element's
		// own fields inside the sub-item.
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
	/// <summary>
	/// Returns the passed contract, or a new one if obj is null, with any field-1 elements appended
	/// after whatever Value already held.
	/// </summary>
	private static PrimitiveContract<PersistentRuntimeAnimatorController[]> Read(PrimitiveContract<PersistentRuntimeAnimatorController[]> obj, ProtoReader source){
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					// The contract is registered with NoteObject before any child is read, so
					// reference tracking in the reader knows about it while the elements are being
					// built.
					if(obj == null) { PrimitiveContract<PersistentRuntimeAnimatorController[]> tmp = new PrimitiveContract<PersistentRuntimeAnimatorController[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					PersistentRuntimeAnimatorController[] values = obj.Value;
					PersistentRuntimeAnimatorController[] arr;
					List<PersistentRuntimeAnimatorController> list = new List<PersistentRuntimeAnimatorController>();
					// field now holds the current field number so TryReadFieldHeader keeps
					// consuming only further field-1 headers; the loop ends at the first header
					// with a different number or at the end of the message.
					field = source.FieldNumber;
					do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the PersistentData reader create the instance; the cast
					// to the concrete type fails at runtime if the stream produced another
					// PersistentData subtype.
					PersistentRuntimeAnimatorController item = (PersistentRuntimeAnimatorController)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
					} while(source.TryReadFieldHeader(field));
					// field is reused here as the existing length. For example, with 2 existing
					// values and a run of 3 read items, arr has length 5, with the old values at
					// 0–1 and the new ones at 2–4. A later, separate run of field 1 appends again
					// in the same way.
					field = (values==null?0:values.Length);
					arr = new PersistentRuntimeAnimatorController[field + list.Count];
					if(field != 0) values.CopyTo(arr, 0);
					list.CopyTo(arr, field);
					// arr is always a fresh array, so Value is replaced by a new reference rather
					// than modified in place.
					if(arr != null) obj.Value = arr;	break;
				}
			default:
				{
					// Unknown fields still force the contract into existence, so a stream with
					// only unrecognized fields yields an empty contract instead of null.
					if (obj == null) { PrimitiveContract<PersistentRuntimeAnimatorController[]> tmp = new PrimitiveContract<PersistentRuntimeAnimatorController[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.SkipField();	break;
				}
			}
		}
		// Reached when the stream had no fields at all; the new contract's Value is left as its
		// constructor set it.
		if (obj == null) { PrimitiveContract<PersistentRuntimeAnimatorController[]> tmp = new PrimitiveContract<PersistentRuntimeAnimatorController[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;	}
	/// <summary>
	/// Writes every element of the list in order, each as its own field-1 sub-message, with no null
	/// check on the elements as in the array writer.
	/// </summary>
	private static void Write(List<PersistentRuntimeAnimatorController> obj, ProtoWriter dest){
		if (obj.GetType() != typeof(List<PersistentRuntimeAnimatorController>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentRuntimeAnimatorController>), obj.GetType());
		foreach(PersistentRuntimeAnimatorController item in obj) {
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
	/// <summary>
	/// Items are added to the passed list itself, so a caller-supplied list keeps its existing
	/// entries and the new ones follow them.
	/// </summary>
	private static List<PersistentRuntimeAnimatorController> Read(List<PersistentRuntimeAnimatorController> obj, ProtoReader source){
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					if(obj == null) { List<PersistentRuntimeAnimatorController> tmp = new List<PersistentRuntimeAnimatorController>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					if(obj==null) obj = new List<PersistentRuntimeAnimatorController>();
					field = source.FieldNumber;
					do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentRuntimeAnimatorController item = (PersistentRuntimeAnimatorController)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					// Each run of field 1 appends directly, without the intermediate list the
					// array reader needs to size a new array.
					obj.Add(item);
					} while(source.TryReadFieldHeader(field));
					break;
				}
			default:
				{
					if (obj == null) { List<PersistentRuntimeAnimatorController> tmp = new List<PersistentRuntimeAnimatorController>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.SkipField();	break;
				}
			}
		}
		// An empty stream returns a new empty list, registered with NoteObject like the other
		// created instances.
		if (obj == null) { List<PersistentRuntimeAnimatorController> tmp = new List<PersistentRuntimeAnimatorController>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;	}
	/// <summary>
	/// Same scheme as the animator-controller array writer: a null array writes nothing, and null
	/// elements are dropped from the output.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentScriptableObject[]> obj, ProtoWriter dest){
		if (obj.GetType() != typeof(PrimitiveContract<PersistentScriptableObject[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentScriptableObject[]>), obj.GetType());
		PersistentScriptableObject[] value = obj.Value;
		if(value != null)
		foreach(PersistentScriptableObject item in value) {
		if(item == null) continue;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
	/// <summary>
	/// Mirrors the animator-controller array reader: existing Value entries stay first and each run
	/// of field 1 is appended after them.
	/// </summary>
	private static PrimitiveContract<PersistentScriptableObject[]> Read(PrimitiveContract<PersistentScriptableObject[]> obj, ProtoReader source){
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					if(obj == null) { PrimitiveContract<PersistentScriptableObject[]> tmp = new PrimitiveContract<PersistentScriptableObject[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					PersistentScriptableObject[] values = obj.Value;
					PersistentScriptableObject[] arr;
					List<PersistentScriptableObject> list = new List<PersistentScriptableObject>();
					field = source.FieldNumber;
					do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentScriptableObject item = (PersistentScriptableObject)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
					} while(source.TryReadFieldHeader(field));
					// Example: a null Value gives field 0, so arr is sized to exactly the number
					// of items read and nothing is copied from values.
					field = (values==null?0:values.Length);
					arr = new PersistentScriptableObject[field + list.Count];
					if(field != 0) values.CopyTo(arr, 0);
					list.CopyTo(arr, field);
					if(arr != null) obj.Value = arr;	break;
				}
			default:
				{
					if (obj == null) { PrimitiveContract<PersistentScriptableObject[]> tmp = new PrimitiveContract<PersistentScriptableObject[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.SkipField();	break;
				}
			}
		}
		if (obj == null) { PrimitiveContract<PersistentScriptableObject[]> tmp = new PrimitiveContract<PersistentScriptableObject[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;	}
	/// <summary>
	/// Each element is written as a field-1 sub-message in list order; no type check is applied to
	/// the individual elements.
	/// </summary>
	private static void Write(List<PersistentScriptableObject> obj, ProtoWriter dest){
		if (obj.GetType() != typeof(List<PersistentScriptableObject>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentScriptableObject>), obj.GetType());
		foreach(PersistentScriptableObject item in obj) {
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
	/// <summary>
	/// Appends into the given list or into a new one registered with NoteObject, following the same
	/// run-based loop as the other list readers.
	/// </summary>
	private static List<PersistentScriptableObject> Read(List<PersistentScriptableObject> obj, ProtoReader source){
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					if(obj == null) { List<PersistentScriptableObject> tmp = new List<PersistentScriptableObject>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					if(obj==null) obj = new List<PersistentScriptableObject>();
					field = source.FieldNumber;
					do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentScriptableObject item = (PersistentScriptableObject)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					obj.Add(item);
					} while(source.TryReadFieldHeader(field));
					break;
				}
			default:
				{
					if (obj == null) { List<PersistentScriptableObject> tmp = new List<PersistentScriptableObject>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.SkipField();	break;
				}
			}
		}
		if (obj == null) { List<PersistentScriptableObject> tmp = new List<PersistentScriptableObject>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;	}
	/// <summary>
	/// Null shader entries are skipped, so the count read back can be lower than the array length
	/// written.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentShader[]> obj, ProtoWriter dest){
		if (obj.GetType() != typeof(PrimitiveContract<PersistentShader[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentShader[]>), obj.GetType());
		PersistentShader[] value = obj.Value;
		if(value != null)
		foreach(PersistentShader item in value) {
		if(item == null) continue;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
	/// <summary>
	/// Keeps the prior contents of Value and appends each consecutive run of field-1 shader
	/// sub-messages.
	/// </summary>
	private static PrimitiveContract<PersistentShader[]> Read(PrimitiveContract<PersistentShader[]> obj, ProtoReader source){
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					if(obj == null) { PrimitiveContract<PersistentShader[]> tmp = new PrimitiveContract<PersistentShader[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					PersistentShader[] values = obj.Value;
					PersistentShader[] arr;
					List<PersistentShader> list = new List<PersistentShader>();
					field = source.FieldNumber;
					do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentShader item = (PersistentShader)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
					} while(source.TryReadFieldHeader(field));
					// Example: with an existing length of 1 and 2 read items, arr has length 3,
					// and the read items land at indices 1 and 2.
					field = (values==null?0:values.Length);
					arr = new PersistentShader[field + list.Count];
					if(field != 0) values.CopyTo(arr, 0);
					list.CopyTo(arr, field);
					if(arr != null) obj.Value = arr;	break;
				}
			default:
				{
					if (obj == null) { PrimitiveContract<PersistentShader[]> tmp = new PrimitiveContract<PersistentShader[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.SkipField();	break;
				}
			}
		}
		if (obj == null) { PrimitiveContract<PersistentShader[]> tmp = new PrimitiveContract<PersistentShader[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;	}
	/// <summary>
	/// Element order is preserved on the wire, and the list reader adds items back in the same
	/// order.
	/// </summary>
	private static void Write(List<PersistentShader> obj, ProtoWriter dest){
		if (obj.GetType() != typeof(List<PersistentShader>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentShader>), obj.GetType());
		foreach(PersistentShader item in obj) {
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
	/// <summary>
	/// A stream with only fields other than 1 still returns an empty list rather than null.
	/// </summary>
	private static List<PersistentShader> Read(List<PersistentShader> obj, ProtoReader source){
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					if(obj == null) { List<PersistentShader> tmp = new List<PersistentShader>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					if(obj==null) obj = new List<PersistentShader>();
					field = source.FieldNumber;
					do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentShader item = (PersistentShader)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					obj.Add(item);
					} while(source.TryReadFieldHeader(field));
					break;
				}
			default:
				{
					if (obj == null) { List<PersistentShader> tmp = new List<PersistentShader>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.SkipField();	break;
				}
			}
		}
		if (obj == null) { List<PersistentShader> tmp = new List<PersistentShader>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;	}
	/// <summary>
	/// Same contract check and null handling as the other array writers, for shader variant
	/// collections.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentShaderVariantCollection[]> obj, ProtoWriter dest){
		if (obj.GetType() != typeof(PrimitiveContract<PersistentShaderVariantCollection[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentShaderVariantCollection[]>), obj.GetType());
		PersistentShaderVariantCollection[] value = obj.Value;
		if(value != null)
		foreach(PersistentShaderVariantCollection item in value) {
		if(item == null) continue;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
	/// <summary>
	/// Like the other array readers, the result is the original contents followed by each run of
	/// field-1 entries, in stream order.
	/// </summary>
	private static PrimitiveContract<PersistentShaderVariantCollection[]> Read(PrimitiveContract<PersistentShaderVariantCollection[]> obj, ProtoReader source){
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					if(obj == null) { PrimitiveContract<PersistentShaderVariantCollection[]> tmp = new PrimitiveContract<PersistentShaderVariantCollection[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					PersistentShaderVariantCollection[] values = obj.Value;
					PersistentShaderVariantCollection[] arr;
					List<PersistentShaderVariantCollection> list = new List<PersistentShaderVariantCollection>();
					field = source.FieldNumber;
					do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentShaderVariantCollection item = (PersistentShaderVariantCollection)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
					} while(source.TryReadFieldHeader(field));
					// The combined length is computed before copying, so arr exactly fits the old
					// values plus list.Count new ones.
					field = (values==null?0:values.Length);
					arr = new PersistentShaderVariantCollection[field + list.Count];
					if(field != 0) values.CopyTo(arr, 0);
					list.CopyTo(arr, field);
					if(arr != null) obj.Value = arr;	break;
				}
			default:
				{
					if (obj == null) { PrimitiveContract<PersistentShaderVariantCollection[]> tmp = new PrimitiveContract<PersistentShaderVariantCollection[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.SkipField();	break;
				}
			}
		}
		if (obj == null) { PrimitiveContract<PersistentShaderVariantCollection[]> tmp = new PrimitiveContract<PersistentShaderVariantCollection[]>(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;	}
	/// <summary>
	/// The list is written with the same repeated field-1 layout that the array reader above
	/// consumes, so either form carries the same elements on the wire.
	/// </summary>
	private static void Write(List<PersistentShaderVariantCollection> obj, ProtoWriter dest){
		if (obj.GetType() != typeof(List<PersistentShaderVariantCollection>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentShaderVariantCollection>), obj.GetType());
		foreach(PersistentShaderVariantCollection item in obj) {
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(item, dest);
		Write((PersistentData)(object)item, dest);
		ProtoWriter.EndSubItem(token, dest);
		}	}
}
