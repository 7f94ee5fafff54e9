public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a PersistentPhysicMaterial from a protobuf stream. Fields are read until
    /// ReadFieldHeader returns zero or less, which marks the end of the current message or
    /// sub-item. When the caller passes null, the object is created on the first field read, or
    /// after the loop if no field came, so an empty message still yields a new object rather than
    /// null.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // Each pass reads one field header and dispatches on its field number. The fields may come
        // in any order, and a repeated number simply overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0) {
            uint fieldValueAsUint2;
            switch (num) {
                case 1:
                    // This lazy-creation block is repeated in every case, so whichever field
                    // arrives first creates the object before anything is assigned to it.
                    if (instance == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial obj;
                        // The new object is handed to ProtoReader.NoteObject the moment it is
                        // created, before any of its fields are set, so the reader has it
                        // registered while the rest of the message is read.
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial(), source);
                        instance = obj;
                    }
                    // Field 1 is read as an unsigned 32-bit varint and stored as is, with no check
                    // against a range. Field 4, frictionCombine, is read the same way.
                    fieldValueAsUint2 = source.ReadUInt32();
                    instance.bounceCombine = fieldValueAsUint2;
                    continue;
                case 2:
                    if (instance == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial obj;
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial(), source);
                        instance = obj;
                    }
                    // Fields 2, 3 and 5 are 32-bit floats, read with ReadSingle into bounciness,
                    // dynamicFriction and staticFriction.
                    float fieldValueAsSingle2 = source.ReadSingle();
                    instance.bounciness = fieldValueAsSingle2;
                    continue;
                case 3:
                    if (instance == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial obj;
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial(), source);
                        instance = obj;
                    }
                    float fieldValueAsSingle = source.ReadSingle();
                    instance.dynamicFriction = fieldValueAsSingle;
                    continue;
                case 4:
                    if (instance == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial obj;
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial(), source);
                        instance = obj;
                    }
                    fieldValueAsUint2 = source.ReadUInt32();
                    instance.frictionCombine = fieldValueAsUint2;
                    continue;
                case 5:
                    if (instance == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial obj;
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial(), source);
                        instance = obj;
                    }
                    fieldValueAsSingle2 = source.ReadSingle();
                    instance.staticFriction = fieldValueAsSingle2;
                    continue;
                // Any field number other than 1 to 5 is skipped with SkipField, so the rest of the
                // message is still read. The object is still created here, so a message holding
                // only unknown fields gives a default instance.
                default: {
                        if (instance == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial obj;
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial(), source);
                            instance = obj;
                        }
                        // SkipField consumes the unknown field's payload according to its wire
                        // type, which leaves the reader at the next header.
                        source.SkipField();
                        continue;
                    }
            }
        }
        // This branch is reached only when the stream held no fields at all and no instance was
        // passed in.
        if (instance == null) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial obj;
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial(), source);
            instance = obj;
        }
        // A non-null instance passed in is filled in place and returned, so fields absent from the
        // stream keep whatever values it already held.
        return instance;
    }

    /// <summary>
    /// Serializes a PersistentTexture. Known subtypes are tested first, one at a time, and the
    /// first match is written as a nested, length-delimited sub-message under field numbers 1074 to
    /// 1083. The base fields 1 to 7 are then written at this level for every instance. An instance
    /// whose exact type is PersistentTexture writes no sub-message, and any other runtime type is
    /// rejected.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture instance, global::ProtoBuf.ProtoWriter dest) {
        // The `is` tests also match classes derived from each listed type, so the order of the
        // branches decides which field number a type nested further down would take.
        if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture value) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1074, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed block and returns a token, and EndSubItem with
            // that token closes it. The two calls must stay paired around the nested Write so that
            // the length covers exactly the subtype's bytes.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // Overload resolution picks the Write overload for the pattern variable's static type.
            // That overload writes the subtype's own fields inside the sub-message.
            Write(value, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D value2) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1075, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap value3) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1076, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value3, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D value4) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1077, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value4, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray value5) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1078, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value5, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray value6) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1079, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value6, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture value7) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1080, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value7, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture value8) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1081, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value8, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMovieTexture value9) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1082, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value9, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture value10) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1083, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(value10, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        } else if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture), instance.GetType());
        }
        // Each base field that equals zero is left out of the stream. A reader then sees it as
        // absent, and the field keeps whatever default the reading side gives it.
        int value11 = instance.anisoLevel;
        if (value11 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // anisoLevel, height and width are written as int32 varints. A negative int32 takes
            // the full ten-byte varint form, while small positive values take one or two bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(value11, dest);
        }
        // The Unity enum is mapped to fixed wire numbers case by case instead of being cast. For
        // example, Tex2D writes 2 and Unknown writes -1. A value that is not among the named
        // members goes to ThrowEnumException instead of being written as a raw number.
        global::UnityEngine.Rendering.TextureDimension value12 = instance.dimension;
        // The comparison is against the enum's underlying zero, so whichever member has value 0 is
        // never written and does not reach the switch.
        if (value12 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::UnityEngine.Rendering.TextureDimension textureDimension = value12;
            switch (textureDimension) {
                case global::UnityEngine.Rendering.TextureDimension.Unknown:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                    break;
                case global::UnityEngine.Rendering.TextureDimension.None:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::UnityEngine.Rendering.TextureDimension.Any:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::UnityEngine.Rendering.TextureDimension.Tex2D:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::UnityEngine.Rendering.TextureDimension.Tex3D:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::UnityEngine.Rendering.TextureDimension.Cube:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::UnityEngine.Rendering.TextureDimension.Tex2DArray:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::UnityEngine.Rendering.TextureDimension.CubeArray:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, textureDimension);
                    break;
            }
        }
        // filterMode uses the same scheme under field 3: Point writes 0, Bilinear 1 and Trilinear
        // 2, and any other value throws through ThrowEnumException.
        global::UnityEngine.FilterMode value13 = instance.filterMode;
        if (value13 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::UnityEngine.FilterMode filterMode = value13;
            switch (filterMode) {
                case global::UnityEngine.FilterMode.Point:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::UnityEngine.FilterMode.Bilinear:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::UnityEngine.FilterMode.Trilinear:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, filterMode);
                    break;
            }
        }
        int value14 = instance.height;
        if (value14 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value14, dest);
        }
        // mipMapBias uses the Fixed32 wire type, so it always takes four bytes after its header.
        // Since -0f compares equal to 0f, a negative zero is skipped as well.
        float value15 = instance.mipMapBias;
        if (value15 != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(value15, dest);
        }
        int value16 = instance.width;
        if (value16 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value16, dest);
        }
        // wrapMode is field 7 and follows the same mapping pattern: Repeat writes 0, Clamp 1,
        // Mirror 2 and MirrorOnce 3. An unlisted value throws rather than being written.
        global::UnityEngine.TextureWrapMode value17 = instance.wrapMode;
        if (value17 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::UnityEngine.TextureWrapMode wrapMode = value17;
            switch (wrapMode) {
                case global::UnityEngine.TextureWrapMode.Repeat:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::UnityEngine.TextureWrapMode.Clamp:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::UnityEngine.TextureWrapMode.Mirror:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::UnityEngine.TextureWrapMode.MirrorOnce:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, wrapMode);
                    break;
            }
        }
    }
}
