// This is an automatically generated class by protobuf-net.
#pragma warning disable CS1591
#pragma warning disable CS0612




public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Deserializes a PrimitiveContract&lt;ulong[]&gt; from the current message: it reads field
    /// headers until ReadFieldHeader returns 0 (end of message), merges field 1 into obj and skips
    /// every other field number. obj may come in null, in which case an instance is created on
    /// first use, so the method never returns null.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<ulong[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<ulong[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        // The loop ends at the first header of 0, which the reader reports at the end of the
        // stream or of the enclosing sub-message. A message with no fields therefore goes straight
        // to the fallback creation below.
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // NoteObject registers the new instance with the reader right after construction
                // and before any content is read. Every branch that creates obj does this, so the
                // reader sees the object whichever field comes first. The existing Value is
                // captured so incoming elements can be appended to it rather than replacing it.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<ulong[]>(), reader);var oldVal = obj.Value;
                ulong[] newView;
                global::System.Collections.Generic.List<ulong> list = new global::System.Collections.Generic.List<ulong>();
                // WireType.String here means the packed form: one length-prefixed block holding
                // many varints back to back. Any other wire type means the unpacked form, where
                // each element carries its own field-1 header. The reader accepts both, whichever
                // form the writer chose.
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    // The token returned by StartSubItem must be handed back to EndSubItem so the
                    // reader can check that the block was consumed exactly to its declared length.
                    // HasSubValue returns false once that length is used up.
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadUInt64());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    // The header for the first element has already been consumed by the outer
                    // loop, so the first value is read unconditionally. TryReadFieldHeader(1) then
                    // consumes the next header only if it is field 1 again. A header for any other
                    // field is left unread for the outer while loop to dispatch.
                    do {
                        list.Add(reader.ReadUInt64());
                    } while(reader.TryReadFieldHeader(1));
                }
                // Repeated occurrences of field 1 are concatenated, not overwritten. For example,
                // if Value is already [7, 8] and three values 1, 2, 3 arrive, oldLen is 2, newView
                // has length 5, the old items land at indexes 0–1 and the new ones at 2–4, giving
                // [7, 8, 1, 2, 3].
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new ulong[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                // Unknown field numbers are skipped, not rejected. obj is still created first, so
                // a message holding only unrecognised fields yields an instance rather than null.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<ulong[]>(), reader);reader.SkipField();
                break;
        }
        // This is reached when the input held no fields at all. The returned instance then has
        // Value exactly as its constructor left it.
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<ulong[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // The exact-type check makes any subclass of PrimitiveContract<uint[]> fail through
        // ThrowUnexpectedSubtype instead of being written as the base type. Elements are written
        // unpacked, one field-1 header each. A null array writes nothing, and so does an empty
        // array, so both produce identical output.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]>), obj.GetType());uint[] content = obj.Value;
        if(content != null) foreach(uint item in content) {
            // Each uint goes out as a varint, using seven payload bits per byte. For example, 300
            // takes two bytes, and values of 2^28 or more take five.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Same merge procedure as the ulong[] reader above, with values read through
                // ReadUInt32. The reader handles both the packed block and a run of individual
                // field-1 entries.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]>(), reader);var oldVal = obj.Value;
                uint[] newView;
                global::System.Collections.Generic.List<uint> list = new global::System.Collections.Generic.List<uint>();
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadUInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    do {
                        list.Add(reader.ReadUInt32());
                    } while(reader.TryReadFieldHeader(1));
                }
                // Appending example: an existing Value of length 0 or null gives oldLen 0, so
                // newView holds only the decoded values in stream order.
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new uint[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // Same layout as the uint[] writer: an exact-type check, then one varint field-1 entry per
        // element. A null or empty array writes nothing.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]>), obj.GetType());ushort[] content = obj.Value;
        if(content != null) foreach(ushort item in content) {
            // A ushort is widened to a varint, so values below 128 take one byte and the maximum
            // 65535 takes three.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteUInt16(item, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Merges field 1 into a ushort[] by appending decoded values after any existing
                // elements, in either packed or unpacked form.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]>(), reader);var oldVal = obj.Value;
                ushort[] newView;
                global::System.Collections.Generic.List<ushort> list = new global::System.Collections.Generic.List<ushort>();
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadUInt16());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    do {
                        list.Add(reader.ReadUInt16());
                    } while(reader.TryReadFieldHeader(1));
                }
                // The new array is sized oldLen plus the decoded count. The old contents are
                // copied first so their order is preserved ahead of the new ones.
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new ushort[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<long[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // The exact-type check matches the other writers. Each long is written unpacked under
        // field 1.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<long[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<long[]>), obj.GetType());long[] content = obj.Value;
        if(content != null) foreach(long item in content) {
            // This is a plain varint, not a zigzag encoding, so any negative long fills all 64
            // bits and always takes ten bytes. For example, -1 takes ten bytes, while 1 takes one.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt64(item, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<long[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<long[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Reads field 1 into a long[] with the same append semantics and the same
                // packed-or-unpacked handling as the other array readers.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<long[]>(), reader);var oldVal = obj.Value;
                long[] newView;
                global::System.Collections.Generic.List<long> list = new global::System.Collections.Generic.List<long>();
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadInt64());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    do {
                        list.Add(reader.ReadInt64());
                    } while(reader.TryReadFieldHeader(1));
                }
                // Worked example: an existing Value [5] plus two incoming values -1 and 2 gives
                // [5, -1, 2].
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new long[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<long[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<long[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<int[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // Writes each int of the array as its own varint field-1 entry after the exact-type check.
        // Nothing is written for a null or empty array.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<int[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<int[]>), obj.GetType());int[] content = obj.Value;
        if(content != null) foreach(int item in content) {
            // A negative int is sign-extended before varint encoding, so it costs ten bytes like a
            // negative long. A non-negative int costs at most five.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<int[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<int[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Same append-merge reader for int[]. Elements from later field-1 occurrences
                // follow those already present in Value.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<int[]>(), reader);var oldVal = obj.Value;
                int[] newView;
                global::System.Collections.Generic.List<int> list = new global::System.Collections.Generic.List<int>();
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    do {
                        list.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(1));
                }
                // Both zero-length cases behave the same: a null Value and an empty Value each
                // give oldLen 0, so CopyTo is skipped.
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new int[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<int[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<int[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<short[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // Writes each short as a varint field-1 entry after rejecting subtypes. Negative values
        // are sign-extended by the plain varint encoding.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<short[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<short[]>), obj.GetType());short[] content = obj.Value;
        if(content != null) foreach(short item in content) {
            // A non-negative short needs at most three varint bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt16(item, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<short[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<short[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Same append-merge reader for short[], decoding through ReadInt16.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<short[]>(), reader);var oldVal = obj.Value;
                short[] newView;
                global::System.Collections.Generic.List<short> list = new global::System.Collections.Generic.List<short>();
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add((short)reader.ReadInt16());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    do {
                        list.Add((short)reader.ReadInt16());
                    } while(reader.TryReadFieldHeader(1));
                }
                // For example, an existing Value [1] followed by a packed block of 2, 3 gives [1,
                // 2, 3].
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new short[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<short[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<short[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // Unlike the other arrays, a byte[] is written as one length-delimited field-1 block
        // holding the raw bytes, not as per-element varints.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]>), obj.GetType());byte[] content = obj.Value;
        if(content != null) {
            // A null array writes nothing. A non-null array, even an empty one, writes a header
            // and a length prefix.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);global::ProtoBuf.ProtoWriter.WriteBytes(content, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // AppendBytes reads the length-delimited block and combines it with the existing
                // obj.Value. Repeated field-1 occurrences are thus merged through the library's
                // append logic rather than through the list-and-copy steps used by the other
                // arrays.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]>(), reader);var newVal = global::ProtoBuf.ProtoReader.AppendBytes(obj.Value, reader);
                // Value is only assigned when AppendBytes produced an array, so a null result
                // leaves the current Value untouched.
                if(newVal != null) obj.Value = newVal;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<char[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // Each char is written as its 16-bit code unit through WriteUInt16 under field 1. For
        // example, 'A' becomes the varint 65. A null or empty array writes nothing.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<char[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<char[]>), obj.GetType());char[] content = obj.Value;
        if(content != null) foreach(char item in content) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteUInt16(item, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<char[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<char[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Same append-merge reader for char[]. Each decoded 16-bit value is cast back to
                // char, so 65 yields 'A' again.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<char[]>(), reader);var oldVal = obj.Value;
                char[] newView;
                global::System.Collections.Generic.List<char> list = new global::System.Collections.Generic.List<char>();
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add((char)reader.ReadUInt16());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    do {
                        list.Add((char)reader.ReadUInt16());
                    } while(reader.TryReadFieldHeader(1));
                }
                // Appending keeps the characters from earlier field-1 occurrences ahead of those
                // just decoded.
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new char[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<char[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<char[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]> obj, global::ProtoBuf.ProtoWriter writer) {
        // Each bool becomes a one-byte varint, 0 or 1, under its own field-1 header after the
        // exact-type check.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]>), obj.GetType());bool[] content = obj.Value;
        if(content != null) foreach(bool item in content) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteBoolean(item, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Same append-merge reader for bool[], decoding each varint through ReadBoolean in
                // either packed or unpacked form.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]>(), reader);var oldVal = obj.Value;
                bool[] newView;
                global::System.Collections.Generic.List<bool> list = new global::System.Collections.Generic.List<bool>();
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadBoolean());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                } else {
                    do {
                        list.Add(reader.ReadBoolean());
                    } while(reader.TryReadFieldHeader(1));
                }
                // For example, an existing Value [true] plus incoming false, false gives [true,
                // false, false].
                int oldLen = oldVal == null ? 0 : oldVal.Length;
                newView = new bool[oldLen + list.Count];
                if(oldLen != 0) oldVal.CopyTo(newView,0);
                list.CopyTo(newView, oldLen);
                if(newView != null) obj.Value = newView;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<decimal> obj, global::ProtoBuf.ProtoWriter writer) {
        // A zero decimal is never written, so an all-default value produces an empty message, and
        // reading it leaves Value as constructed. Other values are written with the String wire
        // type as a length-delimited block.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<decimal>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<decimal>), obj.GetType());decimal content = obj.Value;
        if(content != decimal.Zero) {
            // BclHelpers.WriteDecimal writes the decimal as that nested length-delimited block
            // after the field-1 header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);global::ProtoBuf.BclHelpers.WriteDecimal(content, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<decimal> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<decimal> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // BclHelpers.ReadDecimal decodes the nested block. Unlike the array readers, the
                // result replaces Value outright, so if field 1 appears twice, the last occurrence
                // wins.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<decimal>(), reader);var newVal = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                obj.Value = newVal;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<decimal>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<decimal>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<double> obj, global::ProtoBuf.ProtoWriter writer) {
        // The content != 0 test skips both 0.0 and -0.0, because -0.0 compares equal to 0, so the
        // sign of a negative zero is not written. NaN compares unequal to 0, so it is written.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<double>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<double>), obj.GetType());double content = obj.Value;
        if(content != 0) {
            // Fixed64 stores the double as exactly eight bytes, whatever its magnitude.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed64, writer);global::ProtoBuf.ProtoWriter.WriteDouble(content, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<double> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<double> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Reads the eight-byte double and overwrites Value, so a repeated field 1 keeps
                // only its last value.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<double>(), reader);var newVal = reader.ReadDouble();
                obj.Value = newVal;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<double>(), reader);reader.SkipField();
                break;
        }
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<double>(), reader);
        return obj;
    } private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<float> obj, global::ProtoBuf.ProtoWriter writer) {
        // Same zero-skipping rule as the double writer: 0f and -0f are omitted, and any other
        // value, including NaN, is written.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<float>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<float>), obj.GetType());float content = obj.Value;
        if(content != 0) {
            // Fixed32 stores the float as exactly four bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);global::ProtoBuf.ProtoWriter.WriteSingle(content, writer);
        }
    } private static global::Battlehub.RTSaveLoad.PrimitiveContract<float> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<float> obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
            case 1:
                // Reads the four-byte float and replaces Value, so the last field-1 occurrence
                // wins.
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<float>(), reader);var newVal = reader.ReadSingle();
                obj.Value = newVal;
                break;
            default:
                if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<float>(), reader);reader.SkipField();
                break;
        }
        // This fallback covers an empty input, so the caller still receives an instance whose
        // Value is whatever the constructor set.
        if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj=new global::Battlehub.RTSaveLoad.PrimitiveContract<float>(), reader);
        return obj;
    }
}
