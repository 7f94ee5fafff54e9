/*
 * Converts character glyph surrogates and 3D vector surrogates to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, as part of the RTTypeModel type
 * model. Each type has a Write and Read overload pair, except the Vector3Surrogate list, which has
 * only Write. Scalars become numbered fields that are left out when zero. Nested values are framed
 * by StartSubItem and EndSubItem tokens, which must pair up around the nested call. Array wrappers
 * and lists reuse the single-item overloads, writing each element as a repeated field 1 and
 * reading each one back through the single-item Read with a null target.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable 0168
public sealed partial class RTTypeModel : TypeModel 
{
    
    /// <summary>
    /// Writes one glyph surrogate as fields 1 to 15 in ascending order inside a sub-item that the
    /// caller has already opened, as the array and list writers below do. value must be non-null
    /// because GetType is called on it first.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate value, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted, since the layout written here covers only its members.
        // A derived instance makes ThrowUnexpectedSubtype throw before any field is written.
        if ((object)value.GetType() != (object)typeof(Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate), value.GetType());
        
    
        // Fields 1 to 10 use varint encoding and are left out when zero. On reading, a missing
        // field keeps whatever the freshly constructed surrogate holds. Under the protobuf
        // standard, a negative int32 varint takes ten bytes, so a bearing of -2 costs more than a
        // bearing of 2.
        int num43 = value.advance;
        if (num43 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num43, writer);
        }
        
        int num44 = value.bearing;
        if (num44 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num44, writer);
        }
        
        int num45 = value.glyphHeight;
        if (num45 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num45, writer);
        }
        
        int num46 = value.glyphWidth;
        if (num46 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num46, writer);
        }
        
        int num47 = value.index;
        if (num47 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num47, writer);
        }
        
        int num48 = value.maxX;
        if (num48 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num48, writer);
        }
        
        int num49 = value.maxY;
        if (num49 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num49, writer);
        }
        
        int num50 = value.minX;
        if (num50 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num50, writer);
        }
        
        int num51 = value.minY;
        if (num51 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num51, writer);
        }
        
        int num52 = value.size;
        if (num52 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num52, writer);
        }
        
        // style is unsigned and uses WriteUInt32, so values above int.MaxValue keep their bits.
        // Case 11 of Read matches this with ReadUInt32.
        uint num53 = value.style;
        if (num53 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num53, writer);
        }
        
        // The four UV corners are written every time, even when zero, as length-delimited fields
        // 12 to 15. Each one wraps a call to this class's Vector2 Write overload.
        global::UnityEngine.Vector2 tmp54 = value.uvBottomLeft;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
        // StartSubItem is given null here instead of the corner value. The token it returns must
        // go to the matching EndSubItem, which closes the length-delimited frame; an unpaired
        // token leaves the output malformed.
        global::ProtoBuf.SubItemToken token54 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(tmp54, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token54, writer);
        
        global::UnityEngine.Vector2 tmp55 = value.uvBottomRight;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token55 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(tmp55, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token55, writer);
        
        global::UnityEngine.Vector2 tmp56 = value.uvTopLeft;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token56 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(tmp56, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token56, writer);
        
        global::UnityEngine.Vector2 tmp57 = value.uvTopRight;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token57 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(tmp57, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token57, writer);
        
    }
    
    #pragma warning disable CS0675
        /// <summary>
        /// Loops over field headers until ReadFieldHeader returns zero, which marks the end of the
        /// current sub-item or stream. If value is null, the surrogate is created on the first
        /// field, or after the loop if no field came, so the result is never null. If an existing
        /// instance is passed, only fields present in the stream overwrite its members.
        /// </summary>
        private static Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                // Fields may come in any order, so every case repeats this guard. The guard
                // creates the surrogate on first use and registers it with the reader through
                // NoteObject before any member is set.
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // ReadInt32 decodes the varint written by WriteInt32. If the same field
                        // number appears twice, the later value overwrites the earlier one.
                        int tmp214 = source.ReadInt32();
                        value.advance = tmp214;
                    }
                    break;
                }
                case 2:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp215 = source.ReadInt32();
                        value.bearing = tmp215;
                    }
                    break;
                }
                case 3:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp216 = source.ReadInt32();
                        value.glyphHeight = tmp216;
                    }
                    break;
                }
                case 4:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp217 = source.ReadInt32();
                        value.glyphWidth = tmp217;
                    }
                    break;
                }
                case 5:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp218 = source.ReadInt32();
                        value.index = tmp218;
                    }
                    break;
                }
                case 6:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp219 = source.ReadInt32();
                        value.maxX = tmp219;
                    }
                    break;
                }
                case 7:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp220 = source.ReadInt32();
                        value.maxY = tmp220;
                    }
                    break;
                }
                case 8:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp221 = source.ReadInt32();
                        value.minX = tmp221;
                    }
                    break;
                }
                case 9:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp222 = source.ReadInt32();
                        value.minY = tmp222;
                    }
                    break;
                }
                case 10:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        int tmp223 = source.ReadInt32();
                        value.size = tmp223;
                    }
                    break;
                }
                case 11:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // Reads the value as unsigned to match WriteUInt32 on the writing side.
                        uint tmp224 = source.ReadUInt32();
                        value.style = tmp224;
                    }
                    break;
                }
                case 12:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // The current corner is passed in and the returned Vector2 is stored back.
                        // Vector2 is a value type, so Read works on a copy, and the member changes
                        // only through this assignment.
                        global::UnityEngine.Vector2 tmp226 = value.uvBottomLeft;
                        // StartSubItem and EndSubItem bracket the nested Read so its field loop
                        // stops at the end of this corner's bytes. Without them, it would run on
                        // into the glyph's later fields.
                        global::ProtoBuf.SubItemToken token225 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::UnityEngine.Vector2 tmp227 = Read(tmp226, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token225, source);
                        value.uvBottomLeft = tmp227;
                    }
                    break;
                }
                case 13:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // Same copy, read and assign-back pattern as the bottom-left corner, for
                        // field 13.
                        global::UnityEngine.Vector2 tmp229 = value.uvBottomRight;
                        global::ProtoBuf.SubItemToken token228 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::UnityEngine.Vector2 tmp230 = Read(tmp229, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token228, source);
                        value.uvBottomRight = tmp230;
                    }
                    break;
                }
                case 14:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // Same pattern for field 14.
                        global::UnityEngine.Vector2 tmp232 = value.uvTopLeft;
                        global::ProtoBuf.SubItemToken token231 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::UnityEngine.Vector2 tmp233 = Read(tmp232, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token231, source);
                        value.uvTopLeft = tmp233;
                    }
                    break;
                }
                case 15:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // Same pattern for field 15, the last known field of the glyph.
                        global::UnityEngine.Vector2 tmp235 = value.uvTopRight;
                        global::ProtoBuf.SubItemToken token234 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::UnityEngine.Vector2 tmp236 = Read(tmp235, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token234, source);
                        value.uvTopRight = tmp236;
                    }
                    break;
                }
                default:
                {
                    // Unknown field numbers are skipped according to their wire type, so data
                    // carrying extra fields still loads. The surrogate is still created here so
                    // the result stays non-null.
                    if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                }
            }
        }
        // Handles a sub-item with no fields at all. Data from the writer above always carries
        // fields 12 to 15, so this case only arises from other input.
        if (value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        
        return value;
    }

    
    /// <summary>
    /// Writes the wrapped array as repeated field 1, one length-delimited sub-message per element,
    /// with no count and no packing. A null array writes nothing, and reading that back leaves the
    /// wrapper's Value as constructed.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]> value, global::ProtoBuf.ProtoWriter writer)
    {
        // The same exact-type rule as the glyph writer applies to the wrapper.
        if ((object)value.GetType() != (object)typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]>), value.GetType());
        
    
        Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[] tmp58 = value.Value;
        if (tmp58 != null)
            {
                {
                    int i = 0;
                    int count = tmp58.Length;
                    while(i < count)
                    {
                        Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate tmp59 = tmp58[i];
                        // Null elements are skipped with no placeholder. For example, { a, null, b
                        // } writes two entries and reads back as the two-element array { a, b },
                        // so positions after a null shift down.
                        if(tmp59 != null) {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                            // Unlike the UV corner writes, StartSubItem here receives the element
                            // itself.
                            global::ProtoBuf.SubItemToken token59 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp59, writer);
                            Write(tmp59, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token59, writer);
                        }
                        ++i;
                    }
                }
            }
            
    }
    
    #pragma warning disable CS0675
        /// <summary>
        /// Reads the wrapper. Each run of field-1 entries is appended to value.Value as a new
        /// array, and any other field is skipped. An empty input returns a new wrapper.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]> value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // Existing entries are kept. The new array holds old items first, then the
                        // ones read now.
                        Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[] old = value.Value;
                        Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[] tmp238;
                        List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>();
                        // num holds the current field number so that TryReadFieldHeader consumes
                        // only further headers with that same number, gathering the whole run in
                        // one pass. The first different header is left for the outer loop.
                        int num = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token239 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is read with a null target, so every element is a new
                            // instance built by the glyph Read above.
                            Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate tmp240 = Read((Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token239, source);
                            list.Add(tmp240);
                        }
                        while (source.TryReadFieldHeader(num));
                        // Worked example: if old holds 2 items and the run yields 3, a 5-element
                        // array is built, with old copied into slots 0 to 1 and the new items into
                        // slots 2 to 4. If field 1 appears again after some other field, that
                        // later run is appended the same way.
                        int howMany = old == null ? 0 : old.Length;
                        tmp238 = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[howMany + list.Count];
                        if (howMany != 0) Array.Copy(old, tmp238, howMany);
                        list.CopyTo(tmp238, howMany);
                        Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[] tmp237 = tmp238;
                        if (tmp237 != null) value.Value = tmp237;
                    }
                    break;
                }
                default:
                {
                    if(value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                }
            }
        }
        // Covers an empty wrapper sub-item, which the array writer produces when Value is null or
        // holds only nulls.
        if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        
        return value;
    }

    
    /// <summary>
    /// Writes each item in enumeration order as repeated field 1, the same layout as the array
    /// writer, so both the list reader and the array reader accept it. Items are not checked for
    /// null, so a null item reaches the glyph Write, whose GetType call throws.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate> value, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)value.GetType() != (object)typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>), value.GetType());
        
    
        foreach (Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate item62 in value)
            {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token62 = global::ProtoBuf.ProtoWriter.StartSubItem(item62, writer);
            Write(item62, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token62, writer);
        }
        
    }
    
    #pragma warning disable CS0675
        /// <summary>
        /// Reads field-1 entries into value, adding to an existing list rather than clearing it. An
        /// empty input returns a new empty list.
        /// </summary>
        private static List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate> value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                if(value == null) { value = new List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    if(value == null) value = new List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>();
                    {
                        // As in the array reader, this gathers the run of same-numbered entries in
                        // one pass, adding each one directly to the list.
                        int num = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token243 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null target makes the glyph Read build a new surrogate for each
                            // list entry.
                            Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate tmp244 = Read((Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token243, source);
                            value.Add(tmp244);
                        }
                        while (source.TryReadFieldHeader(num));
                    }
                    break;
                }
                default:
                {
                    if(value == null) { value = new List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                }
            }
        }
        // A list with no field-1 entries comes back as a new empty list rather than null.
        if (value == null) { value = new List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        
        return value;
    }

    
    /// <summary>
    /// Writes x, y and z as fields 1 to 3 in fixed four-byte float encoding, each only when it is
    /// not equal to zero. The comparison is numeric, so -0.0f counts as zero and is left out,
    /// losing its sign. NaN never equals zero, so it is written.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate value, global::ProtoBuf.ProtoWriter writer)
    {
        // The same exact-type rule as the other writers applies.
        if ((object)value.GetType() != (object)typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate), value.GetType());
        
    
        float num64 = value.x;
        if (num64 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num64, writer);
        }
        
        float num65 = value.y;
        if (num65 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num65, writer);
        }
        
        float num66 = value.z;
        if (num66 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num66, writer);
        }
        
    }
    
    #pragma warning disable CS0675
        /// <summary>
        /// Uses the same lazy-creation, merge and skip rules as the glyph reader. A (0, 0, 0)
        /// vector written above produces an empty sub-item, so the check after the loop still
        /// returns a new instance.
        /// </summary>
        private static Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // ReadSingle matches the Fixed32 encoding. A component missing from the
                        // stream keeps the value the surrogate was constructed with.
                        float tmp247 = source.ReadSingle();
                        value.x = tmp247;
                    }
                    break;
                }
                case 2:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        float tmp248 = source.ReadSingle();
                        value.y = tmp248;
                    }
                    break;
                }
                case 3:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        float tmp249 = source.ReadSingle();
                        value.z = tmp249;
                    }
                    break;
                }
                default:
                {
                    if(value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                }
            }
        }
        // Reached for an all-zero vector, whose sub-item contains no fields.
        if (value == null) { value = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        
        return value;
    }

    
    /// <summary>
    /// Same array layout as the glyph array writer: repeated field 1, one sub-message per non-null
    /// element, and nothing at all for a null array.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]> value, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)value.GetType() != (object)typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]>), value.GetType());
        
    
        Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[] tmp69 = value.Value;
        if (tmp69 != null)
            {
                {
                    int i = 0;
                    int count = tmp69.Length;
                    while(i < count)
                    {
                        Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate tmp70 = tmp69[i];
                        // Null vectors are dropped without a placeholder, so { a, null, b } reads
                        // back as { a, b }.
                        if(tmp70 != null) {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.SubItemToken token70 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp70, writer);
                            Write(tmp70, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token70, writer);
                        }
                        ++i;
                    }
                }
            }
            
    }
    
    #pragma warning disable CS0675
        /// <summary>
        /// Reads the vector array wrapper with the same run-gathering and append rules as the glyph
        /// array reader.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]> value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                if(value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[] old = value.Value;
                        Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[] tmp251;
                        List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>();
                        // num lets TryReadFieldHeader gather consecutive field-1 entries and leave
                        // the first differing header for the outer loop.
                        int num = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token252 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate tmp253 = Read((Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token252, source);
                            list.Add(tmp253);
                        }
                        while (source.TryReadFieldHeader(num));
                        // Worked example: an existing Value of 1 vector plus a run of 4 yields a
                        // 5-element array, with the old vector in slot 0.
                        int howMany = old == null ? 0 : old.Length;
                        tmp251 = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[howMany + list.Count];
                        if (howMany != 0) Array.Copy(old, tmp251, howMany);
                        list.CopyTo(tmp251, howMany);
                        Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[] tmp250 = tmp251;
                        if (tmp250 != null) value.Value = tmp250;
                    }
                    break;
                }
                default:
                {
                    if(value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty wrapper sub-item still yields a new wrapper rather than null.
        if (value == null) { value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        
        return value;
    }

    
    /// <summary>
    /// Writes the vector list in enumeration order as repeated field 1, the same layout as the
    /// vector array writer. A null item reaches the vector Write, whose GetType call throws.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate> value, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)value.GetType() != (object)typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>), value.GetType());
        
    
        foreach (Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate item73 in value)
            {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // The item itself is passed to StartSubItem, and its token is closed right after the
            // nested Write.
            global::ProtoBuf.SubItemToken token73 = global::ProtoBuf.ProtoWriter.StartSubItem(item73, writer);
            Write(item73, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token73, writer);
        }
        
    }
}
