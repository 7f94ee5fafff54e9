#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads field numbers 1 to 11 into obj, creating a new instance when obj is null, and returns
    /// it. Properties whose fields are absent are not touched, so when merging into an existing
    /// object they keep their earlier values.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns 0 at the end of the enclosing message or
        // sub-item. Arrival order does not matter, and a repeated field number overwrites the
        // earlier value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                // A default label placed first still only catches numbers that match no case.
                // Unknown fields are stepped over with SkipField so that extra data does not stop
                // the read.
                default:
                    // NoteObject registers the new instance before any of its fields are read.
                    // References met while reading nested content can then point back to it.
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    obj.enabled = reader.ReadBoolean();
                    break;
                case 2:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    {
                        // range is read from a length-limited sub-item, starting from its current
                        // value, and the result is assigned back so the property receives the
                        // merged value.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        obj.range = Read(obj.range, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 3:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    obj.separateAxes = reader.ReadBoolean();
                    break;
                case 4:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    {
                        // ReadNetObject reads a curve that may be a back-reference to one already
                        // read elsewhere in the stream, because AsReference was used. The current
                        // value is passed so it can be merged into. UseConstructor lets the helper
                        // build a new instance when needed. The key 261 must match the one used
                        // when the curve was written.
                        var value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(obj.size, reader, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        // A null result from the helper leaves the existing curve in place instead
                        // of overwriting it with null.
                        if (value != null) obj.size = value;
                    }
                    break;
                case 5:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    // Multipliers are plain Fixed32 floats. For example, field 5 with the four
                    // bytes of 2.0 sets sizeMultiplier to 2.
                    obj.sizeMultiplier = reader.ReadSingle();
                    break;
                case 6:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    {
                        // The x, y and z curves follow the same reference-tracked read as size,
                        // under fields 6, 8 and 10, each with its own multiplier in the field
                        // after it.
                        var value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(obj.x, reader, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (value != null) obj.x = value;
                    }
                    break;
                case 7:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    obj.xMultiplier = reader.ReadSingle();
                    break;
                case 8:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    {
                        var value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(obj.y, reader, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (value != null) obj.y = value;
                    }
                    break;
                case 9:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    obj.yMultiplier = reader.ReadSingle();
                    break;
                case 10:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    {
                        var value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(obj.z, reader, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (value != null) obj.z = value;
                    }
                    break;
                case 11:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
                    // zMultiplier, under field 11, is the highest field number this reader
                    // handles; any higher number falls to the default skip.
                    obj.zMultiplier = reader.ReadSingle();
                    break;
            }
        // A message with no fields still yields a new registered instance, so the caller never
        // receives null.
        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule(), reader);
        return obj;
    }

    /// <summary>
    /// Writes PersistentShapeModule properties under field numbers 1 to 28 in ascending order. Each
    /// scalar is written only when it differs from its type's default, and null curves are omitted.
    /// The shape Read below must keep the same numbers and wire types.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule obj, global::ProtoBuf.ProtoWriter writer)
    {
        // obj must be non-null, since GetType is called on it. Derived types are rejected by
        // ThrowUnexpectedSubtype because no subtype envelope is written for this type.
        if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule), obj.GetType());
        {
            // Each property gets its own block so that the local name value can be reused with a
            // different type in every block.
            var value = obj.alignToDirection;
            if (value != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
        }
        {
            var value = obj.angle;
            // Float properties use Fixed32. A value of 0 is skipped, and NaN is written because
            // NaN never equals the default.
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.arc;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.arcMode;
            if (value != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        {
            // Curves are written only when non-null. A null curve is therefore indistinguishable,
            // on read, from a field that was never set.
            var value = obj.arcSpeed;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                // WriteNetObject with AsReference writes the first occurrence of a curve in full
                // and later occurrences of the same instance as references. A curve shared by
                // several properties is thus stored once and reloaded as one shared instance.
                ProtoBuf.BclHelpers.WriteNetObject(value, writer, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            var value = obj.arcSpeedMultiplier;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.arcSpread;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            // box has no default check and is always written as a length-prefixed sub-item through
            // the Write overload for its type.
            var value = obj.box;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(value, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
            var value = obj.enabled;
            if (value != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
        }
        {
            var value = obj.length;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            // mesh, meshRenderer and skinnedMeshRenderer are 64-bit varints written only when
            // non-zero; negative values take ten bytes.
            var value = obj.mesh;
            if (value != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        {
            // meshMaterialIndex is a signed int written as a plain varint, not zigzag. For
            // example, 3 takes one byte, but −1 is sign-extended to the full ten bytes.
            var value = obj.meshMaterialIndex;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.meshRenderer;
            if (value != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        {
            var value = obj.meshScale;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.meshShapeType;
            if (value != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        {
            var value = obj.normalOffset;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.radius;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.radiusMode;
            if (value != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        {
            var value = obj.radiusSpeed;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteNetObject(value, writer, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        {
            var value = obj.radiusSpeedMultiplier;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.radiusSpread;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.randomDirectionAmount;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            // scale is always written as a sub-item, like box, so a zero value still appears in
            // the stream.
            var value = obj.scale;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(value, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
            var value = obj.shapeType;
            if (value != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        {
            var value = obj.skinnedMeshRenderer;
            if (value != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        {
            var value = obj.sphericalDirectionAmount;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        {
            var value = obj.useMeshColors;
            if (value != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
        }
        {
            // useMeshMaterialIndex is the last field, under 28, written only when true.
            var value = obj.useMeshMaterialIndex;
            if (value != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
        }
    }

    /// <summary>
    /// Reads field numbers 1 to 28 into obj, or into a new instance when obj is null, and returns
    /// it. Absent fields leave the current values in place. Each case uses the read method that
    /// matches the wire type chosen by the shape Write above.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item;
        // unknown numbers fall to the default label and are skipped.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                default:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    reader.SkipField();
                    break;
                case 1:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.alignToDirection = reader.ReadBoolean();
                    break;
                case 2:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.angle = reader.ReadSingle();
                    break;
                case 3:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.arc = reader.ReadSingle();
                    break;
                case 4:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.arcMode = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    {
                        // arcSpeed is read with the same key and options used when it was written,
                        // so a reference to an earlier curve resolves to that shared instance; a
                        // null result keeps the existing curve.
                        var value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(obj.arcSpeed, reader, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (value != null) obj.arcSpeed = value;
                    }
                    break;
                case 6:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.arcSpeedMultiplier = reader.ReadSingle();
                    break;
                case 7:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.arcSpread = reader.ReadSingle();
                    break;
                case 8:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // box is read from a length-limited sub-item, starting from its current
                        // value, and then assigned back to the property.
                        obj.box = Read(obj.box, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 9:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.enabled = reader.ReadBoolean();
                    break;
                case 10:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.length = reader.ReadSingle();
                    break;
                case 11:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.mesh = reader.ReadInt64();
                    break;
                case 12:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    // Reads the varint written by WriteInt32, so a ten-byte negative value comes
                    // back as the original negative int.
                    obj.meshMaterialIndex = reader.ReadInt32();
                    break;
                case 13:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.meshRenderer = reader.ReadInt64();
                    break;
                case 14:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.meshScale = reader.ReadSingle();
                    break;
                case 15:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.meshShapeType = reader.ReadUInt32();
                    break;
                case 16:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.normalOffset = reader.ReadSingle();
                    break;
                case 17:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.radius = reader.ReadSingle();
                    break;
                case 18:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.radiusMode = reader.ReadUInt32();
                    break;
                case 19:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    {
                        // radiusSpeed follows the same reference-tracked curve read as arcSpeed,
                        // under field 19.
                        var value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(obj.radiusSpeed, reader, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (value != null) obj.radiusSpeed = value;
                    }
                    break;
                case 20:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.radiusSpeedMultiplier = reader.ReadSingle();
                    break;
                case 21:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.radiusSpread = reader.ReadSingle();
                    break;
                case 22:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.randomDirectionAmount = reader.ReadSingle();
                    break;
                case 23:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // scale is read and assigned back in the same way as box, using field 23.
                        obj.scale = Read(obj.scale, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 24:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.shapeType = reader.ReadUInt32();
                    break;
                case 25:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.skinnedMeshRenderer = reader.ReadInt64();
                    break;
                case 26:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.sphericalDirectionAmount = reader.ReadSingle();
                    break;
                case 27:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.useMeshColors = reader.ReadBoolean();
                    break;
                case 28:
                    if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
                    obj.useMeshMaterialIndex = reader.ReadBoolean();
                    break;
            }
        // Ensures a registered, non-null instance is returned even when the message contained no
        // fields.
        if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule(), reader);
        return obj;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
