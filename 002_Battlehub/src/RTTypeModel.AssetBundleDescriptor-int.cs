/*
 * Serializes and deserializes project data with protobuf-net by hand, as static Write/Read pairs
 * on the partial RTTypeModel. The pairs cover arrays of AssetBundleDescriptor and ProjectItem
 * wrapped in PrimitiveContract, lists of those two types, ProjectItem itself, and lists of bool,
 * char, byte, short and int. Each Write checks the exact runtime type, then emits every element as
 * a repeated field 1, nesting messages through StartSubItem/EndSubItem. Each Read loops over field
 * headers until the reader returns 0, creates its target lazily, and registers it with NoteObject
 * before filling it. Unknown fields are skipped, and an empty stream still yields a new empty
 * object, never null.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Only non-null array elements are emitted, so an array [a, null, b] reads back through the
	/// matching Read as [a, b], with length 2.
	/// </summary>
	private static void Write(PrimitiveContract<AssetBundleDescriptor[]> value, ProtoWriter dest)
	{
		// The comparison is exact, so a derived PrimitiveContract goes to ThrowUnexpectedSubtype
		// rather than being written with this layout.
		if (value.GetType() != typeof(PrimitiveContract<AssetBundleDescriptor[]>))
		{
			ThrowUnexpectedSubtype(typeof(PrimitiveContract<AssetBundleDescriptor[]>), value.GetType());
		}
		AssetBundleDescriptor[] value2 = value.Value;
		if (value2 != null)
		{
			AssetBundleDescriptor[] array = value2;
			foreach (AssetBundleDescriptor assetBundleDescriptor in array)
			{
				if (assetBundleDescriptor != null)
				{
					// Each element gets its own field-1 header with wire type String, so the array
					// is a repeated, length-delimited field rather than a packed block.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem and EndSubItem must stay paired around the nested Write,
					// because together they produce the length prefix of the embedded message.
					SubItemToken token = ProtoWriter.StartSubItem(assetBundleDescriptor, dest);
					Write(assetBundleDescriptor, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}

	/// <summary>
	/// Every run of field 1 values is gathered into a temporary list and then appended after
	/// whatever array value.Value already holds, so repeated runs and merges into an existing
	/// contract accumulate.
	/// </summary>
	private static PrimitiveContract<AssetBundleDescriptor[]> Read(PrimitiveContract<AssetBundleDescriptor[]> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new PrimitiveContract<AssetBundleDescriptor[]>();
					// The new contract is registered with the reader before any element is read,
					// so reference tracking can resolve it while it is still being filled.
					ProtoReader.NoteObject(value, source);
				}
				AssetBundleDescriptor[] value2 = value.Value;
				AssetBundleDescriptor[] array;
				List<AssetBundleDescriptor> list = new List<AssetBundleDescriptor>();
				// The field number is remembered so the do/while keeps consuming consecutive
				// headers; TryReadFieldHeader only advances when the next header carries that same
				// number.
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<AssetBundleDescriptor> obj = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the element Read build a new AssetBundleDescriptor for
					// every entry instead of merging into an existing one.
					AssetBundleDescriptor item = Read((AssetBundleDescriptor)null, source);
					ProtoReader.EndSubItem(token, source);
					obj.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				AssetBundleDescriptor[] array2 = value2;
				int num = ((array2 != null) ? array2.Length : 0);
				// The variable is reused to hold the old array length, which is also the offset
				// where the new items start. For example, an old length of 2 plus 3 read items
				// gives a 5-slot array, with the new items at indexes 2 to 4.
				fieldNumber2 = num;
				array = new AssetBundleDescriptor[num + list.Count];
				// Copying only on a nonzero length also means a null old array is never
				// dereferenced.
				if (fieldNumber2 != 0)
				{
					value2.CopyTo(array, 0);
				}
				list.CopyTo(array, fieldNumber2);
				value2 = array;
				if (value2 != null)
				{
					value.Value = value2;
				}
				continue;
			}
			// An unknown field still forces the contract into existence, so the result is not null
			// even when only skipped fields arrive.
			if (value == null)
			{
				value = new PrimitiveContract<AssetBundleDescriptor[]>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		// With no fields at all, a new empty contract is still created and registered, so callers
		// never receive null.
		if (value == null)
		{
			value = new PrimitiveContract<AssetBundleDescriptor[]>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes every list item as a length-delimited field 1, the same wire shape as the array form,
	/// so either can be read as the other.
	/// </summary>
	private static void Write(List<AssetBundleDescriptor> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<AssetBundleDescriptor>))
		{
			ThrowUnexpectedSubtype(typeof(List<AssetBundleDescriptor>), value.GetType());
		}
		foreach (AssetBundleDescriptor item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Items are appended to the list that is passed in, so reading into an existing list merges
	/// rather than replaces.
	/// </summary>
	private static List<AssetBundleDescriptor> Read(List<AssetBundleDescriptor> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new List<AssetBundleDescriptor>();
					ProtoReader.NoteObject(value, source);
				}
				if (value == null)
				{
					value = new List<AssetBundleDescriptor>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<AssetBundleDescriptor> obj = value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					AssetBundleDescriptor item = Read((AssetBundleDescriptor)null, source);
					ProtoReader.EndSubItem(token, source);
					obj.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			if (value == null)
			{
				value = new List<AssetBundleDescriptor>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new List<AssetBundleDescriptor>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Fields are numbered 1 for Children, 2 for Internal_Data, 3 for Internal_Meta and 4 for
	/// Parent. Null members are simply omitted.
	/// </summary>
	private static void Write(ProjectItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(ProjectItem))
		{
			ThrowUnexpectedSubtype(typeof(ProjectItem), value.GetType());
		}
		List<ProjectItem> children = value.Children;
		if (children != null)
		{
			List<ProjectItem> list = children;
			foreach (ProjectItem item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// Each child is written through this same method, so the hierarchy below the item
				// is emitted recursively as nested messages.
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProjectItemData internal_Data = value.Internal_Data;
		if (internal_Data != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(internal_Data, dest);
			Write(internal_Data, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		ProjectItemMeta internal_Meta = value.Internal_Meta;
		if (internal_Meta != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token3 = ProtoWriter.StartSubItem(internal_Meta, dest);
			Write(internal_Meta, dest);
			ProtoWriter.EndSubItem(token3, dest);
		}
		ProjectItem parent = value.Parent;
		if (parent != null)
		{
			// Parent is written through WriteNetObject with AsReference instead of as a plain
			// nested message. Read passes the same 884 and options to ReadNetObject, and the two
			// calls must stay matched.
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			BclHelpers.WriteNetObject(parent, dest, 884, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
	}

	/// <summary>
	/// Each case creates the item lazily and registers it with NoteObject before reading its
	/// payload, so that field 4 references can resolve to objects already noted.
	/// </summary>
	private static ProjectItem Read(ProjectItem value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new ProjectItem();
					ProtoReader.NoteObject(value, source);
				}
				// An existing Children list is extended in place. A new list is created only when
				// Children was null.
				List<ProjectItem> list = value.Children;
				List<ProjectItem> obj = list;
				if (list == null)
				{
					list = new List<ProjectItem>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<ProjectItem> obj2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProjectItem item = Read((ProjectItem)null, source);
					ProtoReader.EndSubItem(token, source);
					obj2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				// obj is non-null only when a fresh list was created, so Children is assigned just
				// in that case. An existing list was already filled in place.
				obj = ((obj != list) ? list : null);
				if (obj != null)
				{
					value.Children = obj;
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new ProjectItem();
					ProtoReader.NoteObject(value, source);
				}
				ProjectItemData internal_Data = value.Internal_Data;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				// The current Internal_Data is passed in, so the nested Read can merge into it.
				// Only a non-null result is assigned back.
				ProjectItemData value3 = Read(internal_Data, source);
				ProtoReader.EndSubItem(token3, source);
				ProjectItemData projectItemData = value3;
				if (projectItemData != null)
				{
					value.Internal_Data = projectItemData;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new ProjectItem();
					ProtoReader.NoteObject(value, source);
				}
				ProjectItemMeta internal_Meta = value.Internal_Meta;
				SubItemToken token4 = ProtoReader.StartSubItem(source);
				// Merges into the existing Internal_Meta in the same way as field 2.
				ProjectItemMeta value4 = Read(internal_Meta, source);
				ProtoReader.EndSubItem(token4, source);
				ProjectItemMeta projectItemMeta = value4;
				if (projectItemMeta != null)
				{
					value.Internal_Meta = projectItemMeta;
				}
				break;
			}
			case 4:
			{
				if (value == null)
				{
					value = new ProjectItem();
					ProtoReader.NoteObject(value, source);
				}
				// The current Parent is handed to ReadNetObject, and the property changes only
				// when a non-null object comes back.
				ProjectItem projectItem = (ProjectItem)BclHelpers.ReadNetObject(value.Parent, source, 884, typeof(ProjectItem), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (projectItem != null)
				{
					value.Parent = projectItem;
				}
				break;
			}
			default:
				if (value == null)
				{
					value = new ProjectItem();
					ProtoReader.NoteObject(value, source);
				}
				// Unrecognised fields are skipped, but they still create the item, so it is never
				// left null.
				source.SkipField();
				break;
			}
		}
		// A message with no fields still produces a fresh, registered ProjectItem.
		if (value == null)
		{
			value = new ProjectItem();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Mirrors the AssetBundleDescriptor array writer: null entries are dropped, and each remaining
	/// item is nested through Write(ProjectItem).
	/// </summary>
	private static void Write(PrimitiveContract<ProjectItem[]> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PrimitiveContract<ProjectItem[]>))
		{
			ThrowUnexpectedSubtype(typeof(PrimitiveContract<ProjectItem[]>), value.GetType());
		}
		ProjectItem[] value2 = value.Value;
		if (value2 != null)
		{
			ProjectItem[] array = value2;
			foreach (ProjectItem projectItem in array)
			{
				if (projectItem != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(projectItem, dest);
					Write(projectItem, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}

	/// <summary>
	/// Appends the decoded items after any existing Value. For example, an existing array of 1 and
	/// a run of 2 items gives a 3-element array.
	/// </summary>
	private static PrimitiveContract<ProjectItem[]> Read(PrimitiveContract<ProjectItem[]> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new PrimitiveContract<ProjectItem[]>();
					ProtoReader.NoteObject(value, source);
				}
				ProjectItem[] value2 = value.Value;
				ProjectItem[] array;
				List<ProjectItem> list = new List<ProjectItem>();
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<ProjectItem> obj = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProjectItem item = Read((ProjectItem)null, source);
					ProtoReader.EndSubItem(token, source);
					obj.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				ProjectItem[] array2 = value2;
				// A null existing array counts as length 0, so the new array holds just the items
				// read.
				int num = ((array2 != null) ? array2.Length : 0);
				fieldNumber2 = num;
				array = new ProjectItem[num + list.Count];
				if (fieldNumber2 != 0)
				{
					value2.CopyTo(array, 0);
				}
				list.CopyTo(array, fieldNumber2);
				value2 = array;
				if (value2 != null)
				{
					value.Value = value2;
				}
				continue;
			}
			if (value == null)
			{
				value = new PrimitiveContract<ProjectItem[]>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new PrimitiveContract<ProjectItem[]>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	private static void Write(List<ProjectItem> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<ProjectItem>))
		{
			ThrowUnexpectedSubtype(typeof(List<ProjectItem>), value.GetType());
		}
		foreach (ProjectItem item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Fills the given list in place; each ProjectItem is read fresh, with null as its starting
	/// value.
	/// </summary>
	private static List<ProjectItem> Read(List<ProjectItem> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new List<ProjectItem>();
					ProtoReader.NoteObject(value, source);
				}
				if (value == null)
				{
					value = new List<ProjectItem>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<ProjectItem> obj = value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProjectItem item = Read((ProjectItem)null, source);
					ProtoReader.EndSubItem(token, source);
					obj.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			if (value == null)
			{
				value = new List<ProjectItem>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new List<ProjectItem>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Booleans are written unpacked, with one field-1 varint header per item. The matching Read
	/// accepts this form and the packed form.
	/// </summary>
	private static void Write(List<bool> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<bool>))
		{
			ThrowUnexpectedSubtype(typeof(List<bool>), value.GetType());
		}
		foreach (bool item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(item, dest);
		}
	}

	private static List<bool> Read(List<bool> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new List<bool>();
					ProtoReader.NoteObject(value, source);
				}
				if (value == null)
				{
					value = new List<bool>();
				}
				// A String wire type means a packed block of varints, read until HasSubValue
				// reports the block is used up. Any other wire type is the unpacked form, one
				// header per value.
				if (source.WireType != WireType.String)
				{
					int fieldNumber2 = source.FieldNumber;
					do
					{
						value.Add(source.ReadBoolean());
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// For example, a packed block holding the varints 1, 0 and 1 appends true,
					// false and true.
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						value.Add(source.ReadBoolean());
					}
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			if (value == null)
			{
				value = new List<bool>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new List<bool>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	private static void Write(List<char> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<char>))
		{
			ThrowUnexpectedSubtype(typeof(List<char>), value.GetType());
		}
		foreach (char item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Each char is written as its 16-bit code unit, so 'A' goes out as the varint 65.
			ProtoWriter.WriteUInt16(item, dest);
		}
	}

	private static List<char> Read(List<char> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new List<char>();
					ProtoReader.NoteObject(value, source);
				}
				if (value == null)
				{
					value = new List<char>();
				}
				if (source.WireType != WireType.String)
				{
					int fieldNumber2 = source.FieldNumber;
					do
					{
						// The unsigned 16-bit value is cast back to char, which reverses the write
						// exactly; 65 becomes 'A' again.
						value.Add((char)source.ReadUInt16());
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						value.Add((char)source.ReadUInt16());
					}
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			if (value == null)
			{
				value = new List<char>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new List<char>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Bytes are written one varint per field-1 header, not as a single length-delimited blob.
	/// </summary>
	private static void Write(List<byte> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<byte>))
		{
			ThrowUnexpectedSubtype(typeof(List<byte>), value.GetType());
		}
		foreach (byte item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteByte(item, dest);
		}
	}

	private static List<byte> Read(List<byte> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new List<byte>();
					ProtoReader.NoteObject(value, source);
				}
				if (value == null)
				{
					value = new List<byte>();
				}
				// The byte reader follows the same two-form rule: a String wire type means a
				// packed block, and anything else means one value per header.
				if (source.WireType != WireType.String)
				{
					int fieldNumber2 = source.FieldNumber;
					do
					{
						value.Add(source.ReadByte());
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						value.Add(source.ReadByte());
					}
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			if (value == null)
			{
				value = new List<byte>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new List<byte>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Each short is written as a varint under its own field-1 header.
	/// </summary>
	private static void Write(List<short> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<short>))
		{
			ThrowUnexpectedSubtype(typeof(List<short>), value.GetType());
		}
		foreach (short item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt16(item, dest);
		}
	}

	private static List<short> Read(List<short> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new List<short>();
					ProtoReader.NoteObject(value, source);
				}
				if (value == null)
				{
					value = new List<short>();
				}
				// Both the packed and the unpacked form are read with ReadInt16, so values written
				// by Write(List<short>) round-trip.
				if (source.WireType != WireType.String)
				{
					int fieldNumber2 = source.FieldNumber;
					do
					{
						value.Add(source.ReadInt16());
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						value.Add(source.ReadInt16());
					}
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			if (value == null)
			{
				value = new List<short>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new List<short>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Each int is written as a varint under its own field-1 header, the same shape the other
	/// primitive lists use.
	/// </summary>
	private static void Write(List<int> value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(List<int>))
		{
			ThrowUnexpectedSubtype(typeof(List<int>), value.GetType());
		}
		foreach (int item in value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(item, dest);
		}
	}

	private static List<int> Read(List<int> value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (value == null)
				{
					value = new List<int>();
					ProtoReader.NoteObject(value, source);
				}
				if (value == null)
				{
					value = new List<int>();
				}
				// As with the other primitive lists, a packed block or a run of repeated headers
				// appends to any items the list already holds.
				if (source.WireType != WireType.String)
				{
					int fieldNumber2 = source.FieldNumber;
					do
					{
						value.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						value.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			if (value == null)
			{
				value = new List<int>();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		// An empty message still returns a new, registered empty list rather than null.
		if (value == null)
		{
			value = new List<int>();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
