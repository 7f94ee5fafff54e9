/*
 * Converts lists and PrimitiveContract-wrapped arrays of persistent GUI style states, GUI texts,
 * GUI textures and hinge joints to and from protobuf-net streams, as one part of a partial
 * TypeModel. Every collection uses the same encoding: each element becomes a repeated field 1,
 * written as a length-delimited sub-message. The body of that sub-message comes from the
 * Write(PersistentData, ProtoWriter) overload and is read back through Read(PersistentData,
 * ProtoReader). Writers and readers must agree on field number 1, because the readers skip every
 * other field. Readers append to whatever collection they are given, create one when handed null,
 * and never return null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Runtime.CompilerServices;
public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes every element of the list, in order, as a field-1 sub-message. The list must be
	/// non-null, because its runtime type is read before the loop. Unlike the array writers further
	/// down, this loop does not check elements for null.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> list, global::ProtoBuf.ProtoWriter writer) {		
		// Only the exact List<PersistentGUIStyleState> type is accepted. A subclass of the list
		// makes ThrowUnexpectedSubtype throw before anything is written.
		if((object)((object)list).GetType() != (object)typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>), ((object)list).GetType());
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState item in list) {			
			// Wire type String marks a length-delimited payload, which is how protobuf carries a
			// nested message. The matching reader expects field 1 with this wire type.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// StartSubItem opens a length-prefixed scope for this element and returns a token.
			// EndSubItem must receive that token to close the same scope, so the two calls have to
			// stay balanced around the body.
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			// The element is cast to its base class so that the PersistentData overload writes its
			// fields inside the open sub-message.
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
	/// <summary>
	/// Reads field-1 sub-messages into the given list, appending after any elements it already
	/// holds, and returns that list, or a new one when null was passed. For example, a list of 2
	/// elements plus a stream with 3 field-1 entries returns the same list holding 5 elements.
	/// </summary>
	private static global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> Read(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> list, global::ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or stream, and that ends the
		// loop.
		while((field = reader.ReadFieldHeader()) > 0) {						
			if(field == 1) {				
				// A newly created list is passed to NoteObject right away, before any element is
				// read, so the reader's object tracking knows this instance.
				if((object)list == null) {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>();
ProtoReader.NoteObject(newList, reader);
list = newList;
				}
				if((object)list == null) list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>();
				// The current field number is remembered so that the inner loop keeps consuming
				// entries only while the next header repeats it.
				int fieldNumber = reader.FieldNumber;
				// Consecutive field-1 entries are read in one pass. TryReadFieldHeader consumes
				// the next header only when it matches; otherwise it leaves the header for the
				// outer loop.
				do {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> target = list;					
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
// Passing null asks the PersistentData reader to build a fresh object from the sub-message. The
// cast throws InvalidCastException if the object read is not a PersistentGUIStyleState.
Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
// Closes the scope opened by StartSubItem, so that reading continues in the enclosing message.
ProtoReader.EndSubItem(token, reader);
target.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				continue;
			}						
			// Any other field still forces the list to exist and is then skipped, so unknown
			// fields are ignored rather than failing the read.
			if((object)list == null) {
				global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>();
ProtoReader.NoteObject(newList, reader);
list = newList;
			}
			reader.SkipField();
		}
		// A message with no fields reaches this point without a list, so an empty one is created.
		// Callers therefore always get a non-null list.
		if((object)list == null) {
			global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>();
ProtoReader.NoteObject(newList, reader);
list = newList;
		}
		return list;
	}
	/// <summary>
	/// Writes the array held in contract.Value as repeated field-1 sub-messages. The contract
	/// itself must be non-null for the type check, but a null Value is allowed.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]> contract, global::ProtoBuf.ProtoWriter writer) {		
		if((object)((object)contract).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]>), ((object)contract).GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[] values = contract.Value;		
		// A null array writes no fields at all, just like an empty array, so the reader cannot
		// tell the two apart.
		if(values == null) return;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText item in values) {			
			// Null elements are dropped rather than encoded, which shifts positions on reload. For
			// example, { a, null, b } is written as two entries and reads back as { a, b }.
			if((object)item == null) continue;			
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
	/// <summary>
	/// Rebuilds contract.Value from field-1 sub-messages, appending to any array already stored
	/// there, and returns the contract, creating it when null is passed.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]> contract, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {						
			if(field == 1) {				
				if((object)contract == null) {
					global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
				}
				// The current array is captured before reading so its contents can be kept at the
				// front of the replacement array.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[] existing = contract.Value;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[] result;				
				// Elements of this run are gathered in a temporary list, because the final array
				// size is not known until the run of field-1 entries ends.
				global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> items = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>();
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> target = items;					
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
target.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[] existingCopy = existing;
				int length;				
				if(existing == null) length = 0;
				else length = existingCopy.Length;
				// The field number is no longer needed for header matching at this point, so the
				// variable is reused as the offset where the newly read items start.
				fieldNumber = length;
				// For example, an existing array of 2 plus 3 newly read items gives a 5-slot
				// array: the old elements fill indexes 0–1 and the new ones 2–4. With a null
				// existing array the length is 0, so the items fill from index 0.
				result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[length + items.Count];
				// The copy runs only when the old length is non-zero. This also covers the null
				// case, since a null array gets length 0.
				if(fieldNumber != 0) existing.CopyTo(result, 0);
				items.CopyTo(result, fieldNumber);
				result = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[])result;
				// Value is replaced by a new array after each run. If other fields interrupt the
				// field-1 entries, each later run is appended behind the earlier ones, so stream
				// order is kept.
				if(result != null) contract.Value = result;				
				continue;
			}						
			// A message holding only non-array fields still produces a contract; its Value stays
			// as the constructor left it.
			if((object)contract == null) {
				global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
			}
			reader.SkipField();
		}
		// An empty message ends with a freshly created contract, so the caller never receives null
		// even when no array was read.
		if((object)contract == null) {
			global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
		}
		return contract;
	}
	/// <summary>
	/// GUI text list writer with the same encoding as the style-state list. The list must be
	/// non-null and of the exact List type, and null elements are not filtered here.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> list, global::ProtoBuf.ProtoWriter writer) {		
		if((object)((object)list).GetType() != (object)typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>), ((object)list).GetType());
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText item in list) {			
			// Field 1 with a length-delimited wire type is what the GUI text list reader and the
			// GUI text array reader both look for.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
	/// <summary>
	/// Appends GUI text entries to the given list, or to a new list registered with NoteObject, and
	/// returns it. Other fields are skipped, and a message with no fields yields an empty list.
	/// </summary>
	private static global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> Read(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> list, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {						
			if(field == 1) {				
				if((object)list == null) {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>();
ProtoReader.NoteObject(newList, reader);
list = newList;
				}
				if((object)list == null) list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>();
				// Captured here so the do-while below stops at the first header with a different
				// number.
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> target = list;					
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
// The PersistentData reader creates each element; the cast throws if the stream holds a different
// persistent type at this position.
Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
target.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				continue;
			}						
			if((object)list == null) {
				global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>();
ProtoReader.NoteObject(newList, reader);
list = newList;
			}
			reader.SkipField();
		}
		// A non-null result is guaranteed here, even for a message with no fields.
		if((object)list == null) {
			global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>();
ProtoReader.NoteObject(newList, reader);
list = newList;
		}
		return list;
	}
	/// <summary>
	/// GUI texture array writer: a null Value writes nothing, and null elements are skipped. For
	/// example, five slots with two nulls produce three field-1 entries.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]> contract, global::ProtoBuf.ProtoWriter writer) {		
		if((object)((object)contract).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]>), ((object)contract).GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[] values = contract.Value;		
		if(values == null) return;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture item in values) {			
			// Dropping null elements keeps the reader from ever seeing an empty slot, so every
			// array read back is dense.
			if((object)item == null) continue;			
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
	/// <summary>
	/// Reads GUI textures into contract.Value by building a longer array for each run of field-1
	/// entries, keeping any elements already present in front.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]> contract, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {						
			if(field == 1) {				
				if((object)contract == null) {
					global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
				}
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[] existing = contract.Value;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[] result;				
				global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> items = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>();
				// Marks which header the do-while below may consume; the first differing header
				// goes back to the outer loop.
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> target = items;					
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
target.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[] existingCopy = existing;
				int length;				
				if(existing == null) length = 0;
				else length = existingCopy.Length;
				fieldNumber = length;
				// For example, with no existing array and 4 items read, the new array has 4 slots
				// and the items are copied from index 0. A second run of 2 then gives 6 slots,
				// with the first 4 kept.
				result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[length + items.Count];
				if(fieldNumber != 0) existing.CopyTo(result, 0);
				items.CopyTo(result, fieldNumber);
				result = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[])result;
				if(result != null) contract.Value = result;				
				continue;
			}						
			// Unknown fields create the contract if needed and are then skipped without changing
			// Value.
			if((object)contract == null) {
				global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
			}
			reader.SkipField();
		}
		// Guarantees a non-null contract for empty input.
		if((object)contract == null) {
			global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
		}
		return contract;
	}
	/// <summary>
	/// Writes a GUI texture list in element order. Each element is wrapped in its own field-1
	/// sub-message, with the body produced by the PersistentData overload.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> list, global::ProtoBuf.ProtoWriter writer) {		
		if((object)((object)list).GetType() != (object)typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>), ((object)list).GetType());
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture item in list) {			
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
	/// <summary>
	/// Same appending read as the other list readers, for GUI textures. Elements already in the
	/// passed list stay first, and new entries follow in stream order.
	/// </summary>
	private static global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> Read(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> list, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {						
			if(field == 1) {				
				if((object)list == null) {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>();
ProtoReader.NoteObject(newList, reader);
list = newList;
				}
				if((object)list == null) list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>();
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> target = list;					
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
// The returned object is cast to PersistentGUITexture; any other persistent type at this position
// throws.
Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
target.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				continue;
			}						
			if((object)list == null) {
				global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>();
ProtoReader.NoteObject(newList, reader);
list = newList;
			}
			reader.SkipField();
		}
		if((object)list == null) {
			global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>();
ProtoReader.NoteObject(newList, reader);
list = newList;
		}
		return list;
	}
	/// <summary>
	/// Hinge joint array writer. A null Value produces no output, and null joints are left out, so
	/// their slots vanish on reload.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]> contract, global::ProtoBuf.ProtoWriter writer) {		
		if((object)((object)contract).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]>), ((object)contract).GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[] values = contract.Value;		
		if(values == null) return;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint item in values) {			
			if((object)item == null) continue;			
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
	/// <summary>
	/// Restores hinge joints into contract.Value. Each run of field-1 entries is collected into a
	/// list, then concatenated behind the existing array in a new, larger array.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]> contract, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {						
			if(field == 1) {				
				if((object)contract == null) {
					global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
				}
				Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[] existing = contract.Value;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[] result;				
				global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> items = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>();
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> target = items;					
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
// Each joint is built by the PersistentData reader from a null target and cast to
// PersistentHingeJoint.
Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
target.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[] existingCopy = existing;
				int length;				
				if(existing == null) length = 0;
				else length = existingCopy.Length;
				fieldNumber = length;
				// For example, an existing array of 1 joint and a run of 2 joints give a 3-slot
				// array: the old joint sits at index 0 and the new ones at 1–2.
				result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[length + items.Count];
				if(fieldNumber != 0) existing.CopyTo(result, 0);
				items.CopyTo(result, fieldNumber);
				result = (Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[])result;
				if(result != null) contract.Value = result;				
				continue;
			}						
			if((object)contract == null) {
				global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
			}
			reader.SkipField();
		}
		// A message with no fields still returns a new, registered contract rather than null.
		if((object)contract == null) {
			global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]> newContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]>();
ProtoReader.NoteObject(newContract, reader);
contract = newContract;
		}
		return contract;
	}
	/// <summary>
	/// Hinge joint list writer. It requires a non-null list of the exact List type and writes every
	/// element as a field-1 sub-message, with no null filtering.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> list, global::ProtoBuf.ProtoWriter writer) {		
		if((object)((object)list).GetType() != (object)typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>), ((object)list).GetType());
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint item in list) {			
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
	/// <summary>
	/// Appends hinge joints from consecutive field-1 entries to the given or newly created list.
	/// All other fields are skipped.
	/// </summary>
	private static global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> Read(global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> list, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {						
			if(field == 1) {				
				if((object)list == null) {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>();
ProtoReader.NoteObject(newList, reader);
list = newList;
				}
				if((object)list == null) list = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>();
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> target = list;					
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
// The PersistentData reader creates the joint; the cast throws if a different type was stored at
// this position.
Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
target.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				continue;
			}						
			if((object)list == null) {
				global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>();
ProtoReader.NoteObject(newList, reader);
list = newList;
			}
			reader.SkipField();
		}
		// Ensures an empty list rather than null when the message has no fields.
		if((object)list == null) {
			global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint> newList = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>();
ProtoReader.NoteObject(newList, reader);
list = newList;
		}
		return list;
	}
	/// <summary>
	/// Writes the 2D hinge joint array in contract.Value, using the same encoding as the other
	/// array writers. The exact contract type is required, and a null Value writes nothing.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D[]> contract, global::ProtoBuf.ProtoWriter writer) {		
		if((object)((object)contract).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D[]>), ((object)contract).GetType());
		Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D[] values = contract.Value;		
		if(values == null) return;
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D item in values) {			
			// Null joints are skipped, so the array read back is shorter by the number of null
			// slots.
			if((object)item == null) continue;			
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}		
	}
}
