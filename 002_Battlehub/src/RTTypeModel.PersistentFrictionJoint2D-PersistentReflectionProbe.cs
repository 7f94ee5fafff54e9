public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Rebuilds a friction joint record from a protobuf stream by reading field headers until the
    /// reader reports none left. Field 1 goes to maxForce and field 2 to maxTorque. A
    /// caller-supplied instance has those fields overwritten in place. A null argument gets a new
    /// object, created on the first header or after the loop, so the result is never null.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number from the latest header. ReadFieldHeader returns 0 once the
        // current message or sub-item ends, which is what stops the loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                #region Field 1
                case 1:
                {
                    // The object is created lazily here rather than before the loop so that a
                    // caller-supplied instance is reused. Every case and the default repeat this
                    // check because any of them may see the first header.
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D();
                        // NoteObject tells the reader about the newly constructed object right
                        // after it is created, before any of its fields have been read into it.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value;

                    // ReadSingle consumes the value that belongs to this header. Only the field
                    // number decides which member receives it, so the numbers here must stay in
                    // step with the numbers the writer for this type uses.
                    value = source.ReadSingle();
                    instance.maxForce = value;

                    // continue leaves the switch and goes straight back to the while condition to
                    // fetch the next header.
                    continue;
                } 
                #endregion
                #region Field 2
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value;

                    value = source.ReadSingle();
                    instance.maxTorque = value;

                    continue;
                } 
                #endregion
                #region Field
                // Any field number not listed above lands here, for example one written by a
                // record type with more members. It is skipped as a whole, so extra data does not
                // stop the remaining known fields from loading.
                default:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // SkipField uses the wire type from the header just read to step over the
                    // value. Without it, the next ReadFieldHeader would treat the value bytes as a
                    // header.
                    source.SkipField();
                } break;
                #endregion
            }
        }
        // Reached when the stream held no fields at all, such as the empty message the writers in
        // this class produce when every member holds its zero value. An empty object is still
        // returned instead of null.
        if (instance == null)
        {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // Either the caller's object or the one created above. A caller that passed an instance
        // gets the same reference back.
        return instance;
    }
    /// <summary>
    /// Serializes a distance joint record as up to three protobuf fields. Each member is written
    /// only when it differs from its zero value, so an object with autoConfigureDistance false,
    /// distance 0 and maxDistanceOnly false produces no bytes at all.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted. A subclass instance would carry members this
        // method does not know, so ThrowUnexpectedSubtype raises an error instead of writing a
        // partial record.
        if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D),
                instance.GetType());
        }

        // false is the default and is skipped. true is written as header byte (1<<3)|0 = 8
        // followed by the varint 1, two bytes in total.
        bool hasValue = instance.autoConfigureDistance;
            if (hasValue)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasValue, dest);
            }
            

        // A float is skipped only when it compares equal to 0f. That includes -0f, while NaN
        // compares unequal and is written. A written float costs one header byte plus four data
        // bytes; for example, distance 2.5 under field 2 gives header (2<<3)|5 = 21 followed by
        // the four IEEE 754 bytes.
        float hasValue2 = instance.distance;
            if (hasValue2 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue2, dest);
            }
            

        // The bool local from field 1 is reused here. Reloading it from maxDistanceOnly before the
        // test is what keeps field 3 independent of field 1's value.
        hasValue = instance.maxDistanceOnly;
            if (hasValue)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasValue, dest);
            }
    }

    /// <summary>
    /// Mirrors the distance joint writer: field 1 goes to autoConfigureDistance, field 2 to
    /// distance and field 3 to maxDistanceOnly. A field absent from the stream leaves the member at
    /// whatever the instance already holds; for a new instance that is the constructor's value. So
    /// a skipped zero or false only reads back as zero or false if that is also the type's own
    /// starting value.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                #region Field 1
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool value;

                    // ReadBoolean reads this field's varint. Streams from the writer above only
                    // carry field 1 when the value was true.
                    value = source.ReadBoolean();
                    instance.autoConfigureDistance = value;

                    continue;
                } 
                #endregion
                #region Field 2
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value;

                    value = source.ReadSingle();
                    instance.distance = value;

                    continue;
                } 
                #endregion
                #region Field 3
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool value;

                    value = source.ReadBoolean();
                    instance.maxDistanceOnly = value;

                    continue;
                } 
                #endregion
                #region Field
                default:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                } break;
                #endregion
            }
        }
        if (instance == null)
        {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the spring joint record as four optional fields numbered 1 to 4. The numbers must
    /// match those in the spring joint Read below. Swapping fields 2, 3 or 4 would load each float
    /// into another float member without any error.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D),
                instance.GetType());
        }

        // Follows the same zero-skip rule as the other writers: only a true flag reaches the
        // stream.
        bool hasValue = instance.autoConfigureDistance;
            if (hasValue)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasValue, dest);
            }
            

        float hasValue2 = instance.dampingRatio;
            if (hasValue2 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue2, dest);
            }
            

        // hasValue2 is reloaded for each float member in turn. Each test therefore uses that
        // member's own value, so a nonzero dampingRatio does not cause a zero distance to be
        // written.
        hasValue2 = instance.distance;
            if (hasValue2 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue2, dest);
            }
            

        hasValue2 = instance.frequency;
            if (hasValue2 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue2, dest);
            }
    }

    /// <summary>
    /// Reads field 1 as a bool and fields 2 to 4 as floats, assigning each to the member the spring
    /// joint writer took it from. Fields may arrive in any order, and a repeated field number
    /// overwrites the earlier value.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                #region Field 1
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool value;

                    value = source.ReadBoolean();
                    instance.autoConfigureDistance = value;

                    continue;
                } 
                #endregion
                #region Field 2
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value;

                    value = source.ReadSingle();
                    instance.dampingRatio = value;

                    continue;
                } 
                #endregion
                #region Field 3
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value;

                    value = source.ReadSingle();
                    instance.distance = value;

                    continue;
                } 
                #endregion
                #region Field 4
                case 4:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value;

                    value = source.ReadSingle();
                    instance.frequency = value;

                    continue;
                } 
                #endregion
                #region Field
                default:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers, including any above 4, are consumed and ignored,
                    // leaving the object unchanged.
                    source.SkipField();
                } break;
                #endregion
            }
        }
        if (instance == null)
        {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes four Vector3 members as nested messages. Unlike the scalar writers there is no zero
    /// test, so every vector is written even when all its components are zero, and this record
    /// always carries four fields.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce),
                instance.GetType());
        }

        UnityEngine.Vector3 hasValue = instance.force;
        // WireType.String marks a length-delimited field, which is how protobuf carries nested
        // messages. Here the header is field 1 with wire type 2, the single byte (1<<3)|2 = 10.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens the nested message and returns a token that EndSubItem needs to close
        // it with its length. The two calls must stay paired in this order around the nested
        // Write, or the output is malformed.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        // Calls the Vector3 overload of Write in this class to emit the vector's own fields inside
        // the sub-item. Overload resolution picks it from the static type of hasValue.
        Write(hasValue, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            

        // The single token variable is reused. Each sub-item is ended before the next one starts,
        // so no two tokens are ever open at once.
        hasValue = instance.relativeForce;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(hasValue, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            

        hasValue = instance.relativeTorque;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(hasValue, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            

        hasValue = instance.torque;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(hasValue, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Reads up to four nested Vector3 messages. Each case wraps the nested read in StartSubItem
    /// and EndSubItem, so the outer loop resumes at the next field of this record once the vector
    /// is done.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                #region Field 1
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    UnityEngine.Vector3 value;

                    // Seeds the nested read with the member's present vector, in the same way this
                    // method itself receives an existing instance.
                    value = instance.force;
                    // start sub-item
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Inside the sub-item, ReadFieldHeader reports the end at the sub-item
                    // boundary. The nested Read therefore stops there rather than running into the
                    // outer record's remaining fields.
                    UnityEngine.Vector3 tmp = Read(value, source);
                    // end sub-item
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Vector3 is a struct, so Read returns a new value rather than changing the
                    // member. The result has to be assigned back to instance.force, or the value
                    // just read would be lost.
                    value = tmp;
                    instance.force = value;

                    continue;
                } 
                #endregion
                #region Field 2
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    UnityEngine.Vector3 value;

                    value = instance.relativeForce;
                    // start sub-item
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 tmp = Read(value, source);
                    // end sub-item
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value = tmp;
                    instance.relativeForce = value;

                    continue;
                } 
                #endregion
                #region Field 3
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    UnityEngine.Vector3 value;

                    value = instance.relativeTorque;
                    // start sub-item
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 tmp = Read(value, source);
                    // end sub-item
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value = tmp;
                    instance.relativeTorque = value;

                    continue;
                } 
                #endregion
                #region Field 4
                case 4:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    UnityEngine.Vector3 value;

                    value = instance.torque;
                    // start sub-item
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.Vector3 tmp = Read(value, source);
                    // end sub-item
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value = tmp;
                    instance.torque = value;

                    continue;
                } 
                #endregion
                #region Field
                default:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                } break;
                #endregion
            }
        }
        if (instance == null)
        {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a sorting group record with an int under field 1, a string under field 2 and an int
    /// under field 3. Each is skipped when it holds its default value.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup),
                instance.GetType());
        }

        // Ints are written as varints. A positive value such as 5 takes one byte after the header.
        // A negative value such as -1 is sign-extended to 64 bits and takes ten bytes, as standard
        // protobuf int32 encoding does.
        int hasValue = instance.sortingLayerID;
            if (hasValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(hasValue, dest);
            }
            

        string hasValue2 = instance.sortingLayerName;
            // Only null is skipped. An empty string differs from default(string) and is written as
            // header (2<<3)|2 = 18 followed by a zero length byte, so a null name and an empty
            // name stay distinct on the wire.
            if (hasValue2 != default(string))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(hasValue2, dest);
            }
            

        // hasValue is reloaded from sortingOrder before the test, so field 3 is judged on its own
        // value and not on sortingLayerID's.
        hasValue = instance.sortingOrder;
            if (hasValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(hasValue, dest);
            }
    }

    /// <summary>
    /// Reads the sorting group fields back. Field 2's string is applied only when it is non-null,
    /// so a missing or null value leaves sortingLayerName as it was.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup Read(global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                #region Field 1
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value;

                    value = source.ReadInt32();
                    instance.sortingLayerID = value;

                    continue;
                } 
                #endregion
                #region Field 2
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string value;

                    value = source.ReadString();
                    // The guard keeps a null result from overwriting a name already on the
                    // instance. An empty string passes the test and does replace it.
                    if (value != default(string))
                    {
                        instance.sortingLayerName = value;
                    }

                    continue;
                } 
                #endregion
                #region Field 3
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value;

                    value = source.ReadInt32();
                    instance.sortingOrder = value;

                    continue;
                } 
                #endregion
                #region Field
                default:
                {
                    if(instance == null)
                    {
                        instance = new global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                } break;
                #endregion
            }
        }
        if (instance == null)
        {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a reflection probe as fields 1 to 19 in order. The Color and Vector3 members, fields
    /// 1, 5 and 18, are always written as nested messages. Every other member is written only when
    /// it is nonzero or true.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe),
                instance.GetType());
        }

        // backgroundColor has no default test, so every probe record starts with this nested
        // message, written through the Color overload of Write.
        UnityEngine.Color hasValue = instance.backgroundColor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(hasValue, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            

        // long members are written as varints. The zero check covers the whole 64-bit value, so 0L
        // is the only value omitted.
        long hasValue2 = instance.bakedTexture;
            if (hasValue2 != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(hasValue2, dest);
            }
            

        float hasValue3 = instance.blendDistance;
            if (hasValue3 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue3, dest);
            }
            

        bool hasValue4 = instance.boxProjection;
            if (hasValue4)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasValue4, dest);
            }
            

        UnityEngine.Vector3 hasValue5 = instance.center;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(hasValue5, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            

        // uint members are compared with 0 and written with WriteUInt32 as unsigned varints. A
        // value such as 3 therefore costs one byte after the header, with no sign extension.
        uint hasValue6 = instance.clearFlags;
            if (hasValue6 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(hasValue6, dest);
            }
            

        int hasValue7 = instance.cullingMask;
            if (hasValue7 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(hasValue7, dest);
            }
            

        long hasValue8 = instance.customBakedTexture;
            if (hasValue8 != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(hasValue8, dest);
            }
            

        float hasValue9 = instance.farClipPlane;
            if (hasValue9 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue9, dest);
            }
            

        bool hasValue10 = instance.hdr;
            if (hasValue10)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(hasValue10, dest);
            }
            

        int hasValue11 = instance.importance;
            if (hasValue11 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(hasValue11, dest);
            }
            

        float hasValue12 = instance.intensity;
            if (hasValue12 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue12, dest);
            }
            

        uint hasValue13 = instance.mode;
            if (hasValue13 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(hasValue13, dest);
            }
            

        float hasValue14 = instance.nearClipPlane;
            if (hasValue14 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue14, dest);
            }
            

        uint hasValue15 = instance.refreshMode;
            if (hasValue15 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(hasValue15, dest);
            }
            

        // From field 16 on, the header itself needs two bytes. (16<<3)|0 = 128 exceeds the 127
        // that fits in one varint byte, so each of fields 16 to 19 costs one byte more than a
        // field with a lower number.
        int hasValue16 = instance.resolution;
            if (hasValue16 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(hasValue16, dest);
            }
            

        float hasValue17 = instance.shadowDistance;
            if (hasValue17 != 0f)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(hasValue17, dest);
            }
            

        // Like center at field 5, size is written even when it is the zero vector, reusing the
        // token variable from the earlier sub-items.
        UnityEngine.Vector3 hasValue18 = instance.size;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(hasValue18, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            

        // This is the last field of the probe record. Protobuf messages have no terminator, so
        // nothing further is written after it.
        uint hasValue19 = instance.timeSlicingMode;
            if (hasValue19 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(hasValue19, dest);
            }
    }

}
