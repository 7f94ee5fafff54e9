/*
 * Reads and writes four surrogate types with protobuf-net by hand, each as a single item, as an
 * array wrapped in PrimitiveContract, and as a List. Every collection is stored as repeated field
 * 1, and each element is a length-delimited sub-message whose body comes from the item-level Write
 * or Read overload. Readers loop over field headers until ReadFieldHeader returns 0, create their
 * target lazily, register it with NoteObject and skip unknown fields, so an empty message still
 * yields a non-null object. Array readers gather elements in a temporary list and append them to
 * any array already present. Writers accept only the exact declared type.
 */
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Fills the given list, or a new one, with NetworkViewIDSurrogate items from repeated field 1.
	/// Items are appended, so anything already in a passed-in list stays ahead of the decoded
	/// entries.
	/// </summary>
	private static List<NetworkViewIDSurrogate> Read(List<NetworkViewIDSurrogate> instance, ProtoReader reader)
	{
		int key;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			default:
				if (instance == null)
				{
					// The list is created on the first field of any kind and registered with the
					// reader before anything is added to it.
					ProtoReader.NoteObject(instance = new List<NetworkViewIDSurrogate>(), reader);
				}
				// Unrecognised fields are skipped rather than rejected, so streams with extra
				// fields still load.
				reader.SkipField();
				break;
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new List<NetworkViewIDSurrogate>(), reader);
				}
				if (instance == null)
				{
					instance = new List<NetworkViewIDSurrogate>();
				}
				// Consecutive entries share one field number, and TryReadFieldHeader consumes the
				// next header only if it matches. For headers 1,1,1,2 the do-while reads three
				// items, then field 2 goes back to the outer loop and is skipped there.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<NetworkViewIDSurrogate> list = instance;
					// Each element is a length-delimited sub-message. The token from StartSubItem
					// must be handed back to EndSubItem so the reader returns to the outer
					// message's bounds.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					NetworkViewIDSurrogate value = Read((NetworkViewIDSurrogate)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		// Input with no fields still returns an empty list, never null.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new List<NetworkViewIDSurrogate>(), reader);
		}
		return instance;
	}

	/// <summary>
	/// Only the exact type is accepted, and a subclass throws. No fields are written, so every
	/// NetworkPlayerSurrogate is stored as an empty sub-message.
	/// </summary>
	private static void Write(NetworkPlayerSurrogate instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(NetworkPlayerSurrogate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(NetworkPlayerSurrogate), instance.GetType());
		}
	}

	/// <summary>
	/// Every field in the stream is skipped, so no data is decoded. The result is the instance
	/// passed in, or a newly constructed and registered one.
	/// </summary>
	private static NetworkPlayerSurrogate Read(NetworkPlayerSurrogate instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new NetworkPlayerSurrogate(), reader);
			}
			reader.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new NetworkPlayerSurrogate(), reader);
		}
		return instance;
	}

	/// <summary>
	/// A null array writes nothing. Null elements are dropped rather than encoded, so writing [a,
	/// null, b] and reading it back gives the two-element array [a, b].
	/// </summary>
	private static void Write(PrimitiveContract<NetworkPlayerSurrogate[]> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PrimitiveContract<NetworkPlayerSurrogate[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<NetworkPlayerSurrogate[]>), instance.GetType());
		}
		NetworkPlayerSurrogate[] value = instance.Value;
		if (value == null)
		{
			return;
		}
		NetworkPlayerSurrogate[] array = value;
		foreach (NetworkPlayerSurrogate networkPlayerSurrogate in array)
		{
			if (networkPlayerSurrogate != null)
			{
				// WireType.String is the length-delimited wire type, used for every embedded
				// message here.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(networkPlayerSurrogate, writer);
				Write(networkPlayerSurrogate, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Collects the items from each run of field 1 in a temporary list, then replaces Value with a
	/// new array holding the old contents followed by the new items.
	/// </summary>
	private static PrimitiveContract<NetworkPlayerSurrogate[]> Read(PrimitiveContract<NetworkPlayerSurrogate[]> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new PrimitiveContract<NetworkPlayerSurrogate[]>(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new PrimitiveContract<NetworkPlayerSurrogate[]>(), reader);
				}
				NetworkPlayerSurrogate[] value = instance.Value;
				List<NetworkPlayerSurrogate> items = new List<NetworkPlayerSurrogate>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<NetworkPlayerSurrogate> list = items;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					NetworkPlayerSurrogate item = Read((NetworkPlayerSurrogate)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// Example: Value already holds 2 items and 3 are decoded. The new array has length
				// 5, with the old items at 0–1 and the new ones at 2–4. A later run of field 1 in
				// the same message is appended the same way.
				int offset = (value != null) ? value.Length : 0;
				NetworkPlayerSurrogate[] array = new NetworkPlayerSurrogate[offset + items.Count];
				if (offset != 0)
				{
					value.CopyTo(array, 0);
				}
				items.CopyTo(array, offset);
				if (array != null)
				{
					instance.Value = array;
				}
				break;
			}
			}
		}
		// An empty message gives a wrapper whose Value stays as the constructor left it.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new PrimitiveContract<NetworkPlayerSurrogate[]>(), reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes every element in list order as a field-1 sub-message through the item overload, after
	/// the exact-type check on the list itself.
	/// </summary>
	private static void Write(List<NetworkPlayerSurrogate> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(List<NetworkPlayerSurrogate>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<NetworkPlayerSurrogate>), instance.GetType());
		}
		foreach (NetworkPlayerSurrogate item in instance)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Decodes the same way as the NetworkViewIDSurrogate list reader: items are appended in stream
	/// order, and an empty message returns an empty list.
	/// </summary>
	private static List<NetworkPlayerSurrogate> Read(List<NetworkPlayerSurrogate> instance, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new List<NetworkPlayerSurrogate>(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new List<NetworkPlayerSurrogate>(), reader);
				}
				if (instance == null)
				{
					instance = new List<NetworkPlayerSurrogate>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<NetworkPlayerSurrogate> list = instance;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					NetworkPlayerSurrogate value = Read((NetworkPlayerSurrogate)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new List<NetworkPlayerSurrogate>(), reader);
		}
		return instance;
	}

	/// <summary>
	/// Components equal to 0 are omitted. For example, (0, 3.5) writes only field 2, and the reader
	/// leaves x at whatever the new instance holds. Because -0f == 0f, a negative zero is also
	/// omitted and reads back as the default.
	/// </summary>
	private static void Write(Vector2Surrogate instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(Vector2Surrogate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Vector2Surrogate), instance.GetType());
		}
		float x;
		if ((x = instance.x) != 0f)
		{
			// Fixed32 stores the float as four raw bytes after the header.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(x, writer);
		}
		float y;
		if ((y = instance.y) != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(y, writer);
		}
	}

	/// <summary>
	/// Field 1 sets x and field 2 sets y. A repeated header overwrites the earlier value, so the
	/// last value in the stream wins.
	/// </summary>
	private static Vector2Surrogate Read(Vector2Surrogate instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			float number;
			switch (field)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new Vector2Surrogate(), reader);
				}
				reader.SkipField();
				break;
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new Vector2Surrogate(), reader);
				}
				// ReadSingle is valid here only because the writer used the Fixed32 wire type for
				// both components.
				number = reader.ReadSingle();
				instance.x = number;
				break;
			case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new Vector2Surrogate(), reader);
				}
				number = reader.ReadSingle();
				instance.y = number;
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new Vector2Surrogate(), reader);
		}
		return instance;
	}

	/// <summary>
	/// Same layout as the other array writers: a null array writes nothing, and null elements are
	/// skipped.
	/// </summary>
	private static void Write(PrimitiveContract<Vector2Surrogate[]> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PrimitiveContract<Vector2Surrogate[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<Vector2Surrogate[]>), instance.GetType());
		}
		Vector2Surrogate[] value = instance.Value;
		if (value == null)
		{
			return;
		}
		Vector2Surrogate[] array = value;
		foreach (Vector2Surrogate vector2Surrogate in array)
		{
			if (vector2Surrogate != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(vector2Surrogate, writer);
				Write(vector2Surrogate, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Decoded vectors are appended after any existing Value. For example, existing [v0] plus
	/// decoded [v1, v2] gives [v0, v1, v2].
	/// </summary>
	private static PrimitiveContract<Vector2Surrogate[]> Read(PrimitiveContract<Vector2Surrogate[]> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new PrimitiveContract<Vector2Surrogate[]>(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new PrimitiveContract<Vector2Surrogate[]>(), reader);
				}
				Vector2Surrogate[] value = instance.Value;
				List<Vector2Surrogate> items = new List<Vector2Surrogate>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<Vector2Surrogate> list = items;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Vector2Surrogate item = Read((Vector2Surrogate)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				int offset = (value != null) ? value.Length : 0;
				Vector2Surrogate[] array = new Vector2Surrogate[offset + items.Count];
				if (offset != 0)
				{
					value.CopyTo(array, 0);
				}
				items.CopyTo(array, offset);
				if (array != null)
				{
					instance.Value = array;
				}
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new PrimitiveContract<Vector2Surrogate[]>(), reader);
		}
		return instance;
	}

	/// <summary>
	/// Each vector gets its own field-1 sub-message in list order, and its zero components are
	/// omitted inside it.
	/// </summary>
	private static void Write(List<Vector2Surrogate> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(List<Vector2Surrogate>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<Vector2Surrogate>), instance.GetType());
		}
		foreach (Vector2Surrogate item in instance)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Appends decoded vectors to the given or newly created list, and never returns null.
	/// </summary>
	private static List<Vector2Surrogate> Read(List<Vector2Surrogate> instance, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new List<Vector2Surrogate>(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new List<Vector2Surrogate>(), reader);
				}
				if (instance == null)
				{
					instance = new List<Vector2Surrogate>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<Vector2Surrogate> list = instance;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Vector2Surrogate value = Read((Vector2Surrogate)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new List<Vector2Surrogate>(), reader);
		}
		return instance;
	}

	/// <summary>
	/// Only the exact type is accepted. No fields are written, so the item is stored as an empty
	/// sub-message.
	/// </summary>
	private static void Write(RenderBufferSurrogate instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(RenderBufferSurrogate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RenderBufferSurrogate), instance.GetType());
		}
	}

	/// <summary>
	/// All fields are skipped, so the result is the passed instance or a new one with no decoded
	/// data.
	/// </summary>
	private static RenderBufferSurrogate Read(RenderBufferSurrogate instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new RenderBufferSurrogate(), reader);
			}
			reader.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new RenderBufferSurrogate(), reader);
		}
		return instance;
	}

	/// <summary>
	/// A null array writes nothing, and null elements are left out of the stream.
	/// </summary>
	private static void Write(PrimitiveContract<RenderBufferSurrogate[]> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PrimitiveContract<RenderBufferSurrogate[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<RenderBufferSurrogate[]>), instance.GetType());
		}
		RenderBufferSurrogate[] value = instance.Value;
		if (value == null)
		{
			return;
		}
		RenderBufferSurrogate[] array = value;
		foreach (RenderBufferSurrogate renderBufferSurrogate in array)
		{
			if (renderBufferSurrogate != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(renderBufferSurrogate, writer);
				Write(renderBufferSurrogate, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Appends the decoded items to any existing Value, using the same offset arithmetic as the
	/// other array readers.
	/// </summary>
	private static PrimitiveContract<RenderBufferSurrogate[]> Read(PrimitiveContract<RenderBufferSurrogate[]> instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new PrimitiveContract<RenderBufferSurrogate[]>(), reader);
				}
				reader.SkipField();
				break;
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new PrimitiveContract<RenderBufferSurrogate[]>(), reader);
				}
				RenderBufferSurrogate[] value = instance.Value;
				List<RenderBufferSurrogate> items = new List<RenderBufferSurrogate>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<RenderBufferSurrogate> list = items;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					RenderBufferSurrogate item = Read((RenderBufferSurrogate)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				int offset = (value != null) ? value.Length : 0;
				RenderBufferSurrogate[] array = new RenderBufferSurrogate[offset + items.Count];
				if (offset != 0)
				{
					value.CopyTo(array, 0);
				}
				items.CopyTo(array, offset);
				if (array != null)
				{
					instance.Value = array;
				}
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new PrimitiveContract<RenderBufferSurrogate[]>(), reader);
		}
		return instance;
	}

	/// <summary>
	/// Each element is written in list order as a field-1 sub-message.
	/// </summary>
	private static void Write(List<RenderBufferSurrogate> instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(List<RenderBufferSurrogate>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<RenderBufferSurrogate>), instance.GetType());
		}
		foreach (RenderBufferSurrogate item in instance)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
}
