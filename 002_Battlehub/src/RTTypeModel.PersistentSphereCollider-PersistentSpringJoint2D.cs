/*
 * Serializes splat prototype records and collections of sphere colliders, spring joints and 2D
 * spring joints with protobuf-net, as static Write and Read overloads on the shared type model.
 * Each Write emits numbered fields and nests objects and structs as length-prefixed sub-items,
 * with every StartSubItem paired with an EndSubItem. Each Read loops over field headers until the
 * reader returns 0, creates its target lazily and hands it to the reader through NoteObject.
 * Collection readers decode each element through the element overload; for the collider and joint
 * types that overload is the PersistentData reader, followed by a cast. Reads return a non-null
 * result and append to any collection passed in.
 */
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
public sealed partial class RTTypeModel : TypeModel {
	/// <summary>
	/// Decodes a list of sphere colliders whose elements arrive as repeated field 1, each one a
	/// length-prefixed sub-item. A non-null list passed in is extended rather than cleared, so
	/// reading 3 entries into a list of 2 leaves 5. If the payload is empty and no list was passed
	/// in, a new empty list is returned.
	/// </summary>
	private static  System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider> value, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop. Any positive result is a field number to dispatch on.
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1
				: {
					// The list is created on the first field and passed to NoteObject before any
					// element is read into it.
					if((object) value == null) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					int fieldNumber = reader.FieldNumber;
					// Entries of a repeated field usually sit back to back. The do-while consumes
					// the first entry, whose header is already read, and then continues only while
					// TryReadFieldHeader finds the same field number next. Any other header is
					// left for the outer loop.
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The element is decoded by the PersistentData reader and then cast. If
						// the decoded object is not a sphere collider, the cast throws
						// InvalidCastException and the exception ends the whole read.
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
						// EndSubItem must receive the token from the matching StartSubItem so that
						// the reader resumes right after the element's length-prefixed bytes.
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						value.Add(item);
					} while(reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default
				: {
					// An unknown field number still forces the list into existence, and then its
					// bytes are skipped. Data carrying fields this model does not map therefore
					// still loads.
					if((object) value == null) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// Reached only when no field was read and no list was passed in. An empty list is returned
		// instead of null.
		if((object) value == null) {
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider>();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			return created;
		}
		return value;
	}

	/// <summary>
	/// Writes a splat prototype as fields 1 to 7. A subclass instance throws through
	/// ThrowUnexpectedSubtype before any byte is written. A null value throws at the GetType call.
	/// </summary>
	private static  void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype value, ProtoBuf.ProtoWriter writer) {
		if(value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype), value.GetType());
		}
		float metallic;
		// Zero is treated as the default and is omitted. For example, metallic 0 writes nothing,
		// while metallic 0.5 writes header 1 followed by a 4-byte float. Because -0.0 compares
		// equal to 0, it is omitted too, but NaN is written. On read, a missing field leaves the
		// property as the target instance already holds it.
		if((metallic = value.metallic) != 0F) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(metallic, writer);
		}
		long normalMap;
		// The long is written as a varint, so small positive values take few bytes and any
		// negative value takes the full ten.
		if((normalMap = value.normalMap) != 0) {
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(normalMap, writer);
		}
		float smoothness;
		if((smoothness = value.smoothness) != 0F) {
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(smoothness, writer);
		}
		{
			// Color and Vector2 are structs and have no null state. For that reason fields 4, 6
			// and 7 have no zero check and are written every time as length-prefixed sub-items.
			UnityEngine.Color specular = value.specular;
			{
				ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				// No instance is handed to StartSubItem for a struct value. The collection writers
				// below pass each element object instead.
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				Write(specular, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		long texture;
		if((texture = value.texture) != 0) {
			ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(texture, writer);
		}
		{
			UnityEngine.Vector2 tileOffset = value.tileOffset;
			{
				ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				Write(tileOffset, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			UnityEngine.Vector2 tileSize = value.tileSize;
			{
				ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				Write(tileSize, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Fills a splat prototype from fields 1 to 7, which may arrive in any order. If a field number
	/// repeats, the later value overwrites the earlier one. Passing an existing instance updates it
	/// in place, so fields absent from the payload keep their previous values.
	/// </summary>
	private static  Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype value, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1
				: {
					float metallic;
					// Every case repeats this lazy creation, so the instance exists before its
					// first assignment no matter which field arrives first.
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					// ReadSingle matches the Fixed32 wire type that the writer uses for field 1.
					// ReadInt64 matches the varint used for fields 2 and 5.
					metallic = reader.ReadSingle();
					value.metallic = metallic;
					break;
				}
				case 2
				: {
					long normalMap;
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					normalMap = reader.ReadInt64();
					value.normalMap = normalMap;
					break;
				}
				case 3
				: {
					float smoothness;
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					smoothness = reader.ReadSingle();
					value.smoothness = smoothness;
					break;
				}
				case 4
				: {
					UnityEngine.Color specular;
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					// The current color is handed to the struct reader as its starting value, and
					// the returned value is assigned back. This assignment is needed because
					// reading a struct property yields a copy.
					UnityEngine.Color current = value.specular;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					UnityEngine.Color read = Read(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					specular = read;
					value.specular = specular;
					break;
				}
				case 5
				: {
					long texture;
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					texture = reader.ReadInt64();
					value.texture = texture;
					break;
				}
				case 6
				: {
					UnityEngine.Vector2 tileOffset;
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					// Both Vector2 fields use the same pattern as the color: copy the current
					// value in, then assign the result back to the property.
					UnityEngine.Vector2 current = value.tileOffset;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					UnityEngine.Vector2 read = Read(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					tileOffset = read;
					value.tileOffset = tileOffset;
					break;
				}
				case 7
				: {
					UnityEngine.Vector2 tileSize;
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					UnityEngine.Vector2 current = value.tileSize;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					UnityEngine.Vector2 read = Read(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					tileSize = read;
					value.tileSize = tileSize;
					break;
				}
				default
				: {
					// An unknown field still creates the prototype, and then its payload is
					// skipped.
					if((object) value == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// When the input is empty and no instance was supplied, a newly constructed prototype is
		// returned.
		if((object) value == null) {
			Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			return created;
		}
		return value;
	}

	/// <summary>
	/// Writes the wrapped array as repeated field 1. A null array writes no bytes. Null elements
	/// are skipped, so an array of a, null, b reads back as the two-element array a, b, and every
	/// element after a gap shifts down one index.
	/// </summary>
	private static  void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]> value, ProtoBuf.ProtoWriter writer) {
		if(value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]>), value.GetType());
		}
		{
			Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[] items = value.Value;
			if(items != null) {
				for(int index = 0;index < items.Length;++index) {
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype item = items[index];
					if(item == null) {
						continue;
					}
					{
						ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						// Each element becomes a length-prefixed sub-item. Its exact type is
						// checked inside the element writer.
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads runs of field 1 into the wrapped array by building a new array for each run. For
	/// example, an existing Value of length 2 plus 3 decoded items gives a new array of length 5,
	/// with the old entries at indices 0 and 1 and the new ones at 2 to 4. If another field splits
	/// field 1 into two runs, the second run appends to the first.
	/// </summary>
	private static  Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]> value, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1
				: {
					if((object) value == null) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[] existing = value.Value;
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[] combined;
					int fieldNumber;
					int existingLength;
					// Decoded items are buffered in a list because their count is unknown until
					// TryReadFieldHeader meets a different header.
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype> items = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype>();
					fieldNumber = reader.FieldNumber;
					do {
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element read starts from null, so it is always a new prototype and
						// never an object already in the array.
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype item = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					// A null Value counts as length 0, so on the first run the new array holds
					// only the decoded items.
					if(existing == null) {
						existingLength = 0;
					}
					else {
						existingLength = existing.Length;
					}
					combined = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[existingLength + items.Count];
					// The copy is skipped when existingLength is 0. This also guards the null
					// case, because existing is non-null whenever existingLength is nonzero.
					if(existingLength != 0) {
						existing.CopyTo(combined, 0);
					}
					items.CopyTo(combined, existingLength);
					{
						// The combined array replaces Value, and the previous array object is left
						// unchanged.
						value.Value = combined;
						break;
					}
				}
				default
				: {
					// An unknown field still creates the wrapper, and then its payload is skipped.
					if((object) value == null) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// With no fields at all, the result is a new wrapper whose Value is whatever its
		// constructor leaves.
		if((object) value == null) {
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]>();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			return created;
		}
		return value;
	}

	/// <summary>
	/// Writes each list element as field 1. Unlike the array writer, this method does not skip null
	/// elements. The list must be non-null because of the GetType check, and each element must be
	/// non-null because the element writer calls GetType on it.
	/// </summary>
	private static  void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype> value, ProtoBuf.ProtoWriter writer) {
		if(value.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype>), value.GetType());
		}
		foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype item in value) {
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Appends decoded prototypes to the passed-in list, or to a new list created on the first
	/// field. An empty payload with no list passed in returns a new empty list.
	/// </summary>
	private static  System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype> value, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1
				: {
					if((object) value == null) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					// The field number is captured so that the do-while keeps reading only entries
					// of that same repeated field.
					int fieldNumber = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype item = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						value.Add(item);
					} while(reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default
				: {
					if((object) value == null) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		if((object) value == null) {
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype>();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			return created;
		}
		return value;
	}

	/// <summary>
	/// Uses the same layout as the splat array writer: a null array writes nothing, and null
	/// elements are skipped.
	/// </summary>
	private static  void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]> value, ProtoBuf.ProtoWriter writer) {
		if(value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]>), value.GetType());
		}
		{
			Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[] items = value.Value;
			if(items != null) {
				for(int index = 0;index < items.Length;++index) {
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint item = items[index];
					if(item == null) {
						continue;
					}
					{
						ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						// The cast to the base type makes the compiler choose the PersistentData
						// overload, so that writer encodes the joint.
						Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	/// <summary>
	/// Mirrors the splat array reader by concatenating each run of field 1 onto Value. Elements
	/// come from the PersistentData reader and are cast to spring joints. If a sub-item decodes to
	/// another type, the cast throws and ends the read.
	/// </summary>
	private static  Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]> value, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1
				: {
					if((object) value == null) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[] existing = value.Value;
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[] combined;
					int fieldNumber;
					int existingLength;
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint> items = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint>();
					fieldNumber = reader.FieldNumber;
					do {
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					// For example, with no existing array and a run of 4 joints, existingLength is
					// 0 and the result is a new array of length 4.
					if(existing == null) {
						existingLength = 0;
					}
					else {
						existingLength = existing.Length;
					}
					combined = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[existingLength + items.Count];
					if(existingLength != 0) {
						existing.CopyTo(combined, 0);
					}
					items.CopyTo(combined, existingLength);
					{
						value.Value = combined;
						break;
					}
				}
				default
				: {
					if((object) value == null) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		if((object) value == null) {
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]>();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			return created;
		}
		return value;
	}

	/// <summary>
	/// Writes every joint through the PersistentData overload as field 1. There is no null-element
	/// skip here, unlike the array writer.
	/// </summary>
	private static  void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint> value, ProtoBuf.ProtoWriter writer) {
		if(value.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint>), value.GetType());
		}
		foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint item in value) {
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Appends decoded joints to the passed-in list. A run of field 1 may be followed by skipped
	/// unknown fields and then by another run, which appends again.
	/// </summary>
	private static  System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint> value, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1
				: {
					if((object) value == null) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					int fieldNumber = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The cast after the base-type read requires each decoded element to be a
						// spring joint.
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						value.Add(item);
					} while(reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default
				: {
					if((object) value == null) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// An empty payload with no list passed in yields a new empty list, not null.
		if((object) value == null) {
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint>();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			return created;
		}
		return value;
	}

	/// <summary>
	/// Applies the same pattern to 2D spring joints: a null array writes nothing, null elements are
	/// dropped, and each element goes through the PersistentData writer as field 1.
	/// </summary>
	private static  void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]> value, ProtoBuf.ProtoWriter writer) {
		if(value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]>), value.GetType());
		}
		{
			Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[] items = value.Value;
			if(items != null) {
				for(int index = 0;index < items.Length;++index) {
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D item = items[index];
					if(item == null) {
						continue;
					}
					{
						ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(item, writer);
						// The base-type cast selects the PersistentData overload for the element.
						Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads the 2D joint wrapper. Like the other wrapper readers, it concatenates each run onto
	/// Value and always returns a non-null wrapper.
	/// </summary>
	private static  Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]> value, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1
				: {
					if((object) value == null) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[] existing = value.Value;
					Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[] combined;
					int fieldNumber;
					int existingLength;
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D> items = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D>();
					fieldNumber = reader.FieldNumber;
					do {
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The cast throws InvalidCastException if the PersistentData reader
						// returns anything other than a 2D spring joint.
						Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
					if(existing == null) {
						existingLength = 0;
					}
					else {
						existingLength = existing.Length;
					}
					// The new length is the existing length plus the decoded count. For example, 1
					// existing plus 2 decoded gives 3, with the decoded items placed at indices 1
					// and 2.
					combined = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[existingLength + items.Count];
					if(existingLength != 0) {
						existing.CopyTo(combined, 0);
					}
					items.CopyTo(combined, existingLength);
					{
						value.Value = combined;
						break;
					}
				}
				default
				: {
					if((object) value == null) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]>();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// Reached only for an empty payload with no wrapper passed in. A new wrapper is created,
		// noted with the reader and returned.
		if((object) value == null) {
			Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]>();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			return created;
		}
		return value;
	}

}
