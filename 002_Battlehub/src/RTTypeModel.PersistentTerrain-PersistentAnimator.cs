public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits a PersistentTerrain's members as protobuf fields 1 to 25 in ascending number order.
    /// Each number and wire type here must match the case with the same number in the Read below,
    /// which assigns by number alone. A scalar equal to its type's default is omitted. The three
    /// struct members (one Color and two Vector4) are always written as nested length-delimited
    /// records.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact PersistentTerrain type is accepted. For a derived instance,
        // ThrowUnexpectedSubtype raises before any byte is written. A null obj already fails at
        // the GetType call.
        if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain), ((object)obj).GetType());
        global::System.Single val0 = obj.basemapDistance;
        // A float is omitted when it compares equal to 0. Because -0.0f == 0f, negative zero is
        // dropped too, while NaN compares unequal and is written. Read leaves an omitted member
        // untouched, so that member keeps whatever value the object had before reading.
        if (val0 != ((float)(default(float))))
        {
            // Fixed32 stores the float as four raw bytes. This pairs with the ReadSingle call in
            // case 1 of Read.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val0, writer);
        }
        global::System.Boolean val1 = obj.castShadows;
        // A boolean is written only when true, so false never appears on the wire. Read gets false
        // back only by leaving the member at its initial value.
        if (val1 == true)
        {
            // Variant is the varint wire type, so a true boolean takes one payload byte after its
            // header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val1, writer);
        }
        global::System.Boolean val2 = obj.collectDetailPatches;
        if (val2 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val2, writer);
        }
        global::System.Single val3 = obj.detailObjectDensity;
        if (val3 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val3, writer);
        }
        global::System.Single val4 = obj.detailObjectDistance;
        if (val4 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val4, writer);
        }
        global::System.Boolean val5 = obj.drawHeightmap;
        if (val5 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val5, writer);
        }
        global::System.Boolean val6 = obj.drawTreesAndFoliage;
        if (val6 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val6, writer);
        }
        global::System.UInt32 val7 = obj.editorRenderFlags;
        // A UInt32 uses plain varint encoding: 0 is omitted, a value below 128 takes one byte, and
        // 300 takes two.
        if (val7 != ((uint)(default(uint))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val7, writer);
        }
        global::System.Int32 val8 = obj.heightmapMaximumLOD;
        // A non-zero int is written with WriteInt32. Under standard protobuf varint rules, a
        // negative value such as -1 is sign-extended to 64 bits and takes ten bytes, while a small
        // positive value takes one.
        if (val8 != ((int)(default(int))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
        }
        global::System.Single val9 = obj.heightmapPixelError;
        if (val9 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val9, writer);
        }
        global::System.Single val10 = obj.legacyShininess;
        if (val10 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val10, writer);
        }
        // Struct members get no default check, so the Color is emitted even when all of its
        // components are zero.
        global::UnityEngine.Color val11 = obj.legacySpecular;
        // WireType.String marks the nested Color as length-delimited. Read depends on this to
        // bound the Color with StartSubItem.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
        // The token from StartSubItem must be handed to the matching EndSubItem after the nested
        // write. EndSubItem settles the length prefix so that it covers exactly the bytes the
        // Color overload produced.
        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        // Overload resolution sends the Color to the RTTypeModel.Write overload for that struct
        // type, which writes the components inside the open sub-item.
        RTTypeModel.Write(val11, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
        global::System.Int32 val12 = obj.lightmapIndex;
        if (val12 != ((int)(default(int))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val12, writer);
        }
        // This Vector4 follows the same always-written, length-delimited pattern as field 12, with
        // its own token, so the two frames do not overlap.
        global::UnityEngine.Vector4 val13 = obj.lightmapScaleOffset;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        RTTypeModel.Write(val13, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        // Int64 members are written as varints only when non-zero. A value of 0 leaves the field
        // absent, and Read then leaves the member as it was.
        global::System.Int64 val14 = obj.materialTemplate;
        if (val14 != ((long)(default(long))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val14, writer);
        }
        global::System.UInt32 val15 = obj.materialType;
        if (val15 != ((uint)(default(uint))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val15, writer);
        }
        global::System.Int32 val16 = obj.realtimeLightmapIndex;
        if (val16 != ((int)(default(int))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val16, writer);
        }
        // The realtime Vector4 at field 18 uses its own token2. Each sub-item must be closed
        // before the next field header is written.
        global::UnityEngine.Vector4 val17 = obj.realtimeLightmapScaleOffset;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        RTTypeModel.Write(val17, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
        global::System.UInt32 val18 = obj.reflectionProbeUsage;
        if (val18 != ((uint)(default(uint))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val18, writer);
        }
        global::System.Int64 val19 = obj.terrainData;
        if (val19 != ((long)(default(long))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val19, writer);
        }
        // The remaining float members, fields 21 to 24, use the same omit-when-zero rule and the
        // Fixed32 wire type as field 1.
        global::System.Single val20 = obj.treeBillboardDistance;
        if (val20 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val20, writer);
        }
        global::System.Single val21 = obj.treeCrossFadeLength;
        if (val21 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val21, writer);
        }
        global::System.Single val22 = obj.treeDistance;
        if (val22 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val22, writer);
        }
        global::System.Single val23 = obj.treeLODBiasMultiplier;
        if (val23 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val23, writer);
        }
        // Field 25 is the last number this writer emits. Read's switch ends at case 25, and higher
        // numbers fall to its default branch.
        global::System.Int32 val24 = obj.treeMaximumFullLODCount;
        if (val24 != ((int)(default(int))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val24, writer);
        }
    }
    /// <summary>
    /// Fills a PersistentTerrain from the current record field by field and creates the object only
    /// when null is passed. A member whose number never appears keeps its existing value. A number
    /// that appears twice is assigned twice, so for scalar members the last occurrence wins.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 when the record or stream ends, which stops the loop. Any
        // positive value is a field number, dispatched by the switch below.
        while((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                // Every case, default included, creates and notes the object lazily before using
                // it. Whichever field arrives first triggers the creation, and later cases find
                // obj already set.
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // ReadSingle consumes the four-byte Fixed32 payload that Write emitted for field
                // 1.
                obj.basemapDistance = reader.ReadSingle();
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // ReadBoolean turns the varint payload into a bool. Since Write only ever emits
                // true, this case normally sets true.
                obj.castShadows = reader.ReadBoolean();
                break;
            case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.collectDetailPatches = reader.ReadBoolean();
                break;
            case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.detailObjectDensity = reader.ReadSingle();
                break;
            case 5:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.detailObjectDistance = reader.ReadSingle();
                break;
            case 6:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.drawHeightmap = reader.ReadBoolean();
                break;
            case 7:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.drawTreesAndFoliage = reader.ReadBoolean();
                break;
            case 8:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // ReadUInt32 reads the plain varint that Write produced with WriteUInt32 for field
                // 8.
                obj.editorRenderFlags = reader.ReadUInt32();
                break;
            case 9:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // ReadInt32 reverses WriteInt32, so a ten-byte sign-extended varint comes back as
                // the original negative int.
                obj.heightmapMaximumLOD = reader.ReadInt32();
                break;
            case 10:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.heightmapPixelError = reader.ReadSingle();
                break;
            case 11:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.legacyShininess = reader.ReadSingle();
                break;
            case 12:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // Color is a struct, so the current value is copied into a local, passed through
                // the struct reader and stored back in the last step. Without the final assignment
                // the member would not change.
                global::UnityEngine.Color val0 = obj.legacySpecular;
                // StartSubItem reads the length prefix and limits the reader to the nested Color
                // record. EndSubItem restores the outer limit. The three calls must keep this
                // order.
                global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The existing member value is passed in rather than a default, so the struct
                // reader receives whatever the member already held.
                val0 = RTTypeModel.Read(val0, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                obj.legacySpecular = val0;
                break;
            case 13:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.lightmapIndex = reader.ReadInt32();
                break;
            case 14:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // This case uses the same copy, read and assign-back sequence for the Vector4 at
                // field 14, with its own local and token.
                global::UnityEngine.Vector4 val1 = obj.lightmapScaleOffset;
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                val1 = RTTypeModel.Read(val1, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                obj.lightmapScaleOffset = val1;
                break;
            case 15:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // ReadInt64 restores the Int64 varint that Write emitted when the value was
                // non-zero.
                obj.materialTemplate = reader.ReadInt64();
                break;
            case 16:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.materialType = reader.ReadUInt32();
                break;
            case 17:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.realtimeLightmapIndex = reader.ReadInt32();
                break;
            case 18:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // The realtime Vector4 at field 18 is read through a separate local and token,
                // mirroring case 14.
                global::UnityEngine.Vector4 val2 = obj.realtimeLightmapScaleOffset;
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                val2 = RTTypeModel.Read(val2, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                obj.realtimeLightmapScaleOffset = val2;
                break;
            case 19:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.reflectionProbeUsage = reader.ReadUInt32();
                break;
            case 20:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                // The Int64 at field 20 is read the same way as field 15.
                obj.terrainData = reader.ReadInt64();
                break;
            case 21:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.treeBillboardDistance = reader.ReadSingle();
                break;
            case 22:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.treeCrossFadeLength = reader.ReadSingle();
                break;
            case 23:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.treeDistance = reader.ReadSingle();
                break;
            case 24:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.treeLODBiasMultiplier = reader.ReadSingle();
                break;
            case 25:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                obj.treeMaximumFullLODCount = reader.ReadInt32();
                break;
            // Field numbers outside 1 to 25 are skipped with SkipField, whatever their wire type.
            // The object is still created, so a record holding only unknown fields does not give
            // null.
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
                reader.SkipField();
                break;
        }
        // A record with no fields reaches this point with obj still null, so a new, noted
        // PersistentTerrain is returned instead of null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PersistentAnimation as fields 1 to 6 under the same rules as the terrain writer.
    /// Default scalars are omitted, and the Bounds member at field 4 is always written as a nested
    /// record.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation obj, global::ProtoBuf.ProtoWriter writer)
    {
        // A derived PersistentAnimation is rejected before output, and a null argument fails at
        // GetType.
        if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation), ((object)obj).GetType());
        global::System.Boolean val0 = obj.animatePhysics;
        if (val0 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val0, writer);
        }
        // The Int64 clip member is written as a varint only when it is non-zero.
        global::System.Int64 val1 = obj.clip;
        if (val1 != ((long)(default(long))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
        }
        // A UInt32 equal to 0 is left out. Any other value is written as a plain varint under
        // field 3.
        global::System.UInt32 val2 = obj.cullingType;
        if (val2 != ((uint)(default(uint))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
        }
        // localBounds gets no default check. The Bounds overload writes its contents between
        // StartSubItem and EndSubItem, and the token ties the two calls together.
        global::UnityEngine.Bounds val3 = obj.localBounds;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        RTTypeModel.Write(val3, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
        global::System.Boolean val4 = obj.playAutomatically;
        if (val4 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val4, writer);
        }
        // Field 6 is the last one here, matching the highest case in the animation reader.
        global::System.UInt32 val5 = obj.wrapMode;
        if (val5 != ((uint)(default(uint))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
        }
    }
    /// <summary>
    /// Reads fields 1 to 6 into a PersistentAnimation and creates and notes the object when it is
    /// first needed. Unknown numbers are skipped, and an empty record still yields a new object.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
                obj.animatePhysics = reader.ReadBoolean();
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
                obj.clip = reader.ReadInt64();
                break;
            case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
                obj.cullingType = reader.ReadUInt32();
                break;
            case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
                // The Bounds struct is copied out, passed through its reader inside a sub-item and
                // assigned back, the same pattern as the terrain's struct members.
                global::UnityEngine.Bounds val0 = obj.localBounds;
                global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                val0 = RTTypeModel.Read(val0, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                obj.localBounds = val0;
                break;
            case 5:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
                obj.playAutomatically = reader.ReadBoolean();
                break;
            case 6:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
                obj.wrapMode = reader.ReadUInt32();
                break;
            // Any number other than 1 to 6 is skipped, but the object is still created so that the
            // result is not null.
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
                reader.SkipField();
                break;
        }
        // An empty record leaves obj null until this point, where a fresh, noted instance is
        // created and returned.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PersistentAnimator as fields 1 to 16 and omits scalars at their defaults.
    /// rootPosition and rootRotation are always written as nested records at fields 11 and 12.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact PersistentAnimator type passes this check. A subclass throws through
        // ThrowUnexpectedSubtype before any field is written.
        if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator), ((object)obj).GetType());
        global::System.Boolean val0 = obj.applyRootMotion;
        if (val0 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val0, writer);
        }
        global::System.Int64 val1 = obj.avatar;
        if (val1 != ((long)(default(long))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
        }
        global::System.UInt32 val2 = obj.cullingMode;
        if (val2 != ((uint)(default(uint))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
        }
        // feetPivotActive is a float, so it uses Fixed32 and is omitted when it equals 0.
        global::System.Single val3 = obj.feetPivotActive;
        if (val3 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val3, writer);
        }
        global::System.Boolean val4 = obj.fireEvents;
        if (val4 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val4, writer);
        }
        global::System.Boolean val5 = obj.layersAffectMassCenter;
        if (val5 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val5, writer);
        }
        global::System.Boolean val6 = obj.linearVelocityBlending;
        if (val6 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val6, writer);
        }
        // Like every boolean in this method, logWarnings reaches the stream only when true.
        global::System.Boolean val7 = obj.logWarnings;
        if (val7 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
        }
        // The two recorder times are floats at fields 9 and 10, and each is dropped when it equals
        // 0.
        global::System.Single val8 = obj.recorderStartTime;
        if (val8 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val8, writer);
        }
        global::System.Single val9 = obj.recorderStopTime;
        if (val9 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val9, writer);
        }
        // rootPosition is always written. Even a zero Vector3 produces a field header and a length
        // prefix, followed by whatever the Vector3 overload emits.
        global::UnityEngine.Vector3 val10 = obj.rootPosition;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        RTTypeModel.Write(val10, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
        // rootRotation uses a separate token1. The Vector3 frame above is already closed when this
        // frame opens.
        global::UnityEngine.Quaternion val11 = obj.rootRotation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        RTTypeModel.Write(val11, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        // The Int64 at field 13 is written only when non-zero, like the avatar at field 2.
        global::System.Int64 val12 = obj.runtimeAnimatorController;
        if (val12 != ((long)(default(long))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val12, writer);
        }
        // speed is a float and is omitted when it equals 0, so a stored speed of 0 relies on Read
        // leaving the member unchanged.
        global::System.Single val13 = obj.speed;
        if (val13 != ((float)(default(float))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val13, writer);
        }
        global::System.Boolean val14 = obj.stabilizeFeet;
        if (val14 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val14, writer);
        }
        // updateMode at field 16 is the highest number this writer emits and is omitted when it is
        // 0.
        global::System.UInt32 val15 = obj.updateMode;
        if (val15 != ((uint)(default(uint))))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val15, writer);
        }
    }
}
