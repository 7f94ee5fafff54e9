public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Each element goes out as its own field-1 entry with a Variant header rather than as one
    /// packed block. For [3, 5] the bytes are 08 03 08 05, where 08 is field 1 with wire type
    /// Variant.
    /// </summary>
    private static void Write(System.Collections.Generic.List<long> list, ProtoBuf.ProtoWriter writer)
    {
        // Only a list whose runtime type is exactly List<long> gets past this check. A derived
        // list type is rejected through ThrowUnexpectedSubtype before any byte is written.
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<long>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<long>), (list).GetType());
        System.Collections.Generic.List<long> items = list;
        if (items != null)
        {
            // The enumerator is disposed in the finally block, so it is released even when a write
            // call throws partway through the list.
            System.Collections.Generic.List<long>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    long item = (long)enumerator.Current;
                    // Writing the header before every value repeats the field number per element.
                    // WriteInt64 emits a plain varint, so under the protobuf int64 encoding a
                    // negative long takes ten bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Appends every field-1 value to the list passed in and returns that same list. For example,
    /// passing [1] with a stream holding 2 and 3 returns [1, 2, 3]. A null list is created at the
    /// first field of any number. A message with no fields still yields a new empty list, so the
    /// result is never null.
    /// </summary>
    private static System.Collections.Generic.List<long> Read(System.Collections.Generic.List<long> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, and that
        // ends the loop. Each positive result is a field number, which the switch then routes.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // A newly created list is registered through NoteObject at once, before any of
                    // its content is consumed, so the reader knows the instance that this call
                    // will return.
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<long>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<long>();
                    // Both encodings are accepted. Wire type String means a packed block: [3, 5]
                    // arrives as 0A 02 03 05, and values are read until HasSubValue reports that
                    // the length prefix is used up. Any other wire type means each value came with
                    // its own header.
                    if (reader.WireType == ProtoBuf.WireType.String)
                     {
                        // StartSubItem reads the length prefix and confines reading to that many
                        // bytes. The matching EndSubItem with the same token must follow, so the
                        // reader resumes right after the block.
                        ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    }
                    else
                    {
                        // The value under the header already consumed is read first.
                        // TryReadFieldHeader then consumes the next header only if it carries the
                        // same field number, so a run of repeated entries is read here without
                        // going back through the switch. A header for a different field is left
                        // for the outer loop.
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt64());
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    // Unknown field numbers are skipped without being stored. The list is still
                    // created here, so the caller gets a non-null list even if field 1 never
                    // appears.
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<long>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // This is reached when the message held no fields at all and no list was passed in. The
        // empty list is registered exactly as in the other branches.
        if (list == null)
        {
            list = new System.Collections.Generic.List<long>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }

    /// <summary>
    /// The layout matches the long overload: one Variant header per element. WriteUInt16 emits a
    /// varint, so values below 128 take one byte and 65535 takes three.
    /// </summary>
    private static void Write(System.Collections.Generic.List<ushort> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<ushort>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<ushort>), (list).GetType());
        System.Collections.Generic.List<ushort> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<ushort>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ushort item = (ushort)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt16(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Mirrors the long reader, with ReadUInt16 per element. Packed and unpacked field-1 data are
    /// both appended to the existing list, in stream order.
    /// </summary>
    private static System.Collections.Generic.List<ushort> Read(System.Collections.Generic.List<ushort> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<ushort>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<ushort>();
                    // A packed block of ushort values is read until its length prefix is used up.
                    // An unpacked run is read through repeated headers with the same field number.
                    if (reader.WireType == ProtoBuf.WireType.String)
                     {
                        ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadUInt16());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    }
                    else
                    {
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadUInt16());
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<ushort>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<ushort>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }

    /// <summary>
    /// Elements are written as separate Variant entries, as in the other integer overloads. A uint
    /// varint is at most five bytes; 4294967295, for example, takes all five.
    /// </summary>
    private static void Write(System.Collections.Generic.List<uint> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<uint>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<uint>), (list).GetType());
        System.Collections.Generic.List<uint> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<uint>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    uint item = (uint)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Mirrors the other integer readers with ReadUInt32. A caller's list is extended rather than
    /// replaced, and a missing list becomes a new registered empty one.
    /// </summary>
    private static System.Collections.Generic.List<uint> Read(System.Collections.Generic.List<uint> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<uint>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<uint>();
                    if (reader.WireType == ProtoBuf.WireType.String)
                     {
                        ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    }
                    else
                    {
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<uint>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<uint>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }

    /// <summary>
    /// Separate Variant entries again. A ulong varint takes one byte for values below 128 and up to
    /// ten bytes for values of 2^63 and above.
    /// </summary>
    private static void Write(System.Collections.Generic.List<ulong> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<ulong>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<ulong>), (list).GetType());
        System.Collections.Generic.List<ulong> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<ulong>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ulong item = (ulong)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt64(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Mirrors the other integer readers with ReadUInt64, accepting packed and unpacked encodings
    /// and appending in stream order.
    /// </summary>
    private static System.Collections.Generic.List<ulong> Read(System.Collections.Generic.List<ulong> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<ulong>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<ulong>();
                    if (reader.WireType == ProtoBuf.WireType.String)
                     {
                        ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadUInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    }
                    else
                    {
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadUInt64());
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<ulong>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<ulong>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }

    /// <summary>
    /// Strings are length-delimited, so each element gets a String header followed by a length and
    /// the UTF-8 bytes. For example, "ab" becomes 0A 02 61 62.
    /// </summary>
    private static void Write(System.Collections.Generic.List<string> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<string>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<string>), (list).GetType());
        System.Collections.Generic.List<string> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<string>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string item = (string)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// There is no packed branch. For strings, wire type String means one string value, never a
    /// block of values, so each entry is a separate header plus string.
    /// </summary>
    private static System.Collections.Generic.List<string> Read(System.Collections.Generic.List<string> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<string>();
                    {
                        // Consecutive field-1 strings are read in this inner loop.
                        // TryReadFieldHeader stops it at the first header of another field.
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<string>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }

    /// <summary>
    /// Floats use Fixed32: each element is header 0D followed by exactly four little-endian bytes,
    /// so n floats take 5n bytes.
    /// </summary>
    private static void Write(System.Collections.Generic.List<float> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<float>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<float>), (list).GetType());
        System.Collections.Generic.List<float> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<float>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    float item = (float)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Mirrors the integer readers but reads four-byte floats. A packed block is accepted alongside
    /// separately headed entries.
    /// </summary>
    private static System.Collections.Generic.List<float> Read(System.Collections.Generic.List<float> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<float>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<float>();
                    if (reader.WireType == ProtoBuf.WireType.String)
                     {
                        ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Inside a packed block no headers occur. HasSubValue with Fixed32 reads
                        // four bytes per value, so a block of length 12 yields three floats.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, reader))
                        {
                            list.Add(reader.ReadSingle());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    }
                    else
                    {
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadSingle());
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<float>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<float>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }

    /// <summary>
    /// Doubles use Fixed64: each element is header 09 followed by eight bytes, so n doubles take 9n
    /// bytes.
    /// </summary>
    private static void Write(System.Collections.Generic.List<double> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<double>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<double>), (list).GetType());
        System.Collections.Generic.List<double> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<double>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    double item = (double)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed64, writer);
                    ProtoBuf.ProtoWriter.WriteDouble(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    private static System.Collections.Generic.List<double> Read(System.Collections.Generic.List<double> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<double>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<double>();
                    if (reader.WireType == ProtoBuf.WireType.String)
                     {
                        ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // In a packed double block each value occupies eight bytes, so a block of
                        // length 16 holds two doubles.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed64, reader))
                        {
                            list.Add(reader.ReadDouble());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    }
                    else
                    {
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadDouble());
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<double>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<double>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }

    /// <summary>
    /// The field header declares a length-delimited value, and BclHelpers.WriteDecimal supplies its
    /// content. BclHelpers.ReadDecimal on the read side must understand the same layout.
    /// </summary>
    private static void Write(System.Collections.Generic.List<decimal> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<decimal>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<decimal>), (list).GetType());
        System.Collections.Generic.List<decimal> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<decimal>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    decimal item = (decimal)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDecimal(item, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// No packed branch exists, because length-delimited values cannot be packed. Each decimal
    /// arrives under its own field-1 header and is decoded by BclHelpers.ReadDecimal.
    /// </summary>
    private static System.Collections.Generic.List<decimal> Read(System.Collections.Generic.List<decimal> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<decimal>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<decimal>();
                    {
                        int index = reader.FieldNumber;
                        do
                        {
                            list.Add(ProtoBuf.BclHelpers.ReadDecimal(reader));
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<decimal>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<decimal>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }
    /// <summary>
    /// The Unity struct is converted to its surrogate class; a cast from a struct to a class needs
    /// a user-defined conversion. Alpha is written as field 1 and time as field 2, both Fixed32.
    /// For example, alpha 0.5 with time 0 writes only 0D and four bytes.
    /// </summary>
    private static void Write(UnityEngine.GradientAlphaKey objValue, ProtoBuf.ProtoWriter writer)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate surInstance = (Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate)objValue;
        if (((object)(surInstance).GetType()) != ((object)(typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate), (surInstance).GetType());
        float alpha = surInstance.alpha;
        // A value equal to 0 is not written at all. Because -0f compares equal to 0F it is dropped
        // too, while NaN is unequal to everything and is written. On reading, an absent field
        // leaves whatever value the surrogate starts with.
        if (alpha != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(alpha, writer);
        }
        float time = surInstance.time;
        if (time != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(time, writer);
        }
    }

    /// <summary>
    /// The surrogate starts from a conversion of the key passed in. Each field read overwrites one
    /// member, and the finished surrogate is converted back to a GradientAlphaKey for the return
    /// value.
    /// </summary>
    private static UnityEngine.GradientAlphaKey Read(UnityEngine.GradientAlphaKey objValue, ProtoBuf.ProtoReader reader)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate surInstance = (Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate)objValue;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            float value;
            switch (num)
            {
                case 1:
                    // Each case creates and registers the surrogate only if the conversion did not
                    // already provide one. The same guard appears in every branch and once more
                    // after the loop.
                    if (surInstance == null)
                    {
                        surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate();
                        ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
                    }
                    // Each occurrence of field 1 or 2 simply overwrites the member. If a field
                    // appears twice, the last value read wins.
                    value = reader.ReadSingle();
                    surInstance.alpha = value;
                    continue;
                case 2:
                    if (surInstance == null)
                    {
                        surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate();
                        ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
                    }
                    value = reader.ReadSingle();
                    surInstance.time = value;
                    continue;
                default:
                    if (surInstance == null)
                    {
                        surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate();
                        ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
                    }
                    // Unknown fields inside the key message are skipped. Alpha and time keep their
                    // current values.
                    reader.SkipField();
                    continue;
            }
        }
        if (surInstance == null)
        {
            surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate();
            ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
        }
        // A conversion back to the Unity struct produces the returned key. Any change made only to
        // the surrogate therefore has to be reflected by that conversion to reach the caller.
        objValue = (UnityEngine.GradientAlphaKey)surInstance;
        return objValue;
    }

    /// <summary>
    /// Every array element is written as a field-1 nested message. A null Value writes nothing and
    /// returns early. An empty array also writes nothing, so both produce identical output, and the
    /// reader never assigns Value in that case.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]> contract, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(contract).GetType()) != ((object)(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]>), (contract).GetType());
        UnityEngine.GradientAlphaKey[] values = contract.Value;
        if (values == null)
        {
            return;
        }
        UnityEngine.GradientAlphaKey[] keys = values;
        for (int i = 0; i < keys.Length; i++)
        {
            UnityEngine.GradientAlphaKey item = keys[i];
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed nested message for one key's fields. The token
            // must go to EndSubItem, which closes the message after the key's fields are written.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads field-1 sub-messages into the contract's array, appending them after any keys it
    /// already holds. The contract is created and registered on the first field if none was passed
    /// in, and after the loop if the message was empty.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]> contract, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (contract == null)
                    {
                        contract = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]>();
                        ProtoBuf.ProtoReader.NoteObject(contract, reader);
                    }
                    UnityEngine.GradientAlphaKey[] range = contract.Value;
                    UnityEngine.GradientAlphaKey[] result;
                    // The buffer collects one consecutive run of field-1 entries. Each run then
                    // produces one new array, so field 1 split by another field causes two
                    // reallocations.
                    System.Collections.Generic.List<UnityEngine.GradientAlphaKey> buffer = new System.Collections.Generic.List<UnityEngine.GradientAlphaKey>();
                    int index = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A default GradientAlphaKey is the starting value for each element.
                        // Fields absent from the nested message keep whatever that default
                        // converts to.
                        buffer.Add(Read(new UnityEngine.GradientAlphaKey(), reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(index));
                    UnityEngine.GradientAlphaKey[] effectiveRange = range;
                    // The new array length is the old length plus the run size. For example, an
                    // existing array of 2 and a run of 3 give a length of 5: old keys at indexes 0
                    // to 1, new keys at 2 to 4.
                    index = (effectiveRange == null ? 0 : effectiveRange.Length);
                    result = new UnityEngine.GradientAlphaKey[index + buffer.Count];
                    if (index != 0)
                    {
                        range.CopyTo(result, 0);
                    }
                    buffer.CopyTo(result, index);
                    if (result != null)
                    {
                        // Value is replaced by the combined array rather than modified in place. A
                        // caller holding the old array does not see the appended keys.
                        contract.Value = result;
                    }
                    continue;
                default:
                    if (contract == null)
                    {
                        contract = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]>();
                        ProtoBuf.ProtoReader.NoteObject(contract, reader);
                    }
                    // Unknown contract fields are skipped. The contract is still created, so the
                    // result is non-null.
                    reader.SkipField();
                    continue;
            }
        }
        if (contract == null)
        {
            contract = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]>();
            ProtoBuf.ProtoReader.NoteObject(contract, reader);
        }
        return contract;
    }

    /// <summary>
    /// Uses the same per-element framing as the array contract: a field-1 String header, then a
    /// length-prefixed nested message built by the GradientAlphaKey overload of Write.
    /// </summary>
    private static void Write(System.Collections.Generic.List<UnityEngine.GradientAlphaKey> list, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(list).GetType()) != ((object)(typeof(System.Collections.Generic.List<UnityEngine.GradientAlphaKey>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.GradientAlphaKey>), (list).GetType());
        System.Collections.Generic.List<UnityEngine.GradientAlphaKey> items = list;
        if (items != null)
        {
            System.Collections.Generic.List<UnityEngine.GradientAlphaKey>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    UnityEngine.GradientAlphaKey item = (UnityEngine.GradientAlphaKey)enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // The token brackets exactly one key. A new nested message is started for
                    // every element.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Appends each field-1 nested key to the list passed in, creating and registering a list when
    /// needed. It returns a non-null list even for an empty message.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.GradientAlphaKey> Read(System.Collections.Generic.List<UnityEngine.GradientAlphaKey> list, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<UnityEngine.GradientAlphaKey>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    if (list == null)
                        list = new System.Collections.Generic.List<UnityEngine.GradientAlphaKey>();
                    {
                        int index = reader.FieldNumber;
                        do
                        {
                            // Each element is read inside its own sub-item bounds, and each starts
                            // from a default key. The reader is then moved past the nested message
                            // before the key is added.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            UnityEngine.GradientAlphaKey item = Read(new UnityEngine.GradientAlphaKey(), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(index));
                    }
                    continue;
                default:
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<UnityEngine.GradientAlphaKey>();
                        ProtoBuf.ProtoReader.NoteObject(list, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (list == null)
        {
            list = new System.Collections.Generic.List<UnityEngine.GradientAlphaKey>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }
    /// <summary>
    /// Writes the surrogate's color as field 1, a length-prefixed nested message, and its time as
    /// field 2 in Fixed32. Unlike time, the color is written even when it is a default value.
    /// </summary>
    private static void Write(UnityEngine.GradientColorKey objValue, ProtoBuf.ProtoWriter writer)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate surInstance = (Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate)objValue;
        if (((object)(surInstance).GetType()) != ((object)(typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate), (surInstance).GetType());
        UnityEngine.Color color = surInstance.color;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        // The Color overload of Write produces the nested message's fields. EndSubItem then closes
        // that nested message.
        Write(color, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        float time = surInstance.time;
        // Time is omitted when it equals 0, the same rule the alpha key uses. The reader then
        // keeps the surrogate's starting time for that key.
        if (time != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(time, writer);
        }
    }

    /// <summary>
    /// Starts the surrogate from a conversion of the given key. It overwrites color and time as
    /// their fields arrive, skips other fields, and converts the surrogate back to a
    /// GradientColorKey.
    /// </summary>
    private static UnityEngine.GradientColorKey Read(UnityEngine.GradientColorKey objValue, ProtoBuf.ProtoReader reader)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate surInstance = (Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate)objValue;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (surInstance == null)
                    {
                        surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate();
                        ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
                    }
                    // The surrogate's current color is passed as the starting value to the Color
                    // overload of Read, and its result replaces the color. A repeated field 1
                    // therefore starts from the color read before it.
                    UnityEngine.Color existing = surInstance.color;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    UnityEngine.Color color = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    UnityEngine.Color value = color;
                    surInstance.color = value;
                    continue;
                case 2:
                    if (surInstance == null)
                    {
                        surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate();
                        ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
                    }
                    // Time is overwritten on every occurrence of field 2, so the last one in the
                    // stream wins.
                    float time = reader.ReadSingle();
                    surInstance.time = time;
                    continue;
                default:
                    if (surInstance == null)
                    {
                        surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate();
                        ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (surInstance == null)
        {
            surInstance = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate();
            ProtoBuf.ProtoReader.NoteObject(surInstance, reader);
        }
        // Converting back to the Unity struct produces the returned key, carrying the color and
        // time now held by the surrogate.
        objValue = (UnityEngine.GradientColorKey)surInstance;
        return objValue;
    }

    /// <summary>
    /// Writes each GradientColorKey in the contract's array as a field-1 nested message. A null
    /// Value returns without writing, and an empty array also writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientColorKey[]> contract, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(contract).GetType()) != ((object)(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientColorKey[]>))))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientColorKey[]>), (contract).GetType());
        UnityEngine.GradientColorKey[] values = contract.Value;
        if (values == null)
        {
            return;
        }
        UnityEngine.GradientColorKey[] keys = values;
        for (int i = 0; i < keys.Length; i++)
        {
            UnityEngine.GradientColorKey item = keys[i];
            // Each key gets its own String header and length-prefixed sub-item. Inside it, the
            // GradientColorKey overload writes the color and time fields.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
