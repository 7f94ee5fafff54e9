/*
 * Serializes and deserializes several particle-module and animation persistent objects to and from
 * the protobuf wire format, using the protobuf-net ProtoReader and ProtoWriter. Each Write method
 * first rejects subclasses, then emits only fields that differ from their zero, false or null
 * default, each under a fixed field number and wire type. Each Read method loops over field
 * headers, creates its target lazily and registers it with the reader, and assigns each field by
 * number while skipping unknown ones. Nested PersistentMinMaxCurve values pass through BclHelpers
 * with reference tracking, so Read and Write must agree on field numbers, wire types and the 261
 * key.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel {
  /// <summary>
  /// Fills obj from the current message, or builds a new instance when obj is null, and returns it.
  /// Fields that are absent from the stream keep whatever value the object already holds, so
  /// passing an existing object merges into it rather than resetting it.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields a positive field number for each field and a value of zero or
        // less once the current message or sub-item ends, which stops the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                // The instance is created on the first field seen, not up front, and NoteObject
                // registers it with the reader before its fields are filled so the reader's
                // reference tracking already knows it while nested AsReference values are read.
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                obj.dampen = source.ReadSingle();
                break;
            case 2:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                obj.enabled = source.ReadBoolean();
                break;
            case 3:
                    if(obj==null) {
                        ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                    }
                    // The current curve goes into ReadNetObject so incoming data can be merged
                    // into an existing instance. AsReference lets several fields share one curve
                    // object, and UseConstructor lets the helper construct a new curve when none
                    // exists.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.limit;
                    tmp3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(tmp3, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // A null result leaves the module's existing curve in place instead of
                    // clearing it.
                    if(tmp3 != null) {
                        obj.limit = tmp3;
                    }
                    break;
            case 4:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                obj.limitMultiplier = source.ReadSingle();
                break;
            case 5:
                    if(obj==null) {
                        ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp5 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.limitX;
                    tmp5 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(tmp5, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp5 != null) {
                        obj.limitX = tmp5;
                    }
                    break;
            case 6:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                obj.limitXMultiplier = source.ReadSingle();
                break;
            case 7:
                    if(obj==null) {
                        ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp7 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.limitY;
                    tmp7 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(tmp7, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp7 != null) {
                        obj.limitY = tmp7;
                    }
                    break;
            case 8:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                obj.limitYMultiplier = source.ReadSingle();
                break;
            case 9:
                    if(obj==null) {
                        ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp9 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.limitZ;
                    tmp9 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(tmp9, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp9 != null) {
                        obj.limitZ = tmp9;
                    }
                    break;
            case 10:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                obj.limitZMultiplier = source.ReadSingle();
                break;
            case 11:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                obj.separateAxes = source.ReadBoolean();
                break;
            case 12:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                // Read as an unsigned varint, so the writer must also encode this field as UInt32.
                obj.space = source.ReadUInt32();
                break;
            // Unknown field numbers are skipped with their payload, so data that carries extra
            // fields still loads and only the known fields are applied.
            default:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
                }
                source.SkipField();
                break;
        }
        // Reached when the message held no fields at all, so an empty message still returns a
        // fresh, registered instance and the method never returns null.
        if(obj==null) {
            ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule(), source);
        }
        return obj;
    }
  /// <summary>
  /// Writes the lights module field by field under numbers 1 to 12. obj must be non-null, because
  /// GetType is called on it first.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule obj, ProtoWriter source)
    {
        // Only the exact type is accepted; a subclass instance throws instead of being silently
        // written as the base type and losing its extra data.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule), obj.GetType()); }
        
        // A false flag is not written at all; on reading, an absent field leaves the target's
        // existing value, so defaults cost no bytes.
        bool tmp1 = obj.alphaAffectsIntensity;
        if(tmp1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteBoolean(tmp1, source);
        }
        bool tmp2 = obj.enabled;
        if(tmp2) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteBoolean(tmp2, source);
        }
            // A null curve writes nothing, so on reading the target object keeps its current
            // curve.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.intensity;
            if(tmp3 != null) {
                // WireType.String marks a length-delimited payload; for field 3 the tag byte is (3
                // << 3) | 2 = 26, followed by the length and the nested curve bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, source);
                // The same 261 key and the same AsReference and UseConstructor options appear in
                // every curve read and write here, and reads must use identical values to decode
                // what was written.
                BclHelpers.WriteNetObject(tmp3, source, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        // Floats go as Fixed32, four bytes each. The test is numeric, so -0F also compares equal
        // to 0F and is not written; on reading, that field keeps the target's existing value.
        float tmp4 = obj.intensityMultiplier;
        if(tmp4 != 0F) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp4, source);
        }
        // A long goes as a varint under field 5; the reader uses ReadInt64 for the same field, and
        // the two must keep the same type.
        long tmp5 = obj.light;
        if(tmp5 != 0L) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
            ProtoWriter.WriteInt64(tmp5, source);
        }
        // Written as a signed Int32 varint; a negative count would take ten bytes on the wire,
        // while a small positive one such as 4 takes a single byte.
        int tmp6 = obj.maxLights;
        if(tmp6 != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, source);
            ProtoWriter.WriteInt32(tmp6, source);
        }
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp7 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.range;
            if(tmp7 != null) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, source);
                BclHelpers.WriteNetObject(tmp7, source, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        float tmp8 = obj.rangeMultiplier;
        if(tmp8 != 0F) {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp8, source);
        }
        float tmp9 = obj.ratio;
        if(tmp9 != 0F) {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp9, source);
        }
        bool tmp10 = obj.sizeAffectsRange;
        if(tmp10) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, source);
            ProtoWriter.WriteBoolean(tmp10, source);
        }
        bool tmp11 = obj.useParticleColor;
        if(tmp11) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, source);
            ProtoWriter.WriteBoolean(tmp11, source);
        }
        bool tmp12 = obj.useRandomDistribution;
        if(tmp12) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, source);
            ProtoWriter.WriteBoolean(tmp12, source);
        }
    }
  /// <summary>
  /// Mirror of the lights-module Write: field numbers 1 to 12 map back to the same members with
  /// matching read types, and absent fields leave obj's current values.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.alphaAffectsIntensity = source.ReadBoolean();
                break;
            case 2:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.enabled = source.ReadBoolean();
                break;
            case 3:
                    if(obj==null) {
                        ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                    }
                    // As in the writer, the curve is read with reference tracking under key 261
                    // and merged into the existing intensity curve when one is present.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.intensity;
                    tmp3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(tmp3, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp3 != null) {
                        obj.intensity = tmp3;
                    }
                    break;
            case 4:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.intensityMultiplier = source.ReadSingle();
                break;
            case 5:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                // Field 5 is read as Int64 to match the varint the writer emits from the long
                // member.
                obj.light = source.ReadInt64();
                break;
            case 6:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.maxLights = source.ReadInt32();
                break;
            case 7:
                    if(obj==null) {
                        ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp7 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.range;
                    tmp7 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(tmp7, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // A null curve result keeps the current range instead of clearing it.
                    if(tmp7 != null) {
                        obj.range = tmp7;
                    }
                    break;
            case 8:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.rangeMultiplier = source.ReadSingle();
                break;
            case 9:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.ratio = source.ReadSingle();
                break;
            case 10:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.sizeAffectsRange = source.ReadBoolean();
                break;
            case 11:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.useParticleColor = source.ReadBoolean();
                break;
            case 12:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                obj.useRandomDistribution = source.ReadBoolean();
                break;
            // Unrecognized fields are skipped so extra data in the stream does not stop the read.
            default:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
                }
                source.SkipField();
                break;
        }
        // Covers an empty message: the method still returns a registered instance rather than
        // null.
        if(obj==null) {
            ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule(), source);
        }
        return obj;
    }
  /// <summary>
  /// Writes a keyframe's four floats and its tangent mode. Each value that equals zero is left out,
  /// so a keyframe with every value at zero writes no bytes at all.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe obj, ProtoWriter source)
    {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe), obj.GetType()); }
        
        float tmp1 = obj.inTangent;
        if(tmp1 != 0F) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp1, source);
        }
        float tmp2 = obj.outTangent;
        if(tmp2 != 0F) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp2, source);
        }
        // tangentMode goes as a signed Int32 varint; small non-negative values fit in one byte.
        int tmp3 = obj.tangentMode;
        if(tmp3 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteInt32(tmp3, source);
        }
        // time and value share the Fixed32 encoding used for the tangents; for example, time 0.5
        // becomes field 4 with four little-endian float bytes.
        float tmp4 = obj.time;
        if(tmp4 != 0F) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp4, source);
        }
        float tmp5 = obj.value;
        if(tmp5 != 0F) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp5, source);
        }
    }
  /// <summary>
  /// Rebuilds a keyframe from fields 1 to 5; because the writer drops zeros, any field not in the
  /// stream keeps the value obj already has.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe(), source);
                }
                obj.inTangent = source.ReadSingle();
                break;
            case 2:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe(), source);
                }
                obj.outTangent = source.ReadSingle();
                break;
            case 3:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe(), source);
                }
                obj.tangentMode = source.ReadInt32();
                break;
            case 4:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe(), source);
                }
                obj.time = source.ReadSingle();
                break;
            case 5:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe(), source);
                }
                obj.value = source.ReadSingle();
                break;
            default:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe(), source);
                }
                source.SkipField();
                break;
        }
        if(obj==null) {
            ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe(), source);
        }
        return obj;
    }
  /// <summary>
  /// Writes the inherit-velocity module: the nested curve under field 1, then its multiplier, the
  /// enabled flag and the mode.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule obj, ProtoWriter source)
    {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule), obj.GetType()); }
        
            // The curve is written before the scalars, but field order does not matter to the
            // reader, which dispatches on each field number.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp1 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.curve;
            if(tmp1 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                BclHelpers.WriteNetObject(tmp1, source, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }
        float tmp2 = obj.curveMultiplier;
        if(tmp2 != 0F) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(tmp2, source);
        }
        bool tmp3 = obj.enabled;
        if(tmp3) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteBoolean(tmp3, source);
        }
        // mode is an unsigned varint and is left out when 0U, so a reader keeps the target's
        // existing mode.
        uint tmp4 = obj.mode;
        if(tmp4 != 0U) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
            ProtoWriter.WriteUInt32(tmp4, source);
        }
    }
  /// <summary>
  /// Reads fields 1 to 4 back into the module; the curve goes through the same reference-tracked
  /// path as in the writer.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                    if(obj==null) {
                        ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule(), source);
                    }
                    // The existing curve is handed in so new data can be merged into it, and the
                    // result replaces the field only when it is non-null.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve tmp1 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)obj.curve;
                    tmp1 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(tmp1, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if(tmp1 != null) {
                        obj.curve = tmp1;
                    }
                    break;
            case 2:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule(), source);
                }
                obj.curveMultiplier = source.ReadSingle();
                break;
            case 3:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule(), source);
                }
                obj.enabled = source.ReadBoolean();
                break;
            case 4:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule(), source);
                }
                // Read as UInt32 to match the unsigned varint written for field 4.
                obj.mode = source.ReadUInt32();
                break;
            default:
                if(obj==null) {
                    ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule(), source);
                }
                source.SkipField();
                break;
        }
        if(obj==null) {
            ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule(), source);
        }
        return obj;
    }
/// <summary>
/// Writes a gradient's alpha keys, color keys and mode. The arrays are written as repeated
/// sub-messages, not as packed data.
/// </summary>
static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient obj, ProtoWriter source)
        {
            if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient), obj.GetType()); }
            
            {
                // A null array writes nothing, and an empty array likewise produces no bytes,
                // because the loop emits one field per element.
                UnityEngine.GradientAlphaKey[] tmp1 = obj.alphaKeys;
                if(tmp1 != null) {
                    // Each key gets its own field 1 header, so three alpha keys produce three
                    // separate field 1 entries in array order.
                    foreach(var item in tmp1)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                        // StartSubItem opens a length-prefixed section and EndSubItem closes it
                        // with the token it returned; every start needs its matching end, or the
                        // lengths of the surrounding output become wrong.
                        SubItemToken st = ProtoWriter.StartSubItem(null, source);
                        // Overload resolution picks the RTTypeModel.Write overload that takes a
                        // GradientAlphaKey, which writes the key's own fields inside the sub-item.
                        RTTypeModel.Write(item, source);
                        ProtoWriter.EndSubItem(st, source);
                    }
                }
            }
            {
                UnityEngine.GradientColorKey[] tmp2 = obj.colorKeys;
                if(tmp2 != null) {
                    foreach(var item in tmp2)
                    {
                        // Color keys follow the same pattern under field 2, each one in its own
                        // sub-item.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, source);
                        SubItemToken st = ProtoWriter.StartSubItem(null, source);
                        RTTypeModel.Write(item, source);
                        ProtoWriter.EndSubItem(st, source);
                    }
                }
            }
            // mode is an unsigned varint written only when non-zero, so on reading, a zero mode
            // leaves the target's existing mode unchanged.
            uint tmp3 = obj.mode;
            if(tmp3 != 0U) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
                ProtoWriter.WriteUInt32(tmp3, source);
            }
        }
}
