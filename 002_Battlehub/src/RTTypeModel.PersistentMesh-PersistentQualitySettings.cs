public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh obj, global::ProtoBuf.ProtoWriter dest) {
        // The check demands the exact runtime type, so a subclass of PersistentMesh throws instead
        // of being written with only the base fields. obj must be non-null, because GetType is
        // called on it.
        if (((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh), ((object)(obj)).GetType());
        }
        // One token variable is reused by every sub-item. Each StartSubItem has to be closed by
        // its own EndSubItem before the next one starts, because the token is what ends that
        // length-prefixed block in the writer.
        global::ProtoBuf.SubItemToken token;

        // Every array element becomes its own entry under the same field number, so an array of n
        // items writes n headers rather than one packed block. A null array writes nothing for its
        // field. On read, that field then simply keeps whatever value the target object already
        // had.
        UnityEngine.Matrix4x4[] bindposes = obj.bindposes;
        if (bindposes != null) {
            foreach (UnityEngine.Matrix4x4 bindpose in bindposes) {
                // Wire type String marks a length-delimited payload. The Write overload for
                // Matrix4x4 fills that payload between StartSubItem and EndSubItem.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(bindpose, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        UnityEngine.BoneWeight[] boneWeights = obj.boneWeights;
        if (boneWeights != null) {
            foreach (UnityEngine.BoneWeight boneWeight in boneWeights) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(boneWeight, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Bounds is a struct and is always written, even at its default value. Unlike the arrays
        // and subMeshCount, field 3 therefore appears in every serialized mesh.
        UnityEngine.Bounds bounds = obj.bounds;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(bounds, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);

        UnityEngine.Color[] colors = obj.colors;
        if (colors != null) {
            foreach (UnityEngine.Color color in colors) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(color, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // m_tris holds IntArray objects, and null entries are skipped rather than written. A
        // source array [a, null, b] reads back as [a, b], with the later indices shifted down by
        // one.
        Battlehub.RTSaveLoad.IntArray[] tris = obj.m_tris;
        if (tris != null) {
            foreach (Battlehub.RTSaveLoad.IntArray tri in tris) {
                if ((object)tri == null) {
                    continue;
                }
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // Unlike the value-type fields, which pass null, the IntArray element itself is
                // handed to StartSubItem as the instance.
                token = global::ProtoBuf.ProtoWriter.StartSubItem(tri, dest);
                Write(tri, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        UnityEngine.Vector3[] normals = obj.normals;
        if (normals != null) {
            foreach (UnityEngine.Vector3 normal in normals) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(normal, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Zero is omitted. On read the field is then absent, and subMeshCount keeps the value the
        // target object already held.
        int subMeshCount = obj.subMeshCount;
        if (subMeshCount != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(subMeshCount, dest);
        }

        UnityEngine.Vector4[] tangents = obj.tangents;
        if (tangents != null) {
            foreach (UnityEngine.Vector4 tangent in tangents) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(tangent, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Triangle indices are written unpacked as varints, each under its own field-9 header. For
        // example, [0, 1, 2] becomes three field-9 headers, each followed by one varint.
        int[] triangles = obj.triangles;
        if (triangles != null) {
            foreach (int triangle in triangles) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(triangle, dest);
            }
        }

        // The four UV channels use fields 10 to 13 with the same per-element layout. On read they
        // share ReadVector2Items.
        UnityEngine.Vector2[] uv = obj.uv;
        if (uv != null) {
            foreach (UnityEngine.Vector2 item in uv) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        UnityEngine.Vector2[] uv2 = obj.uv2;
        if (uv2 != null) {
            foreach (UnityEngine.Vector2 item in uv2) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        UnityEngine.Vector2[] uv3 = obj.uv3;
        if (uv3 != null) {
            foreach (UnityEngine.Vector2 item in uv3) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        UnityEngine.Vector2[] uv4 = obj.uv4;
        if (uv4 != null) {
            foreach (UnityEngine.Vector2 item in uv4) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Vertices come last, as field 14, one sub-item per Vector3. Normals, tangents, vertices,
        // colors and UV channels are written as independent arrays, and nothing here checks that
        // their lengths agree.
        UnityEngine.Vector3[] vertices = obj.vertices;
        if (vertices != null) {
            foreach (UnityEngine.Vector3 vertex in vertices) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(vertex, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Fills a PersistentMesh from the current message or sub-item by dispatching on each field
    /// header. Array fields are appended to whatever arrays obj already holds rather than replacing
    /// them. Passing in a pre-populated mesh therefore merges the stream into it.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh obj, global::ProtoBuf.ProtoReader source) {
        int field;
        // ReadFieldHeader returns 0 once the enclosing sub-item or stream is exhausted, which ends
        // the loop without a separate length check.
        while ((field = source.ReadFieldHeader()) > 0) {
            // The instance is created lazily when the first field arrives. It is registered with
            // the reader through NoteObject before any of its fields are read.
            if (obj == null) {
                obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            global::ProtoBuf.SubItemToken token;
            // fieldNumber and oldLength are scratch values shared across the cases. Each case
            // assigns them before use.
            int fieldNumber;
            int oldLength;
            switch (field) {
                // The do-while always reads the entry whose header was just consumed.
                // TryReadFieldHeader then consumes the next header only if it also carries field
                // 1; otherwise that header is left for the outer loop. Entries ordered 1,1,2,1
                // therefore produce two batches for field 1, and both are appended.
                case 1: {
                    UnityEngine.Matrix4x4[] existing = obj.bindposes;
                    System.Collections.Generic.List<UnityEngine.Matrix4x4> items = new System.Collections.Generic.List<UnityEngine.Matrix4x4>();
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        UnityEngine.Matrix4x4 item = Read(default(UnityEngine.Matrix4x4), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // For an existing length of 2 and 3 newly read items, the result has length 5:
                    // the old items sit at indices 0 and 1 and the new ones at 2 to 4. A null
                    // existing array counts as length 0, and its CopyTo is skipped.
                    oldLength = existing == null ? 0 : existing.Length;
                    UnityEngine.Matrix4x4[] result = new UnityEngine.Matrix4x4[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.bindposes = result;
                    break;
                }
                case 2: {
                    UnityEngine.BoneWeight[] existing = obj.boneWeights;
                    System.Collections.Generic.List<UnityEngine.BoneWeight> items = new System.Collections.Generic.List<UnityEngine.BoneWeight>();
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        UnityEngine.BoneWeight item = Read(default(UnityEngine.BoneWeight), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    oldLength = existing == null ? 0 : existing.Length;
                    UnityEngine.BoneWeight[] result = new UnityEngine.BoneWeight[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.boneWeights = result;
                    break;
                }
                case 3: {
                    UnityEngine.Bounds bounds = obj.bounds;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current bounds are passed to the Bounds overload as the starting value.
                    // The returned struct is then assigned back, because changing the local copy
                    // alone would leave obj untouched.
                    UnityEngine.Bounds readBounds = Read(bounds, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj.bounds = readBounds;
                    break;
                }
                case 4: {
                    UnityEngine.Color[] existing = obj.colors;
                    System.Collections.Generic.List<UnityEngine.Color> items = new System.Collections.Generic.List<UnityEngine.Color>();
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        UnityEngine.Color item = Read(default(UnityEngine.Color), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    oldLength = existing == null ? 0 : existing.Length;
                    UnityEngine.Color[] result = new UnityEngine.Color[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.colors = result;
                    break;
                }
                case 5: {
                    Battlehub.RTSaveLoad.IntArray[] existing = obj.m_tris;
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray> items = new System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>();
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so the IntArray overload supplies the element for each
                        // entry. Null elements that Write skipped never appear here.
                        Battlehub.RTSaveLoad.IntArray item = Read((Battlehub.RTSaveLoad.IntArray)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    oldLength = existing == null ? 0 : existing.Length;
                    Battlehub.RTSaveLoad.IntArray[] result = new Battlehub.RTSaveLoad.IntArray[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.m_tris = result;
                    break;
                }
                case 6: {
                    UnityEngine.Vector3[] existing = obj.normals;
                    System.Collections.Generic.List<UnityEngine.Vector3> items = new System.Collections.Generic.List<UnityEngine.Vector3>();
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        UnityEngine.Vector3 item = Read(default(UnityEngine.Vector3), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    oldLength = existing == null ? 0 : existing.Length;
                    UnityEngine.Vector3[] result = new UnityEngine.Vector3[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.normals = result;
                    break;
                }
                case 7:
                    // A later field-7 entry overwrites an earlier one, so the last value read
                    // wins.
                    obj.subMeshCount = source.ReadInt32();
                    break;
                case 8: {
                    UnityEngine.Vector4[] existing = obj.tangents;
                    System.Collections.Generic.List<UnityEngine.Vector4> items = new System.Collections.Generic.List<UnityEngine.Vector4>();
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        UnityEngine.Vector4 item = Read(default(UnityEngine.Vector4), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    oldLength = existing == null ? 0 : existing.Length;
                    UnityEngine.Vector4[] result = new UnityEngine.Vector4[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.tangents = result;
                    break;
                }
                case 9: {
                    int[] existing = obj.triangles;
                    System.Collections.Generic.List<int> items = new System.Collections.Generic.List<int>();
                    // Field 9 is accepted in two layouts. The first is unpacked varints, each with
                    // its own header, as the Write above produces. The second is one packed block
                    // with wire type String, whose varints are read until HasSubValue reports the
                    // block is exhausted. Both layouts feed the same list, so the merge below
                    // treats them alike.
                    if (source.WireType != global::ProtoBuf.WireType.String) {
                        fieldNumber = source.FieldNumber;
                        do {
                            items.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    } else {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                            items.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    oldLength = existing == null ? 0 : existing.Length;
                    int[] result = new int[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.triangles = result;
                    break;
                }
                case 10:
                    // Each UV channel gets back a new merged array, which replaces the property.
                    obj.uv = ReadVector2Items(obj.uv, source);
                    break;
                case 11:
                    obj.uv2 = ReadVector2Items(obj.uv2, source);
                    break;
                case 12:
                    obj.uv3 = ReadVector2Items(obj.uv3, source);
                    break;
                case 13:
                    obj.uv4 = ReadVector2Items(obj.uv4, source);
                    break;
                case 14: {
                    UnityEngine.Vector3[] existing = obj.vertices;
                    System.Collections.Generic.List<UnityEngine.Vector3> items = new System.Collections.Generic.List<UnityEngine.Vector3>();
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        UnityEngine.Vector3 item = Read(default(UnityEngine.Vector3), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    oldLength = existing == null ? 0 : existing.Length;
                    UnityEngine.Vector3[] result = new UnityEngine.Vector3[oldLength + items.Count];
                    if (oldLength != 0) {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, oldLength);
                    obj.vertices = result;
                    break;
                }
                // Unknown field numbers are skipped, so a stream with extra fields still reads,
                // but their data is discarded.
                default:
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields a new, registered PersistentMesh rather than null. When obj was
        // passed in and the stream has no fields, obj is returned unchanged.
        if (obj == null) {
            obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Shared by fields 10 to 13. The reader must be positioned just after a header for one of
    /// them, because FieldNumber is taken as the number to keep matching. Consecutive Vector2
    /// sub-items are collected. A new array is returned holding the old items followed by the new
    /// ones, and the existing array is never modified in place.
    /// </summary>
    private static UnityEngine.Vector2[] ReadVector2Items(UnityEngine.Vector2[] existing, global::ProtoBuf.ProtoReader source) {
        System.Collections.Generic.List<UnityEngine.Vector2> items = new System.Collections.Generic.List<UnityEngine.Vector2>();
        int fieldNumber = source.FieldNumber;
        do {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            UnityEngine.Vector2 item = Read(default(UnityEngine.Vector2), source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            items.Add(item);
        } while (source.TryReadFieldHeader(fieldNumber));
        // With an existing array of 4 UVs and 4 new items, the returned array has 8 entries. A
        // null existing array gives just the new items.
        int oldLength = existing == null ? 0 : existing.Length;
        UnityEngine.Vector2[] result = new UnityEngine.Vector2[oldLength + items.Count];
        if (oldLength != 0) {
            existing.CopyTo(result, 0);
        }
        items.CopyTo(result, oldLength);
        return result;
    }
    /// <summary>
    /// After the exact-type check nothing is emitted, so the message is empty. A Read of that
    /// output returns either the instance passed in, untouched, or a freshly constructed one.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings obj, global::ProtoBuf.ProtoWriter dest) {
        if(((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings), ((object)(obj)).GetType());
        }
    }
    /// <summary>
    /// Every field is consumed with SkipField and none is stored, so nothing from the stream
    /// reaches the result. An object is still created and noted, either on the first header or
    /// after the loop.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings obj, global::ProtoBuf.ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            if(obj == null) {
                    obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.SkipField();
        }
        // Reached with obj still null only when the message had no fields. Callers then still
        // receive a noted instance instead of null.
        if(obj == null) {
                obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// As with lightmap settings, only the exact-type check runs, and no field is emitted for light
    /// probes.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes obj, global::ProtoBuf.ProtoWriter dest) {
        if(((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes), ((object)(obj)).GetType());
        }
    }
    /// <summary>
    /// All fields are skipped. The method returns obj unchanged, or a new noted instance when obj
    /// is null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes obj, global::ProtoBuf.ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            if(obj == null) {
                    obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.SkipField();
        }
        if(obj == null) {
                obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Flares follow the same pattern: an exact-type check and an empty message, so a subclass
    /// instance throws before anything is written.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare obj, global::ProtoBuf.ProtoWriter dest) {
        if(((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare), ((object)(obj)).GetType());
        }
    }
    /// <summary>
    /// Data under any field number is discarded. The only effect on the result is that a missing
    /// object gets created and registered.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare obj, global::ProtoBuf.ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            if(obj == null) {
                    obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.SkipField();
        }
        if(obj == null) {
                obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Quality settings write no fields after the type check. Round-tripping one therefore carries
    /// no state from the source object.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings obj, global::ProtoBuf.ProtoWriter dest) {
        if(((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings), ((object)(obj)).GetType());
        }
    }
    /// <summary>
    /// Skips each field until the header loop ends. The result is obj itself, or a new noted
    /// PersistentQualitySettings when none was supplied.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings obj, global::ProtoBuf.ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            if(obj == null) {
                    obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.SkipField();
        }
        if(obj == null) {
                obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    } }
