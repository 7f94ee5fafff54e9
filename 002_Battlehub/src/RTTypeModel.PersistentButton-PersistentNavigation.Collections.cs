/*
 * Encodes and decodes collections of persistent UI objects for the RTTypeModel protobuf-net type
 * model. Every collection is written as a repeated field 1, and each element is a length-delimited
 * sub-message whose body comes from the PersistentData overloads of Write and Read. List overloads
 * write every element and, when reading, append to the list they are given or to a new one.
 * PrimitiveContract overloads wrap an array: they skip null elements when writing and grow the
 * array by concatenation when reading. Each Read registers any collection it creates with the
 * reader through NoteObject, and it returns a non-null result even when the input holds no fields.
 */
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using RTSL = Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes each list element as its own field-1 sub-message, in list order. An empty list writes
    /// no bytes, and Read turns that back into an empty list.
    /// </summary>
    static void Write(List<PersistentButton> obj, ProtoWriter writer)
    {
    	// The comparison is on the exact type, so a subclass of List<PersistentButton> goes to
    	// ThrowUnexpectedSubtype instead of being written as the base list.
    	if(obj.GetType()!=typeof(List<PersistentButton>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentButton>), obj.GetType());
    	}
    	foreach (PersistentButton item in obj) {
    		// WireType.String is protobuf's length-delimited wire type. StartSubItem and
    		// EndSubItem bracket the element so that its length prefix covers exactly the bytes
    		// the inner Write emits.
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		// The cast selects the PersistentData overload of Write, so the element's own contents
    		// are written instead of this list overload being called again.
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }

    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0 at the end of the current message. Items
    /// go into the list passed in, so a non-null obj is added to, not replaced. For example, a list
    /// already holding 2 buttons ends with 2 + n entries after n elements are read.
    /// </summary>
    static List<PersistentButton> Read(List<PersistentButton> obj, ProtoReader reader)
    {
    	int num;
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		// Any field number other than 1 is skipped. The list is still created first, so the
    		// result is registered and non-null even if only unknown fields arrive.
    		if (num != 1) {
    			if (obj == null) {
    				List<PersistentButton> list4;
    				// NoteObject records the new list with the reader before any of its contents
    				// are read, which protobuf-net relies on for object reference tracking.
    				ProtoReader.NoteObject((object) (list4 = new List<PersistentButton>()), reader);
    				obj = list4;
    			}
    			reader.SkipField();
    			continue;
    		}
    		if (obj == null) {
    			List<PersistentButton> list2;
    			ProtoReader.NoteObject((object) (list2 = new List<PersistentButton>()), reader);
    			obj = list2;
    		}
    		if (obj == null) {
    			obj = new List<PersistentButton>();
    		}
    		// Keeping the field number lets the inner loop consume a run of consecutive
    		// same-numbered elements without returning to the outer header loop.
    		int field = reader.FieldNumber;
    		do {
    			List<PersistentButton> list = obj;
    			SubItemToken token = ProtoReader.StartSubItem(reader);
    			// Passing a typed null selects the PersistentData overload of Read and asks it for
    			// a fresh instance. The result is cast to PersistentButton, so a non-null object
    			// of another type throws InvalidCastException here.
    			PersistentButton item = (PersistentButton) (object) Read((RTSL.PersistentData) null, reader);
    			// EndSubItem must follow the inner Read so that the reader is back at the list's
    			// level before TryReadFieldHeader looks at the next header.
    			ProtoReader.EndSubItem(token, reader);
    			list.Add(item);
    		}
    		while (reader.TryReadFieldHeader(field));
    	}
    	// Reached only when the outer loop never ran: the stream held no fields, so an empty list
    	// is created and noted, and the caller gets an empty list instead of null.
    	if (obj == null) {
    		List<PersistentButton> list3;
    		ProtoReader.NoteObject((object) (list3 = new List<PersistentButton>()), reader);
    		obj = list3;
    	}
    	return obj;
    }

    /// <summary>
    /// Writes the wrapped array's elements as repeated field-1 sub-messages. A null Value writes
    /// nothing, and null elements are skipped, so [a, null, b] is stored as two entries and reads
    /// back as [a, b].
    /// </summary>
    static void Write(RTSL.PrimitiveContract<PersistentDropdown[]> obj, ProtoWriter writer)
    {
    	// This is the same exact-type guard as in the list overloads: a subclass of this
    	// PrimitiveContract throws instead of being written.
    	if(obj.GetType()!=typeof(RTSL.PrimitiveContract<PersistentDropdown[]>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(RTSL.PrimitiveContract<PersistentDropdown[]>), obj.GetType());
    	}
    	PersistentDropdown[] value = obj.Value;
    	if (value == null) {
    		return;
    	}
    	PersistentDropdown[] array = value;
    	foreach (PersistentDropdown item in array) {
    		// Dropping nulls means StartSubItem never receives a null element. However, positions
    		// after a null shift down by one when the array is read back.
    		if (item == null) {
    			continue;
    		}
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }

    /// <summary>
    /// Fills obj.Value from runs of field 1. Other fields are skipped once a contract exists, and
    /// nothing read is ever merged into a list directly.
    /// </summary>
    static RTSL.PrimitiveContract<PersistentDropdown[]> Read(RTSL.PrimitiveContract<PersistentDropdown[]> obj, ProtoReader reader)
    {
    	int num;
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		if (num != 1) {
    			if (obj == null) {
    				RTSL.PrimitiveContract<PersistentDropdown[]> contract4;
    				ProtoReader.NoteObject((object) (contract4 = new RTSL.PrimitiveContract<PersistentDropdown[]>()), reader);
    				obj = contract4;
    			}
    			reader.SkipField();
    			continue;
    		}
    		if (obj == null) {
    			RTSL.PrimitiveContract<PersistentDropdown[]> contract2;
    			ProtoReader.NoteObject((object) (contract2 = new RTSL.PrimitiveContract<PersistentDropdown[]>()), reader);
    			obj = contract2;
    		}
    		// The current array is captured first because each run of elements is appended to it
    		// rather than replacing it.
    		PersistentDropdown[] value = obj.Value;
    		// Elements are buffered in a list because the length of the run is unknown until
    		// TryReadFieldHeader finds a different header.
    		List<PersistentDropdown> list = new List<PersistentDropdown>();
    		int field = reader.FieldNumber;
    		do {
    			List<PersistentDropdown> list2 = list;
    			SubItemToken token = ProtoReader.StartSubItem(reader);
    			PersistentDropdown item = (PersistentDropdown) (object) Read((RTSL.PersistentData) null, reader);
    			ProtoReader.EndSubItem(token, reader);
    			list2.Add(item);
    		}
    		while (reader.TryReadFieldHeader(field));
    		// A null Value counts as length 0. With an existing Value of length 2 and a run of 3
    		// elements, value2 has length 5: the old items sit at indexes 0 to 1 and the new ones
    		// at 2 to 4.
    		int length = value == null ? 0 : value.Length;
    		PersistentDropdown[] value2 = new PersistentDropdown[length + list.Count];
    		if (length != 0) {
    			value.CopyTo(value2, 0);
    		}
    		list.CopyTo(value2, length);
    		if (value2 != null) {
    			obj.Value = value2;
    		}
    		// Runs separated by other fields each append again, so runs of 2 and 3 elements yield
    		// an array of 5.
    		continue;
    	}
    	// With no fields at all, a new contract is created and noted without Value ever being
    	// assigned here.
    	if (obj == null) {
    		RTSL.PrimitiveContract<PersistentDropdown[]> contract3;
    		ProtoReader.NoteObject((object) (contract3 = new RTSL.PrimitiveContract<PersistentDropdown[]>()), reader);
    		obj = contract3;
    	}
    	return obj;
    }

    /// <summary>
    /// Unlike the array overload for the same element type, this writer does not filter null
    /// entries. Each element is passed to StartSubItem exactly as stored.
    /// </summary>
    static void Write(List<PersistentDropdown> obj, ProtoWriter writer)
    {
    	if(obj.GetType()!=typeof(List<PersistentDropdown>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentDropdown>), obj.GetType());
    	}
    	foreach (PersistentDropdown item in obj) {
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }

    /// <summary>
    /// Behaves like the button list reader, but for dropdowns: it appends to obj when obj is given
    /// and otherwise builds, notes and returns a new list.
    /// </summary>
    static List<PersistentDropdown> Read(List<PersistentDropdown> obj, ProtoReader reader)
    {
    	int num;
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		if (num != 1) {
    			if (obj == null) {
    				List<PersistentDropdown> list4;
    				ProtoReader.NoteObject((object) (list4 = new List<PersistentDropdown>()), reader);
    				obj = list4;
    			}
    			reader.SkipField();
    			continue;
    		}
    		if (obj == null) {
    			List<PersistentDropdown> list2;
    			ProtoReader.NoteObject((object) (list2 = new List<PersistentDropdown>()), reader);
    			obj = list2;
    		}
    		if (obj == null) {
    			obj = new List<PersistentDropdown>();
    		}
    		int field = reader.FieldNumber;
    		do {
    			List<PersistentDropdown> list = obj;
    			SubItemToken token = ProtoReader.StartSubItem(reader);
    			// The object read is cast to PersistentDropdown, so an element of another concrete
    			// type fails here, not later in the list.
    			PersistentDropdown item = (PersistentDropdown) (object) Read((RTSL.PersistentData) null, reader);
    			ProtoReader.EndSubItem(token, reader);
    			list.Add(item);
    		}
    		while (reader.TryReadFieldHeader(field));
    	}
    	if (obj == null) {
    		List<PersistentDropdown> list3;
    		ProtoReader.NoteObject((object) (list3 = new List<PersistentDropdown>()), reader);
    		obj = list3;
    	}
    	return obj;
    }

    /// <summary>
    /// This is the input-field counterpart of the dropdown array writer. Null Value or null
    /// elements produce no output, so an array made only of nulls is written as zero fields.
    /// </summary>
    static void Write(RTSL.PrimitiveContract<PersistentInputField[]> obj, ProtoWriter writer)
    {
    	if(obj.GetType()!=typeof(RTSL.PrimitiveContract<PersistentInputField[]>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(RTSL.PrimitiveContract<PersistentInputField[]>), obj.GetType());
    	}
    	PersistentInputField[] value = obj.Value;
    	if (value == null) {
    		return;
    	}
    	PersistentInputField[] array = value;
    	foreach (PersistentInputField item in array) {
    		if (item == null) {
    			continue;
    		}
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }

    /// <summary>
    /// Reads input-field elements into the contract's array, concatenating each run of field 1 onto
    /// whatever Value already holds.
    /// </summary>
    static RTSL.PrimitiveContract<PersistentInputField[]> Read(RTSL.PrimitiveContract<PersistentInputField[]> obj, ProtoReader reader)
    {
    	int num;
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		if (num != 1) {
    			if (obj == null) {
    				RTSL.PrimitiveContract<PersistentInputField[]> contract4;
    				ProtoReader.NoteObject((object) (contract4 = new RTSL.PrimitiveContract<PersistentInputField[]>()), reader);
    				obj = contract4;
    			}
    			reader.SkipField();
    			continue;
    		}
    		if (obj == null) {
    			RTSL.PrimitiveContract<PersistentInputField[]> contract2;
    			ProtoReader.NoteObject((object) (contract2 = new RTSL.PrimitiveContract<PersistentInputField[]>()), reader);
    			obj = contract2;
    		}
    		PersistentInputField[] value = obj.Value;
    		List<PersistentInputField> list = new List<PersistentInputField>();
    		int field = reader.FieldNumber;
    		do {
    			List<PersistentInputField> list2 = list;
    			SubItemToken token = ProtoReader.StartSubItem(reader);
    			PersistentInputField item = (PersistentInputField) (object) Read((RTSL.PersistentData) null, reader);
    			ProtoReader.EndSubItem(token, reader);
    			list2.Add(item);
    		}
    		while (reader.TryReadFieldHeader(field));
    		// When Value is null, length is 0 and the copy of old items is skipped. A run of 4
    		// elements then yields a fresh array of exactly 4, with the items in stream order.
    		int length = value == null ? 0 : value.Length;
    		PersistentInputField[] value2 = new PersistentInputField[length + list.Count];
    		if (length != 0) {
    			value.CopyTo(value2, 0);
    		}
    		list.CopyTo(value2, length);
    		if (value2 != null) {
    			obj.Value = value2;
    		}
    		continue;
    	}
    	if (obj == null) {
    		RTSL.PrimitiveContract<PersistentInputField[]> contract3;
    		ProtoReader.NoteObject((object) (contract3 = new RTSL.PrimitiveContract<PersistentInputField[]>()), reader);
    		obj = contract3;
    	}
    	return obj;
    }

    /// <summary>
    /// Writes every input field in the list as a field-1 sub-message. The exact-type guard runs
    /// before any bytes are produced, so a rejected list leaves the writer untouched.
    /// </summary>
    static void Write(List<PersistentInputField> obj, ProtoWriter writer)
    {
    	if(obj.GetType()!=typeof(List<PersistentInputField>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentInputField>), obj.GetType());
    	}
    	foreach (PersistentInputField item in obj) {
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }

    /// <summary>
    /// Appends each decoded input field to obj, or to a list created and noted on the first header
    /// seen. This includes the case where the first header is an unknown field that is only
    /// skipped.
    /// </summary>
    static List<PersistentInputField> Read(List<PersistentInputField> obj, ProtoReader reader)
    {
    	int num;
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		if (num != 1) {
    			if (obj == null) {
    				List<PersistentInputField> list4;
    				ProtoReader.NoteObject((object) (list4 = new List<PersistentInputField>()), reader);
    				obj = list4;
    			}
    			reader.SkipField();
    			continue;
    		}
    		if (obj == null) {
    			List<PersistentInputField> list2;
    			ProtoReader.NoteObject((object) (list2 = new List<PersistentInputField>()), reader);
    			obj = list2;
    		}
    		if (obj == null) {
    			obj = new List<PersistentInputField>();
    		}
    		int field = reader.FieldNumber;
    		do {
    			List<PersistentInputField> list = obj;
    			SubItemToken token = ProtoReader.StartSubItem(reader);
    			// Each element is produced by the PersistentData reader and then narrowed to
    			// PersistentInputField before it is added.
    			PersistentInputField item = (PersistentInputField) (object) Read((RTSL.PersistentData) null, reader);
    			ProtoReader.EndSubItem(token, reader);
    			list.Add(item);
    		}
    		while (reader.TryReadFieldHeader(field));
    	}
    	if (obj == null) {
    		List<PersistentInputField> list3;
    		ProtoReader.NoteObject((object) (list3 = new List<PersistentInputField>()), reader);
    		obj = list3;
    	}
    	return obj;
    }

    /// <summary>
    /// This is the maskable-graphic array writer. Element order in the stream follows array order
    /// with nulls removed, which is the order the matching Read rebuilds.
    /// </summary>
    static void Write(RTSL.PrimitiveContract<PersistentMaskableGraphic[]> obj, ProtoWriter writer)
    {
    	if(obj.GetType()!=typeof(RTSL.PrimitiveContract<PersistentMaskableGraphic[]>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(RTSL.PrimitiveContract<PersistentMaskableGraphic[]>), obj.GetType());
    	}
    	PersistentMaskableGraphic[] value = obj.Value;
    	if (value == null) {
    		return;
    	}
    	PersistentMaskableGraphic[] array = value;
    	foreach (PersistentMaskableGraphic item in array) {
    		if (item == null) {
    			continue;
    		}
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }

    /// <summary>
    /// Reads maskable graphics into the contract, growing Value by one concatenation per run of
    /// consecutive field-1 headers.
    /// </summary>
    static RTSL.PrimitiveContract<PersistentMaskableGraphic[]> Read(RTSL.PrimitiveContract<PersistentMaskableGraphic[]> obj, ProtoReader reader)
    {
    	int num;
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		if (num != 1) {
    			if (obj == null) {
    				RTSL.PrimitiveContract<PersistentMaskableGraphic[]> contract4;
    				ProtoReader.NoteObject((object) (contract4 = new RTSL.PrimitiveContract<PersistentMaskableGraphic[]>()), reader);
    				obj = contract4;
    			}
    			reader.SkipField();
    			continue;
    		}
    		if (obj == null) {
    			RTSL.PrimitiveContract<PersistentMaskableGraphic[]> contract2;
    			ProtoReader.NoteObject((object) (contract2 = new RTSL.PrimitiveContract<PersistentMaskableGraphic[]>()), reader);
    			obj = contract2;
    		}
    		PersistentMaskableGraphic[] value = obj.Value;
    		List<PersistentMaskableGraphic> list = new List<PersistentMaskableGraphic>();
    		int field = reader.FieldNumber;
    		do {
    			List<PersistentMaskableGraphic> list2 = list;
    			SubItemToken token = ProtoReader.StartSubItem(reader);
    			PersistentMaskableGraphic item = (PersistentMaskableGraphic) (object) Read((RTSL.PersistentData) null, reader);
    			ProtoReader.EndSubItem(token, reader);
    			list2.Add(item);
    		}
    		while (reader.TryReadFieldHeader(field));
    		// For example, Value of length 1 plus a run of 2 gives value2 of length 3. The old
    		// element is copied to index 0 and list.CopyTo places the new ones at 1 and 2.
    		int length = value == null ? 0 : value.Length;
    		PersistentMaskableGraphic[] value2 = new PersistentMaskableGraphic[length + list.Count];
    		if (length != 0) {
    			value.CopyTo(value2, 0);
    		}
    		list.CopyTo(value2, length);
    		if (value2 != null) {
    			obj.Value = value2;
    		}
    		continue;
    	}
    	if (obj == null) {
    		RTSL.PrimitiveContract<PersistentMaskableGraphic[]> contract3;
    		ProtoReader.NoteObject((object) (contract3 = new RTSL.PrimitiveContract<PersistentMaskableGraphic[]>()), reader);
    		obj = contract3;
    	}
    	return obj;
    }

    /// <summary>
    /// Writes the maskable-graphic list in order. An empty list writes nothing and reads back as an
    /// empty list, not null.
    /// </summary>
    static void Write(List<PersistentMaskableGraphic> obj, ProtoWriter writer)
    {
    	if(obj.GetType()!=typeof(List<PersistentMaskableGraphic>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentMaskableGraphic>), obj.GetType());
    	}
    	foreach (PersistentMaskableGraphic item in obj) {
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }

    /// <summary>
    /// Follows the same decoding steps as the other list readers. Field 1 elements are appended,
    /// other fields are skipped, and the returned list is never null.
    /// </summary>
    static List<PersistentMaskableGraphic> Read(List<PersistentMaskableGraphic> obj, ProtoReader reader)
    {
    	int num;
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		if (num != 1) {
    			if (obj == null) {
    				List<PersistentMaskableGraphic> list4;
    				ProtoReader.NoteObject((object) (list4 = new List<PersistentMaskableGraphic>()), reader);
    				obj = list4;
    			}
    			reader.SkipField();
    			continue;
    		}
    		if (obj == null) {
    			List<PersistentMaskableGraphic> list2;
    			ProtoReader.NoteObject((object) (list2 = new List<PersistentMaskableGraphic>()), reader);
    			obj = list2;
    		}
    		if (obj == null) {
    			obj = new List<PersistentMaskableGraphic>();
    		}
    		int field = reader.FieldNumber;
    		do {
    			List<PersistentMaskableGraphic> list = obj;
    			SubItemToken token = ProtoReader.StartSubItem(reader);
    			PersistentMaskableGraphic item = (PersistentMaskableGraphic) (object) Read((RTSL.PersistentData) null, reader);
    			ProtoReader.EndSubItem(token, reader);
    			list.Add(item);
    		}
    		while (reader.TryReadFieldHeader(field));
    	}
    	// An input with no fields still yields a registered empty list.
    	if (obj == null) {
    		List<PersistentMaskableGraphic> list3;
    		ProtoReader.NoteObject((object) (list3 = new List<PersistentMaskableGraphic>()), reader);
    		obj = list3;
    	}
    	return obj;
    }

    /// <summary>
    /// This is the navigation array writer. It follows the same rules as the other array writers:
    /// exact contract type, nothing written for a null Value, and null elements left out.
    /// </summary>
    static void Write(RTSL.PrimitiveContract<PersistentNavigation[]> obj, ProtoWriter writer)
    {
    	if(obj.GetType()!=typeof(RTSL.PrimitiveContract<PersistentNavigation[]>)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(RTSL.PrimitiveContract<PersistentNavigation[]>), obj.GetType());
    	}
    	PersistentNavigation[] value = obj.Value;
    	// A null array and an empty array both produce no fields, so the two cannot be told apart
    	// in the encoded output.
    	if (value == null) {
    		return;
    	}
    	PersistentNavigation[] array = value;
    	foreach (PersistentNavigation item in array) {
    		if (item == null) {
    			continue;
    		}
    		// Each non-null navigation element becomes one length-delimited field-1 entry, with
    		// its body written by the PersistentData overload between StartSubItem and EndSubItem.
    		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    		SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
    		Write((RTSL.PersistentData) item, writer);
    		ProtoWriter.EndSubItem(token, writer);
    	}
    }
}
