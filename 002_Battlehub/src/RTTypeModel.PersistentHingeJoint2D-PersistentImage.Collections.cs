/*
 * Converts arrays and lists of several persistent component types to and from protobuf-net
 * messages, as part of the RTTypeModel type model. Each collection is encoded as repeated field 1,
 * and each element is a length-delimited sub-message. The element bodies are written and read by
 * the shared Write and Read overloads for PersistentData, so these methods only handle the framing
 * around each element. The array readers and list readers add to whatever the target already
 * holds. The writers accept only the exact container type and throw on any subclass.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad;
public sealed partial class RTTypeModel : TypeModel {
	/// <summary>
	/// Reads a message whose field 1 entries each hold one hinge joint. The decoded elements are
	/// added after any elements already in contract.Value. The method never returns null: a
	/// contract is created if the caller passed none, even when the message is empty.
	/// </summary>
	private static PrimitiveContract<PersistentHingeJoint2D[]> Read(PrimitiveContract<PersistentHingeJoint2D[]> contract, ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (contract == null) {
					// The contract is created lazily, on the first header of any kind, and
					// registered with the reader through NoteObject before any element is read
					// into it.
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHingeJoint2D[]>()), reader);
				}
				PersistentHingeJoint2D[] array = contract.Value;
				PersistentHingeJoint2D[] array2;
				List<PersistentHingeJoint2D> list = new List<PersistentHingeJoint2D>();
				// Consecutive field 1 entries are gathered in one pass. TryReadFieldHeader
				// consumes the next header only if it is field 1 again. Otherwise the header is
				// left for the outer loop, so an interleaved unknown field starts a new pass.
				int fieldNumber = reader.FieldNumber;
				do {
					List<PersistentHingeJoint2D> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(reader);
					// A null target makes the PersistentData reader build a new element. The cast
					// assumes the sub-message decodes to a hinge joint; any other runtime type
					// throws InvalidCastException.
					PersistentHingeJoint2D item = (PersistentHingeJoint2D)(object)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(val, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// fieldNumber is reused here to hold the old array length. For example, if the old
				// array has 2 elements and 3 are read, the new array has length 5, with the old
				// elements at 0 and 1 and the new ones at 2 to 4.
				int num2 = (fieldNumber = ((array == null) ? 0 : array.Length));
				array2 = new PersistentHingeJoint2D[num2 + list.Count];
				if (fieldNumber != 0) {
					array.CopyTo((Array)array2, 0);
				}
				list.CopyTo(array2, fieldNumber);
				if ((object)(array2 = array2) != null) {
					contract.Value = array2;
				}
			} else {
				// An unknown field is skipped, but the contract is still created so that the
				// caller gets a non-null result.
				if (contract == null) {
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHingeJoint2D[]>()), reader);
				}
				reader.SkipField();
			}
		}
		// This covers an input with no fields at all: the result is an empty new contract.
		if (contract == null) {
			ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHingeJoint2D[]>()), reader);
		}
		return contract;
	}
	
	/// <summary>
	/// Writes each list element as a field 1 sub-message in list order. Unlike the array writers,
	/// this method does not check elements for null.
	/// </summary>
	private static void Write(List<PersistentHingeJoint2D> list, ProtoWriter writer) {
		// A null list fails here with NullReferenceException before any output is written. A
		// subclass of List makes ThrowUnexpectedSubtype throw.
		if (((object)list).GetType() != typeof(List<PersistentHingeJoint2D>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentHingeJoint2D>), ((object)list).GetType());
		}
		foreach (PersistentHingeJoint2D item in list) {
			// WireType.String is the length-delimited wire type. StartSubItem and EndSubItem
			// bracket the element so that its length prefix matches the bytes written by the
			// PersistentData writer.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken val = ProtoWriter.StartSubItem((object)item, writer);
			Write((PersistentData)item, writer);
			ProtoWriter.EndSubItem(val, writer);
		}
	}
	
	/// <summary>
	/// Reads field 1 sub-messages into the given list, appending to its current contents without
	/// clearing them. A null list is replaced by a new one, so the result is never null.
	/// </summary>
	private static List<PersistentHingeJoint2D> Read(List<PersistentHingeJoint2D> list, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (list == null) {
					ProtoReader.NoteObject((object)(list = new List<PersistentHingeJoint2D>()), reader);
				}
				reader.SkipField();
			} else {
				if (list == null) {
					ProtoReader.NoteObject((object)(list = new List<PersistentHingeJoint2D>()), reader);
				}
				if (list == null) {
					list = new List<PersistentHingeJoint2D>();
				}
				// Uses the same consecutive-entry loop as the array reader. Elements are added
				// directly to the list, so no merge copy is needed.
				int fieldNumber = reader.FieldNumber;
				do {
					List<PersistentHingeJoint2D> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(reader);
					PersistentHingeJoint2D item = (PersistentHingeJoint2D)(object)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(val, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (list == null) {
			ProtoReader.NoteObject((object)(list = new List<PersistentHingeJoint2D>()), reader);
		}
		return list;
	}
	
	/// <summary>
	/// Writes the non-null elements of contract.Value as field 1 sub-messages. If Value is null or
	/// empty, nothing is written.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentHorizontalLayoutGroup[]> contract, ProtoWriter writer) {
		if (((object)contract).GetType() != typeof(PrimitiveContract<PersistentHorizontalLayoutGroup[]>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentHorizontalLayoutGroup[]>), ((object)contract).GetType());
		}
		PersistentHorizontalLayoutGroup[] array = contract.Value;
		// A null array produces the same empty output as an empty array, so the two cannot be told
		// apart on reading.
		if (array == null) {
			return;
		}
		PersistentHorizontalLayoutGroup[] array2 = array;
		int num = 0;
		while (num < array2.Length) {
			PersistentHorizontalLayoutGroup val = array2[num];
			// Null slots are dropped rather than encoded. For example, [a, null, b] writes two
			// entries and reads back as a two-element array, so the positions after a null shift
			// down by one.
			if ((object)val != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken val2 = ProtoWriter.StartSubItem((object)val, writer);
				Write((PersistentData)val, writer);
				ProtoWriter.EndSubItem(val2, writer);
			}
			int num2 = num + 1;
			num = num2;
		}
	}
	
	/// <summary>
	/// Works like the hinge joint array reader, for horizontal layout groups. It merges new
	/// elements after the existing ones in contract.Value and always returns a contract.
	/// </summary>
	private static PrimitiveContract<PersistentHorizontalLayoutGroup[]> Read(PrimitiveContract<PersistentHorizontalLayoutGroup[]> contract, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (contract == null) {
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHorizontalLayoutGroup[]>()), reader);
				}
				PersistentHorizontalLayoutGroup[] array = contract.Value;
				PersistentHorizontalLayoutGroup[] array2;
				List<PersistentHorizontalLayoutGroup> list = new List<PersistentHorizontalLayoutGroup>();
				int fieldNumber = reader.FieldNumber;
				do {
					List<PersistentHorizontalLayoutGroup> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(reader);
					PersistentHorizontalLayoutGroup item = (PersistentHorizontalLayoutGroup)(object)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(val, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// The old length becomes the offset at which the new elements are copied. With no
				// existing array, the offset is 0 and the result holds only the elements just
				// read.
				int num2 = (fieldNumber = ((array == null) ? 0 : array.Length));
				array2 = new PersistentHorizontalLayoutGroup[num2 + list.Count];
				if (fieldNumber != 0) {
					array.CopyTo((Array)array2, 0);
				}
				list.CopyTo(array2, fieldNumber);
				if ((object)(array2 = array2) != null) {
					contract.Value = array2;
				}
			} else {
				if (contract == null) {
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHorizontalLayoutGroup[]>()), reader);
				}
				reader.SkipField();
			}
		}
		if (contract == null) {
			ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHorizontalLayoutGroup[]>()), reader);
		}
		return contract;
	}
	
	/// <summary>
	/// Horizontal layout group list writer. It throws on a null or subclassed list, and it writes
	/// every element, nulls included, as field 1.
	/// </summary>
	private static void Write(List<PersistentHorizontalLayoutGroup> list, ProtoWriter writer) {
		if (((object)list).GetType() != typeof(List<PersistentHorizontalLayoutGroup>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentHorizontalLayoutGroup>), ((object)list).GetType());
		}
		foreach (PersistentHorizontalLayoutGroup item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken val = ProtoWriter.StartSubItem((object)item, writer);
			Write((PersistentData)item, writer);
			ProtoWriter.EndSubItem(val, writer);
		}
	}
	
	/// <summary>
	/// Appends to the given list, or to a new one, and skips every field except field 1.
	/// </summary>
	private static List<PersistentHorizontalLayoutGroup> Read(List<PersistentHorizontalLayoutGroup> list, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (list == null) {
					ProtoReader.NoteObject((object)(list = new List<PersistentHorizontalLayoutGroup>()), reader);
				}
				reader.SkipField();
			} else {
				if (list == null) {
					ProtoReader.NoteObject((object)(list = new List<PersistentHorizontalLayoutGroup>()), reader);
				}
				if (list == null) {
					list = new List<PersistentHorizontalLayoutGroup>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					List<PersistentHorizontalLayoutGroup> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(reader);
					PersistentHorizontalLayoutGroup item = (PersistentHorizontalLayoutGroup)(object)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(val, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (list == null) {
			ProtoReader.NoteObject((object)(list = new List<PersistentHorizontalLayoutGroup>()), reader);
		}
		return list;
	}
	
	/// <summary>
	/// Array writer for the horizontal-or-vertical layout group type. It skips null elements and
	/// writes nothing for a null Value.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]> contract, ProtoWriter writer) {
		if (((object)contract).GetType() != typeof(PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]>), ((object)contract).GetType());
		}
		PersistentHorizontalOrVerticalLayoutGroup[] array = contract.Value;
		if (array == null) {
			return;
		}
		PersistentHorizontalOrVerticalLayoutGroup[] array2 = array;
		int num = 0;
		while (num < array2.Length) {
			PersistentHorizontalOrVerticalLayoutGroup val = array2[num];
			if ((object)val != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken val2 = ProtoWriter.StartSubItem((object)val, writer);
				Write((PersistentData)val, writer);
				ProtoWriter.EndSubItem(val2, writer);
			}
			int num2 = num + 1;
			num = num2;
		}
	}
	
	/// <summary>
	/// Array reader for the same type. The elements from all field 1 runs are appended after the
	/// existing contents of contract.Value.
	/// </summary>
	private static PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]> Read(PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]> contract, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (contract == null) {
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]>()), reader);
				}
				PersistentHorizontalOrVerticalLayoutGroup[] array = contract.Value;
				PersistentHorizontalOrVerticalLayoutGroup[] array2;
				List<PersistentHorizontalOrVerticalLayoutGroup> list = new List<PersistentHorizontalOrVerticalLayoutGroup>();
				int fieldNumber = reader.FieldNumber;
				do {
					List<PersistentHorizontalOrVerticalLayoutGroup> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(reader);
					PersistentHorizontalOrVerticalLayoutGroup item = (PersistentHorizontalOrVerticalLayoutGroup)(object)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(val, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// The merge is repeated for each run of field 1 entries that another field
				// interrupts, so the array grows run by run in the order the runs arrive.
				int num2 = (fieldNumber = ((array == null) ? 0 : array.Length));
				array2 = new PersistentHorizontalOrVerticalLayoutGroup[num2 + list.Count];
				if (fieldNumber != 0) {
					array.CopyTo((Array)array2, 0);
				}
				list.CopyTo(array2, fieldNumber);
				if ((object)(array2 = array2) != null) {
					contract.Value = array2;
				}
			} else {
				if (contract == null) {
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]>()), reader);
				}
				reader.SkipField();
			}
		}
		if (contract == null) {
			ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentHorizontalOrVerticalLayoutGroup[]>()), reader);
		}
		return contract;
	}
	
	/// <summary>
	/// Writes every list element in order as a field 1 sub-message, after the exact-type check.
	/// </summary>
	private static void Write(List<PersistentHorizontalOrVerticalLayoutGroup> list, ProtoWriter writer) {
		if (((object)list).GetType() != typeof(List<PersistentHorizontalOrVerticalLayoutGroup>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentHorizontalOrVerticalLayoutGroup>), ((object)list).GetType());
		}
		foreach (PersistentHorizontalOrVerticalLayoutGroup item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken val = ProtoWriter.StartSubItem((object)item, writer);
			Write((PersistentData)item, writer);
			ProtoWriter.EndSubItem(val, writer);
		}
	}
	
	/// <summary>
	/// List reader for the same type. Existing list contents are kept, and the new elements follow
	/// them.
	/// </summary>
	private static List<PersistentHorizontalOrVerticalLayoutGroup> Read(List<PersistentHorizontalOrVerticalLayoutGroup> list, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (list == null) {
					ProtoReader.NoteObject((object)(list = new List<PersistentHorizontalOrVerticalLayoutGroup>()), reader);
				}
				reader.SkipField();
			} else {
				if (list == null) {
					ProtoReader.NoteObject((object)(list = new List<PersistentHorizontalOrVerticalLayoutGroup>()), reader);
				}
				if (list == null) {
					list = new List<PersistentHorizontalOrVerticalLayoutGroup>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					List<PersistentHorizontalOrVerticalLayoutGroup> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(reader);
					PersistentHorizontalOrVerticalLayoutGroup item = (PersistentHorizontalOrVerticalLayoutGroup)(object)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(val, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (list == null) {
			ProtoReader.NoteObject((object)(list = new List<PersistentHorizontalOrVerticalLayoutGroup>()), reader);
		}
		return list;
	}
	
	/// <summary>
	/// Image array writer. It emits one field 1 sub-message per non-null element and no output for
	/// a null array.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentImage[]> contract, ProtoWriter writer) {
		if (((object)contract).GetType() != typeof(PrimitiveContract<PersistentImage[]>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentImage[]>), ((object)contract).GetType());
		}
		PersistentImage[] array = contract.Value;
		if (array == null) {
			return;
		}
		PersistentImage[] array2 = array;
		int num = 0;
		while (num < array2.Length) {
			PersistentImage val = array2[num];
			if ((object)val != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken val2 = ProtoWriter.StartSubItem((object)val, writer);
				Write((PersistentData)val, writer);
				ProtoWriter.EndSubItem(val2, writer);
			}
			int num2 = num + 1;
			num = num2;
		}
	}
	
	/// <summary>
	/// Image array reader. It returns a contract whose Value is the old array followed by the newly
	/// read images.
	/// </summary>
	private static PrimitiveContract<PersistentImage[]> Read(PrimitiveContract<PersistentImage[]> contract, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (contract == null) {
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentImage[]>()), reader);
				}
				PersistentImage[] array = contract.Value;
				PersistentImage[] array2;
				List<PersistentImage> list = new List<PersistentImage>();
				int fieldNumber = reader.FieldNumber;
				do {
					List<PersistentImage> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(reader);
					PersistentImage item = (PersistentImage)(object)Read((PersistentData)null, reader);
					ProtoReader.EndSubItem(val, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// For example, with no previous Value and four images read, a length-4 array is
				// allocated and the copy starts at index 0.
				int num2 = (fieldNumber = ((array == null) ? 0 : array.Length));
				array2 = new PersistentImage[num2 + list.Count];
				if (fieldNumber != 0) {
					array.CopyTo((Array)array2, 0);
				}
				list.CopyTo(array2, fieldNumber);
				if ((object)(array2 = array2) != null) {
					contract.Value = array2;
				}
			} else {
				if (contract == null) {
					ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentImage[]>()), reader);
				}
				reader.SkipField();
			}
		}
		if (contract == null) {
			ProtoReader.NoteObject((object)(contract = new PrimitiveContract<PersistentImage[]>()), reader);
		}
		return contract;
	}
	
	/// <summary>
	/// Image list writer. Element order on the wire follows list order, which the list reader keeps
	/// when it appends.
	/// </summary>
	private static void Write(List<PersistentImage> list, ProtoWriter writer) {
		if (((object)list).GetType() != typeof(List<PersistentImage>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentImage>), ((object)list).GetType());
		}
		foreach (PersistentImage item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken val = ProtoWriter.StartSubItem((object)item, writer);
			Write((PersistentData)item, writer);
			ProtoWriter.EndSubItem(val, writer);
		}
	}
}
