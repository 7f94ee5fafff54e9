/*
 * Converts single-value wrappers and collections of persistent curves and bursts to and from
 * protocol buffer messages, with one Write and one Read overload for each concrete type. Every
 * wrapper uses field 1 only. Write emits that field when the value differs from its default. Read
 * loops over field headers until the message ends, creating the target object when it first needs
 * it and skipping any other field number. Collection writers emit each element as its own
 * length-delimited field-1 entry and hand the element body to the PersistentData overloads, while
 * readers gather consecutive field-1 entries through the matching Read overload and cast them
 * back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Writes the text wrapper as a message whose only possible field is 1. The input must be
	/// exactly this wrapper type: a subclass throws through ThrowUnexpectedSubtype, and a null obj
	/// throws a NullReferenceException at GetType, so callers must filter out nulls first.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String>), obj.GetType());
		global::System.String value = obj.Value;
		// A null string produces no bytes, so Read sees an empty message and never assigns Value.
		// An empty string is not null and is still written, as a zero-length field.
		if(value != null)
		{
			// WireType.String marks a length-prefixed payload, so the string's byte count is
			// written ahead of its UTF-8 bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(value, writer);
		}
	}
	/// <summary>
	/// Reads one wrapper, filling obj if the caller passed one or creating it otherwise; the same
	/// object is returned in both cases.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String> obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the current message, which ends the loop.
		// Each case must consume its field's payload before continuing, or the next header would
		// be read from the wrong position.
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					// The wrapper is created lazily and registered with NoteObject straight away,
					// so the reader tracks it as this message's object before its value is set.
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String>(); ProtoReader.NoteObject(obj, reader); }
					global::System.String value = reader.ReadString();
					if (value != null) obj.Value = value;
					continue;
				// Unknown field numbers are skipped rather than rejected, so data holding extra
				// fields still loads. The wrapper is still created here, so the result is never
				// null.
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		// Reached for an empty message, such as one written for a null string, so Read returns a
		// fresh wrapper instead of null.
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.String>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Same single-field layout as the text wrapper, for unsigned 64-bit values. Zero is omitted.
	/// Any other value is written as a base-128 varint, so 300 takes two bytes (0xAC 0x02) and the
	/// largest value takes ten.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64>), obj.GetType());
		global::System.UInt64 value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(value, writer);
		}
	}
	/// <summary>
	/// Mirrors the unsigned 64-bit Write. When field 1 is absent, Value is never assigned here,
	/// which is how an omitted zero comes back.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64>(); ProtoReader.NoteObject(obj, reader); }
					global::System.UInt64 value = reader.ReadUInt64();
					// A value type always holds a value, so no null check is needed. A repeated
					// field 1 simply overwrites the earlier one, so the last occurrence wins.
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt64>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Unsigned 32-bit form of the same pattern. Values travel as varints, so anything below 128
	/// fits in one payload byte after the one-byte header.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32>), obj.GetType());
		global::System.UInt32 value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(value, writer);
		}
	}
	/// <summary>
	/// Reads the unsigned 32-bit wrapper with the same lazy creation, NoteObject registration and
	/// field skipping as the other wrappers.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32>(); ProtoReader.NoteObject(obj, reader); }
					global::System.UInt32 value = reader.ReadUInt32();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt32>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Unsigned 16-bit form. The ushort is written as a varint, so 65535 needs three payload bytes
	/// and 1 needs one.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16>), obj.GetType());
		global::System.UInt16 value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt16(value, writer);
		}
	}
	/// <summary>
	/// Reads the unsigned 16-bit wrapper, narrowing the field-1 varint back through ReadUInt16.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16>(); ProtoReader.NoteObject(obj, reader); }
					global::System.UInt16 value = reader.ReadUInt16();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.UInt16>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Signed 64-bit form. The value goes out as a plain varint, not zigzag, so a negative number
	/// such as -1 is sent as its two's-complement bit pattern and always takes ten bytes, while
	/// small positives stay short.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64>), obj.GetType());
		global::System.Int64 value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(value, writer);
		}
	}
	/// <summary>
	/// Reads the signed 64-bit wrapper. ReadInt64 reinterprets the varint's bits, so negatives
	/// written above come back unchanged.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64>(); ProtoReader.NoteObject(obj, reader); }
					global::System.Int64 value = reader.ReadInt64();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int64>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Signed 32-bit form. As in the 64-bit case, negatives are sign-extended to 64 bits on the
	/// wire, so -1 costs ten bytes rather than five.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32>), obj.GetType());
		global::System.Int32 value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		}
	}
	/// <summary>
	/// Reads the signed 32-bit wrapper. ReadInt32 folds a ten-byte negative varint back to the
	/// original int.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32>(); ProtoReader.NoteObject(obj, reader); }
					global::System.Int32 value = reader.ReadInt32();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int32>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Signed 16-bit form, encoded through WriteInt16 as a varint. Zero is omitted, like every
	/// other numeric default here.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16>), obj.GetType());
		global::System.Int16 value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt16(value, writer);
		}
	}
	/// <summary>
	/// Reads the signed 16-bit wrapper from the field-1 varint, with the same creation and skipping
	/// rules as the wider integer readers.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16>(); ProtoReader.NoteObject(obj, reader); }
					global::System.Int16 value = reader.ReadInt16();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Int16>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Byte form. Only non-zero bytes are written: values up to 127 need a single payload byte, and
	/// 128 to 255 need two.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte>), obj.GetType());
		global::System.Byte value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteByte(value, writer);
		}
	}
	/// <summary>
	/// Reads the byte wrapper from the field-1 varint through ReadByte.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte>(); ProtoReader.NoteObject(obj, reader); }
					global::System.Byte value = reader.ReadByte();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Byte>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Character form. The char is stored as its UTF-16 code unit, so 'A' becomes the varint 65
	/// under field 1. The null character, whose code is zero, is omitted as the default.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char>), obj.GetType());
		global::System.Char value = obj.Value;
		if(value != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt16((ushort)value, writer);
		}
	}
	/// <summary>
	/// Reads the character wrapper and turns the 16-bit number back into a char with a cast, so 65
	/// yields 'A' again. The wire format is therefore identical to that of the unsigned 16-bit
	/// wrapper.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char>(); ProtoReader.NoteObject(obj, reader); }
					global::System.Char value = (char)reader.ReadUInt16();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Char>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Flag form. False is the default and produces no bytes; true is written as the varint 1 under
	/// field 1, two bytes in total with its header.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean>), obj.GetType());
		global::System.Boolean value = obj.Value;
		if(value != false)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value, writer);
		}
	}
	/// <summary>
	/// Reads the flag wrapper. When field 1 is missing the flag is never assigned, which is how a
	/// saved false comes back.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean>(); ProtoReader.NoteObject(obj, reader); }
					global::System.Boolean value = reader.ReadBoolean();
					obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::System.Boolean>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Writes a list of animation curves as a repeated field 1, one length-delimited entry per
	/// element, in list order. The list must be non-null and of exactly this list type. An empty
	/// list writes nothing, and Read turns that back into an empty list.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve>), obj.GetType());
		foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve el in obj)
		{
			// Each element gets its own header. StartSubItem and EndSubItem bracket the element so
			// its byte length can be written as the entry's prefix, and the two calls must stay
			// paired.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(el, writer);
			// The element is written through the PersistentData overload, so its fields follow
			// that base layout; the matching Read casts the result back to
			// PersistentAnimationCurve.
			Write((global::Battlehub.RTSaveLoad.PersistentData)el, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	/// <summary>
	/// Reads a repeated field 1 of curves and appends to obj when one is passed in, so entries
	/// already in that list are kept and the new ones follow them.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve>(); ProtoReader.NoteObject(obj, reader); }
					if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve>();
					// Keeps the current field number so the inner loop goes on reading only while
					// the next header repeats it.
					int fieldNumber = reader.FieldNumber;
					do
					{
						// Each entry is a nested message. StartSubItem limits reading to the
						// entry's length, and EndSubItem requires the whole entry to be consumed
						// before the next header is read.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null lets the PersistentData reader create the object. The cast
						// throws InvalidCastException if the entry yields some other
						// PersistentData type.
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve serobj_PersistentAnimationCurve = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						obj.Add(serobj_PersistentAnimationCurve);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					// When the next header belongs to a different field, TryReadFieldHeader leaves
					// it unread and the outer loop handles it. A later run of field 1 enters this
					// case again and keeps appending.
					continue;
				default:
					if (obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		// An empty message, as written for an empty list, still returns a new registered list.
		if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Writes a wrapper holding an array of bursts as repeated field-1 entries placed directly
	/// inside the wrapper message. A null array and null elements write nothing, so a saved array
	/// of [a, null, b] loads back as two bursts.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]>), obj.GetType());
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[] value = obj.Value;
		if(value != null)
		{
			foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst el in value)
			{
				if(el == null) continue;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(el, writer);
				Write((global::Battlehub.RTSaveLoad.PersistentData)el, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	/// <summary>
	/// Reads the burst array wrapper. It gathers one unbroken run of field-1 entries into a buffer,
	/// then appends that buffer to whatever array the wrapper already holds.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]>(); ProtoReader.NoteObject(obj, reader); }
					// Starts from the existing array, so separate runs of field 1, or a wrapper
					// passed in already holding bursts, are extended rather than replaced.
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[] value = obj.Value;
					// A list buffer is used because the number of entries is unknown until the run
					// ends.
					List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst> _value_SerBuffer = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst serobj_PersistentBurst = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						_value_SerBuffer.Add(serobj_PersistentBurst);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[] oldArr = value;
					int oldLen;
					if(oldArr == null) { oldLen = 0; }
					else { oldLen = oldArr.Length; }
					// fieldNumber now holds the old length, which is the offset where the new
					// entries begin. For an old array of 2 and 3 entries read, the new array has 5
					// slots: indexes 0 and 1 are copied from the old array and 2 to 4 receive the
					// buffer.
					fieldNumber = oldLen;
					value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[oldLen + _value_SerBuffer.Count];
					// Copying is skipped when there was no old array, so a null Value never
					// reaches Array.Copy.
					if (fieldNumber != 0)
						global::System.Array.Copy(oldArr, value, fieldNumber);
					_value_SerBuffer.CopyTo(value, fieldNumber);
					if (value != null)
						obj.Value = value;
					continue;
				default:
					if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		// A wrapper saved with a null array, or one holding only nulls, arrives empty and comes
		// back with Value unassigned.
		if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Writes a plain list of bursts the same way as the curve list: repeated field 1, one
	/// length-prefixed entry per element, with each body written by the PersistentData writer. For
	/// the same entries the bytes match those of the array wrapper, so either form reads back the
	/// same bursts.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst> obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>), obj.GetType());
		foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst el in obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(el, writer);
			Write((global::Battlehub.RTSaveLoad.PersistentData)el, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	/// <summary>
	/// Reads repeated burst entries into obj, creating and registering the list at the first
	/// header. An empty message yields an empty list, never null.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst> obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
			{
				case 1:
					if (obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>(); ProtoReader.NoteObject(obj, reader); }
					if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>();
					// Keeps the field number for this run, as the curve list reader does.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The PersistentData reader builds each burst and the cast restores its
						// concrete type. The entry's boundaries come from the surrounding
						// StartSubItem and EndSubItem.
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst serobj_PersistentBurst = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						obj.Add(serobj_PersistentBurst);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					// Returning to the outer loop lets unknown fields between runs be skipped
					// while later field-1 runs still append to the same list.
					continue;
				default:
					if (obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
					continue;
			}
		// Covers input that holds no fields at all, such as an empty list that wrote no entries.
		if(obj == null) { obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

}
