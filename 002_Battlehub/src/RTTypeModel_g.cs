/*
 * Reads and writes the persistent 2D collider types in protocol-buffer format through ProtoBuf's
 * ProtoReader and ProtoWriter. Each Read loops over field headers until the reader reports no
 * more, dispatches on the field number, creates its instance on first need and registers it with
 * the reader, and skips unknown fields. The base-collider Read handles its own fields 1 to 6 and
 * the subtype fields 1087 to 1092. On a subtype field it moves the instance to that subtype and
 * hands the nested sub-item to the subtype's Read. Each Write checks the exact runtime type, then
 * emits fields in ascending number order, omitting zero, false and null values but writing Vector2
 * sizes unconditionally. Vector2 values and arrays go through RTTypeModel's Vector2 overloads as
 * length-delimited sub-items.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class RTTypeModel : TypeModel {
    
    /// <summary>
    /// Rebuilds a PersistentCollider2D, or one of its subtypes, from the current message of reader.
    /// obj may be null or a partly filled instance: fields present in the stream overwrite its
    /// values, and absent ones keep them. The base branches create a plain PersistentCollider2D
    /// only when obj is still null, so the first field that needs an instance fixes its starting
    /// type. The caller must use the returned reference, because a subtype field can replace obj
    /// with a different instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader yields the next field number, or zero at the end of the current message
        // or sub-item, which ends the loop. The nested if/else chain dispatches on that number.
        // Fields 1 to 6 are base values, 1087 to 1092 select a subtype, and any other number is
        // skipped.
        while ((field = reader.ReadFieldHeader()) > 0) {
            float single;
            if ((field != 1)) {
                bool flag;
                if ((field != 2)) {
                    ProtoBuf.SubItemToken token;
                    if ((field != 3)) {
                        if ((field != 4)) {
                            if ((field != 5)) {
                                if ((field != 6)) {
                                    if ((field != 1087)) {
                                        if ((field != 1088)) {
                                            if ((field != 1089)) {
                                                if ((field != 1090)) {
                                                    if ((field != 1091)) {
                                                        if ((field != 1092)) {
                                                            // An unknown field number still causes an instance
                                                            // to be created and registered before the field's
                                                            // bytes are discarded. SkipField steps over the
                                                            // field according to its wire type, so unknown data
                                                            // does not desynchronise the loop.
                                                            if ((obj == null)) {
                                                                Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
                                                                // NoteObject records the new instance with the
                                                                // reader. Every creation site in these methods makes
                                                                // this call right after construction, before any
                                                                // field is assigned.
                                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                obj = created;
                                                            }
                                                            reader.SkipField();
                                                        }
                                                        else {
                                                            // Field 1092 carries a PersistentPolygonCollider2D
                                                            // sub-item. If earlier base fields already produced
                                                            // an instance of another type, a polygon is created
                                                            // and Merge carries the values read so far over to
                                                            // it. For example, density 0.5 arrives first and
                                                            // makes a plain PersistentCollider2D; field 1092
                                                            // then creates a polygon, Merge moves density 0.5
                                                            // onto it, and obj becomes that object. When obj is
                                                            // null nothing is created here: the cast passes null
                                                            // on, and the polygon Read creates the instance.
                                                            if (((obj != null) 
                                                                        && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D))) {
                                                                Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D();
                                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                obj = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)(ProtoBuf.ProtoReader.Merge(reader, obj, created)));
                                                            }
                                                            Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D polygon = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D)(obj));
                                                            // StartSubItem and EndSubItem bracket the nested
                                                            // length-delimited message. The polygon Read
                                                            // therefore stops at the sub-item's end, and the
                                                            // outer loop resumes with the next field after it.
                                                            // The two calls must stay paired around the nested
                                                            // Read.
                                                            token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                            Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D readPolygon = RTTypeModel.Read(polygon, reader);
                                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                            // The subtype Read returns the instance it filled.
                                                            // That instance is kept in obj so that later base
                                                            // fields land on it and it is the value returned at
                                                            // the end.
                                                            obj = readPolygon;
                                                        }
                                                    }
                                                    else {
                                                        // Field 1091 makes the same switch as the polygon
                                                        // case, for PersistentCompositeCollider2D. If base
                                                        // values were read into another type first, Merge
                                                        // moves them onto the new composite before its own
                                                        // fields are read.
                                                        if (((obj != null) 
                                                                    && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D))) {
                                                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D();
                                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                            obj = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)(ProtoBuf.ProtoReader.Merge(reader, obj, created)));
                                                        }
                                                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D composite = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D)(obj));
                                                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D readComposite = RTTypeModel.Read(composite, reader);
                                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                        obj = readComposite;
                                                    }
                                                }
                                                else {
                                                    // Field 1090 makes the same switch for
                                                    // PersistentCapsuleCollider2D. A null obj is passed
                                                    // through, and the capsule Read then creates the
                                                    // instance.
                                                    if (((obj != null) 
                                                                && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D))) {
                                                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D();
                                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        obj = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)(ProtoBuf.ProtoReader.Merge(reader, obj, created)));
                                                    }
                                                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D capsule = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D)(obj));
                                                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D readCapsule = RTTypeModel.Read(capsule, reader);
                                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                    obj = readCapsule;
                                                }
                                            }
                                            else {
                                                // Field 1089 makes the same switch for
                                                // PersistentEdgeCollider2D. Afterwards obj holds the
                                                // edge instance for any base fields that follow.
                                                if (((obj != null) 
                                                            && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D))) {
                                                    Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D();
                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    obj = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)(ProtoBuf.ProtoReader.Merge(reader, obj, created)));
                                                }
                                                Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D edge = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D)(obj));
                                                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D readEdge = RTTypeModel.Read(edge, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                obj = readEdge;
                                            }
                                        }
                                        else {
                                            // Field 1088 makes the same switch for
                                            // PersistentBoxCollider2D, reading the box's own
                                            // fields from the nested sub-item.
                                            if (((obj != null) 
                                                        && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D))) {
                                                Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D();
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)(ProtoBuf.ProtoReader.Merge(reader, obj, created)));
                                            }
                                            Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D box = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D)(obj));
                                            token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                            Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D readBox = RTTypeModel.Read(box, reader);
                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                            obj = readBox;
                                        }
                                    }
                                    else {
                                        // Field 1087 makes the same switch for
                                        // PersistentCircleCollider2D, and the circle's fields are
                                        // read by RTTypeModel's circle overload.
                                        if (((obj != null) 
                                                    && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D))) {
                                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)(ProtoBuf.ProtoReader.Merge(reader, obj, created)));
                                        }
                                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D circle = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D)(obj));
                                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D readCircle = RTTypeModel.Read(circle, reader);
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                        obj = readCircle;
                                    }
                                }
                                else {
                                    // Field 6 holds usedByEffector as a varint boolean.
                                    if ((obj == null)) {
                                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    flag = reader.ReadBoolean();
                                    obj.usedByEffector = flag;
                                }
                            }
                            else {
                                // Field 5 holds usedByComposite as a varint boolean.
                                if ((obj == null)) {
                                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                flag = reader.ReadBoolean();
                                obj.usedByComposite = flag;
                            }
                        }
                        else {
                            // Field 4 holds sharedMaterial, read as a 64-bit integer.
                            if ((obj == null)) {
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            long sharedMaterial = reader.ReadInt64();
                            obj.sharedMaterial = sharedMaterial;
                        }
                    }
                    else {
                        // Field 3 holds offset as a nested Vector2 sub-item.
                        if ((obj == null)) {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current offset is passed in as the starting value for the Vector2
                        // Read. The result is assigned back because Vector2 is a value type:
                        // changes made to the local copy would not reach obj otherwise.
                        UnityEngine.Vector2 offset = obj.offset;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        UnityEngine.Vector2 readOffset = RTTypeModel.Read(offset, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        UnityEngine.Vector2 newOffset = readOffset;
                        obj.offset = newOffset;
                    }
                }
                else {
                    // Field 2 holds isTrigger as a varint boolean.
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    flag = reader.ReadBoolean();
                    obj.isTrigger = flag;
                }
            }
            else {
                // Field 1 holds density, read with ReadSingle as a 32-bit float.
                if ((obj == null)) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                single = reader.ReadSingle();
                obj.density = single;
            }
        }
        // An empty message never enters any branch and leaves obj null. Creating the instance here
        // means the method returns a non-null object even when no field was present.
        if ((obj == null)) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes only the polygon's own fields: autoTiling, pathCount and points. obj must not be
    /// null, because GetType is called on it first. Its runtime type must be exactly
    /// PersistentPolygonCollider2D, and any derived type makes ThrowUnexpectedSubtype raise an
    /// exception.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D obj, ProtoBuf.ProtoWriter writer) {
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D), obj.GetType());
        }
        bool autoTiling = obj.autoTiling;
        // false is the default and is omitted. A reader then leaves autoTiling at whatever value
        // the target instance already holds.
        if (autoTiling) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(autoTiling, writer);
        }
        int pathCount = obj.pathCount;
        // A zero pathCount is omitted, so only nonzero counts reach the stream.
        if ((pathCount != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pathCount, writer);
        }
        UnityEngine.Vector2[] points = obj.points;
        // Points are written as repeated field 3, one length-delimited sub-item per element in
        // array order, which the matching Read collects into a list. A null array and an empty
        // array both write nothing, so both read back as no points. For example, three points
        // produce three separate field-3 entries.
        if ((points != null)) {
            int index = 0;
            int length = points.Length;
            while ((index < length)) {
                UnityEngine.Vector2 point = points[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-delimited sub-item and EndSubItem closes it once
                // the Vector2 has been written. The null argument passes no instance.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                RTTypeModel.Write(point, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                index = (index + 1);
            }
        }
    }
    
    /// <summary>
    /// Reads the polygon's own fields, 1 autoTiling, 2 pathCount and 3 points, mirroring the Write
    /// above. It is reached directly and from the base Read's field 1092. Like the base Read, it
    /// creates the instance on first need and returns a non-null object.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            bool autoTiling;
            if ((field != 1)) {
                int pathCount;
                if ((field != 2)) {
                    if ((field != 3)) {
                        if ((obj == null)) {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.SkipField();
                    }
                    else {
                        if ((obj == null)) {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The existing array is captured before reading because the new points are
                        // appended to it, not used to replace it.
                        UnityEngine.Vector2[] points = obj.points;
                        System.Collections.Generic.List<UnityEngine.Vector2> items = new System.Collections.Generic.List<UnityEngine.Vector2>();
                        // The outer loop has already consumed the first field-3 header. Its number
                        // is kept so that TryReadFieldHeader goes on consuming headers only while
                        // the next field is also 3.
                        int fieldNumber = reader.FieldNumber;
                        // The do/while reads at least one element, since a header was already
                        // seen. It stops at the first header with a different number and leaves
                        // that header for the outer loop.
                        do {
                            System.Collections.Generic.List<UnityEngine.Vector2> list = items;
                            // Each element starts from a zero Vector2 and is read from its own
                            // sub-item.
                            UnityEngine.Vector2 item = new UnityEngine.Vector2();
                            UnityEngine.Vector2 itemCopy = item;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            UnityEngine.Vector2 readItem = RTTypeModel.Read(itemCopy, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(readItem);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Appends the new run to whatever obj.points held. For example, an
                        // existing length of 2 plus 3 new items gives a length-5 array, with the
                        // old points at indexes 0 and 1 and the new ones at 2 to 4. fieldNumber is
                        // reused here as the existing length, which is also the copy offset for
                        // the new items. If field-3 runs are separated by other fields, each run
                        // is appended in turn, so the points stay in stream order.
                        UnityEngine.Vector2[] existing = points;
                        int existingLength = existing != null ? existing.Length : 0;
                        fieldNumber = existingLength;
                        UnityEngine.Vector2[] combined = new UnityEngine.Vector2[(existingLength + items.Count)];
                        // A null existing array counts as length 0, which skips this copy. points
                        // is therefore dereferenced only when it holds elements.
                        if ((fieldNumber != 0)) {
                            points.CopyTo(combined, 0);
                        }
                        items.CopyTo(combined, fieldNumber);
                        UnityEngine.Vector2[] result = combined;
                        if ((result != null)) {
                            obj.points = result;
                        }
                    }
                }
                else {
                    // Field 2 holds pathCount, read as a 32-bit integer.
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    pathCount = reader.ReadInt32();
                    obj.pathCount = pathCount;
                }
            }
            else {
                // Field 1 holds autoTiling as a varint boolean.
                if ((obj == null)) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                autoTiling = reader.ReadBoolean();
                obj.autoTiling = autoTiling;
            }
        }
        // An empty sub-item still yields a new polygon, so the base Read's cast and assignment
        // receive a real instance.
        if ((obj == null)) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the composite collider's four fields in number order. The two floats go out as
    /// Fixed32, four bytes each, and the two uint values as varints. Each field is skipped when its
    /// value is zero. The exact-type check and the non-null precondition are the same as in the
    /// polygon Write.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D obj, ProtoBuf.ProtoWriter writer) {
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D), obj.GetType());
        }
        float edgeRadius = obj.edgeRadius;
        // Convert.ToSingle(0) is 0f. Negative zero compares equal to it and is omitted as well,
        // while NaN compares unequal and is written.
        if ((edgeRadius != Convert.ToSingle(0))) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(edgeRadius, writer);
        }
        uint generationType = obj.generationType;
        // A uint of 0 is omitted, and any other value is written as a varint. For example, 1 takes
        // one byte and 300 takes two.
        if ((generationType != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(generationType, writer);
        }
        uint geometryType = obj.geometryType;
        if ((geometryType != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(geometryType, writer);
        }
        float vertexDistance = obj.vertexDistance;
        if ((vertexDistance != Convert.ToSingle(0))) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(vertexDistance, writer);
        }
    }
    
    /// <summary>
    /// Reads fields 1 edgeRadius, 2 generationType, 3 geometryType and 4 vertexDistance, matching
    /// the wire types used by the Write above. Absent fields keep the instance's current values.
    /// The method creates the instance on first need and returns a non-null object.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            float singleValue;
            if ((field != 1)) {
                uint uintValue;
                if ((field != 2)) {
                    if ((field != 3)) {
                        if ((field != 4)) {
                            if ((obj == null)) {
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.SkipField();
                        }
                        else {
                            if ((obj == null)) {
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 4 holds vertexDistance, read as a Fixed32 float.
                            singleValue = reader.ReadSingle();
                            obj.vertexDistance = singleValue;
                        }
                    }
                    else {
                        if ((obj == null)) {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 3 holds geometryType, read as an unsigned varint.
                        uintValue = reader.ReadUInt32();
                        obj.geometryType = uintValue;
                    }
                }
                else {
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 holds generationType, read as an unsigned varint.
                    uintValue = reader.ReadUInt32();
                    obj.generationType = uintValue;
                }
            }
            else {
                if ((obj == null)) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 holds edgeRadius, read as a Fixed32 float.
                singleValue = reader.ReadSingle();
                obj.edgeRadius = singleValue;
            }
        }
        if ((obj == null)) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes direction as field 1 when it is nonzero, then size as field 2. obj must be non-null
    /// and exactly a PersistentCapsuleCollider2D.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D obj, ProtoBuf.ProtoWriter writer) {
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D), obj.GetType());
        }
        uint direction = obj.direction;
        if ((direction != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(direction, writer);
        }
        // size has no default check, so every capsule written here carries field 2, even when size
        // is the zero vector.
        UnityEngine.Vector2 size = obj.size;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        RTTypeModel.Write(size, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    
    /// <summary>
    /// Reads field 1 direction and field 2 size. Unknown fields are skipped, and an empty sub-item
    /// still returns a new capsule.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((field != 1)) {
                if ((field != 2)) {
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                }
                else {
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current size is passed in as the starting value, and the result is
                    // stored back because Vector2 is a value type and the local copy is separate
                    // from obj.size.
                    UnityEngine.Vector2 size = obj.size;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    UnityEngine.Vector2 readSize = RTTypeModel.Read(size, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    UnityEngine.Vector2 newSize = readSize;
                    obj.size = newSize;
                }
            }
            else {
                if ((obj == null)) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 holds direction, read as an unsigned varint.
                uint direction = reader.ReadUInt32();
                obj.direction = direction;
            }
        }
        if ((obj == null)) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes edgeRadius as field 1 when it is nonzero, then each point as a repeated field-2
    /// sub-item in array order. A null or empty points array writes no field 2. obj must be
    /// non-null and exactly a PersistentEdgeCollider2D.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D obj, ProtoBuf.ProtoWriter writer) {
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D), obj.GetType());
        }
        float edgeRadius = obj.edgeRadius;
        if ((edgeRadius != Convert.ToSingle(0))) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(edgeRadius, writer);
        }
        UnityEngine.Vector2[] points = obj.points;
        if ((points != null)) {
            int index = 0;
            int length = points.Length;
            while ((index < length)) {
                UnityEngine.Vector2 point = points[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                RTTypeModel.Write(point, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                index = (index + 1);
            }
        }
    }
    
    /// <summary>
    /// Reads field 1 edgeRadius and the repeated field 2 points. Unknown fields are skipped, and an
    /// empty sub-item returns a new edge instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((field != 1)) {
                if ((field != 2)) {
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                }
                else {
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Points are gathered the same way as in the polygon Read: consecutive field-2
                    // headers are consumed into a list, and the list is appended after any
                    // existing points. For example, 4 existing points plus 2 read give a length-6
                    // array, with the new points at indexes 4 and 5.
                    UnityEngine.Vector2[] points = obj.points;
                    System.Collections.Generic.List<UnityEngine.Vector2> items = new System.Collections.Generic.List<UnityEngine.Vector2>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<UnityEngine.Vector2> list = items;
                        UnityEngine.Vector2 item = new UnityEngine.Vector2();
                        UnityEngine.Vector2 itemCopy = item;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        UnityEngine.Vector2 readItem = RTTypeModel.Read(itemCopy, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(readItem);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    UnityEngine.Vector2[] existing = points;
                    int existingLength = existing != null ? existing.Length : 0;
                    fieldNumber = existingLength;
                    UnityEngine.Vector2[] combined = new UnityEngine.Vector2[(existingLength + items.Count)];
                    // A null existing array counts as length 0, and the copy is skipped.
                    if ((fieldNumber != 0)) {
                        points.CopyTo(combined, 0);
                    }
                    items.CopyTo(combined, fieldNumber);
                    UnityEngine.Vector2[] result = combined;
                    if ((result != null)) {
                        obj.points = result;
                    }
                }
            }
            else {
                if ((obj == null)) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 holds edgeRadius, read as a Fixed32 float.
                float edgeRadius = reader.ReadSingle();
                obj.edgeRadius = edgeRadius;
            }
        }
        if ((obj == null)) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes autoTiling as field 1 when it is true, edgeRadius as field 2 when it is nonzero, then
    /// size as field 3 unconditionally. obj must be non-null and exactly a PersistentBoxCollider2D.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D obj, ProtoBuf.ProtoWriter writer) {
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D), obj.GetType());
        }
        bool autoTiling = obj.autoTiling;
        if (autoTiling) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(autoTiling, writer);
        }
        float edgeRadius = obj.edgeRadius;
        if ((edgeRadius != Convert.ToSingle(0))) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(edgeRadius, writer);
        }
        // size is written even when it is the zero vector, so every box carries field 3.
        UnityEngine.Vector2 size = obj.size;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        RTTypeModel.Write(size, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    
    /// <summary>
    /// Reads fields 1 autoTiling, 2 edgeRadius and 3 size, mirroring the Write above. Absent fields
    /// keep current values, and the method returns a non-null box even for an empty sub-item.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((field != 1)) {
                if ((field != 2)) {
                    if ((field != 3)) {
                        if ((obj == null)) {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.SkipField();
                    }
                    else {
                        if ((obj == null)) {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current size seeds the Vector2 Read, and the returned value is
                        // assigned back because Vector2 is a value type.
                        UnityEngine.Vector2 size = obj.size;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        UnityEngine.Vector2 readSize = RTTypeModel.Read(size, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        UnityEngine.Vector2 newSize = readSize;
                        obj.size = newSize;
                    }
                }
                else {
                    if ((obj == null)) {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 holds edgeRadius, read as a Fixed32 float.
                    float edgeRadius = reader.ReadSingle();
                    obj.edgeRadius = edgeRadius;
                }
            }
            else {
                if ((obj == null)) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 holds autoTiling as a varint boolean.
                bool autoTiling = reader.ReadBoolean();
                obj.autoTiling = autoTiling;
            }
        }
        if ((obj == null)) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
