/*
 * Reads a PersistentJoint from a protobuf-net stream and writes a PersistentConfigurableJoint to
 * one, as part of the partial RTTypeModel. Read walks the field headers of one message: numbers 1
 * to 9 fill the base joint's fields, 1072 to 1076 switch the instance to a joint subtype and pass
 * the nested message to that subtype's Read, and any other number is skipped. Write emits the
 * configurable joint's fields 1 to 31 in ascending order. Struct values go out as nested
 * sub-messages, and scalars are left out when they hold their default. Both methods lean on the
 * class's other Read and Write overloads for Vector3, Quaternion, JointDrive, SoftJointLimit and
 * SoftJointLimitSpring.
 */
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// Returns the joint built from the current message, reusing value when it is non-null. The
    /// result's runtime type can be a subtype such as PersistentHingeJoint, chosen by the subtype
    /// field numbers that appear in the stream.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order, and each case finishes with continue so the next
        // header is read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily on the first field that needs it. NoteObject
                    // registers it with the reader so that reference tracking can resolve it
                    // later, so it must be called straight after construction.
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    {
                        // The Vector3 is a length-prefixed nested message. StartSubItem limits
                        // reading to its bytes, and the token must be passed back to EndSubItem,
                        // or the reader stays misaligned for every field that follows.
                        global::ProtoBuf.SubItemToken token_1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current anchor is passed in as the starting point, so a Vector3
                        // sub-message that carries only some components updates just those and
                        // keeps the rest.
                        value.anchor = (UnityEngine.Vector3)Read(value.anchor, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_1, source);
                    }
                    continue;
                case 2:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Booleans arrive as varints; ReadBoolean turns any nonzero value into true.
                    value.autoConfigureConnectedAnchor = source.ReadBoolean();
                    continue;
                case 3:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    {
                        // Same sub-item bracket as field 1, applied to axis.
                        global::ProtoBuf.SubItemToken token_3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        value.axis = (UnityEngine.Vector3)Read(value.axis, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_3, source);
                    }
                    continue;
                case 4:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // breakForce and breakTorque are read as 4-byte floats, which matches the
                    // Fixed32 wire type protobuf-net uses for float.
                    value.breakForce = source.ReadSingle();
                    continue;
                case 5:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.breakTorque = source.ReadSingle();
                    continue;
                case 6:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    {
                        // connectedAnchor is read into its current value, the same way as anchor.
                        global::ProtoBuf.SubItemToken token_6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        value.connectedAnchor = (UnityEngine.Vector3)Read(value.connectedAnchor, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_6, source);
                    }
                    continue;
                case 7:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // connectedBody is kept as a 64-bit number rather than an object, so this
                    // stage resolves no reference to another body.
                    value.connectedBody = source.ReadInt64();
                    continue;
                case 8:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // enableCollision and enablePreprocessing follow the same
                    // lazy-create-then-read pattern as field 2.
                    value.enableCollision = source.ReadBoolean();
                    continue;
                case 9:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.enablePreprocessing = source.ReadBoolean();
                    continue;
                // Field 1072 marks the PersistentHingeJoint subtype. If base fields were read
                // first, value is a plain PersistentJoint. A hinge instance is created, and Merge
                // carries the fields already read over into it. For example, breakForce 10 at
                // field 4 followed by 1072 yields a PersistentHingeJoint whose breakForce is still
                // 10.
                case 1072:
                    if ((value != null) && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint))
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    {
                        // The cast cannot fail for a non-null value after the check above. When
                        // value is still null, null is passed on to the subtype's Read.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint tmp10 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint)value;
                        global::ProtoBuf.SubItemToken token_10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tmp10 = Read(tmp10, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_10, source);
                        // Assigning back makes the subtype instance the result, and later base
                        // fields such as field 9 land on it too.
                        value = tmp10;
                    }
                    continue;
                // Field 1073 works like 1072, for PersistentSpringJoint: existing base fields are
                // merged into a new instance when the type differs.
                case 1073:
                    if ((value != null) && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint))
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint tmp11 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint)value;
                        global::ProtoBuf.SubItemToken token_11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tmp11 = Read(tmp11, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_11, source);
                        value = tmp11;
                    }
                    continue;
                // Field 1074 works like 1072, for PersistentFixedJoint.
                case 1074:
                    if ((value != null) && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint))
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint tmp12 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint)value;
                        global::ProtoBuf.SubItemToken token_12 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tmp12 = Read(tmp12, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_12, source);
                        value = tmp12;
                    }
                    continue;
                // Field 1075 works like 1072, for PersistentCharacterJoint.
                case 1075:
                    if ((value != null) && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint))
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint tmp13 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint)value;
                        global::ProtoBuf.SubItemToken token_13 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tmp13 = Read(tmp13, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_13, source);
                        value = tmp13;
                    }
                    continue;
                // Field 1076 works like 1072, for PersistentConfigurableJoint. Its nested body is
                // read by the subtype's own Read, which handles the configurable joint fields that
                // Write below emits.
                case 1076:
                    if ((value != null) && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint))
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)global::ProtoBuf.ProtoReader.Merge(source, value, created);
                    }
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint tmp14 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint)value;
                        global::ProtoBuf.SubItemToken token_14 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tmp14 = Read(tmp14, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_14, source);
                        value = tmp14;
                    }
                    continue;
                // An unknown field number is skipped according to its wire type, so extra fields
                // in the data do not stop the read. A base instance is still created first, so
                // that something is returned.
                default:
                    if(value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        // An empty message, such as a sub-item of length 0, never enters a case. It still yields a
        // fresh, registered PersistentJoint, so the method never returns null.
        if(value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serializes only the configurable joint's own fields 1 to 31. The base PersistentJoint fields
    /// are not written here. Struct-typed fields are always written, while uint, bool and float
    /// fields are left out at their default, which a reader then leaves at that default.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance is passed to ThrowUnexpectedSubtype
        // instead of being written with this field layout.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint), obj.GetType());
        UnityEngine.JointDrive tmp1 = obj.angularXDrive;
        // WireType.String is protobuf's length-delimited type. StartSubItem with a null instance
        // writes the nested JointDrive without reference tracking, which fits a value type.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.JointDrive)tmp1, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_1, dest);
        // SoftJointLimitSpring fields use the same length-delimited sub-message pattern as the
        // drives.
        UnityEngine.SoftJointLimitSpring tmp2 = obj.angularXLimitSpring;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimitSpring)tmp2, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_2, dest);
        // A motion value of 0 writes no bytes at all. A reader that starts from a default instance
        // still ends with 0, so leaving it out loses nothing.
        uint tmp3 = obj.angularXMotion;
        if (tmp3 != default(uint))
        {
            // uint values are encoded as varints, so small motion enums take a single byte after
            // the header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp3, dest);
        }
        // Each sub-item token is used once and closed before the next field header, so nested
        // lengths never overlap.
        UnityEngine.SoftJointLimit tmp4 = obj.angularYLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_4 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimit)tmp4, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_4, dest);
        // angularYMotion is handled like angularXMotion: nothing is written for 0.
        uint tmp5 = obj.angularYMotion;
        if (tmp5 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp5, dest);
        }
        // angularYZDrive is written even when its members are all zero, because struct fields are
        // written without any default check.
        UnityEngine.JointDrive tmp6 = obj.angularYZDrive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_6 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.JointDrive)tmp6, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_6, dest);
        UnityEngine.SoftJointLimitSpring tmp7 = obj.angularYZLimitSpring;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_7 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimitSpring)tmp7, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_7, dest);
        // angularZLimit is written the same way as angularYLimit above.
        UnityEngine.SoftJointLimit tmp8 = obj.angularZLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_8 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimit)tmp8, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_8, dest);
        // angularZMotion is omitted when it is zero, like the other motion fields.
        uint tmp9 = obj.angularZMotion;
        if (tmp9 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp9, dest);
        }
        // configuredInWorldSpace is written only when true, so false and an absent field read back
        // the same way.
        bool tmp10 = obj.configuredInWorldSpace;
        if (tmp10)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp10, dest);
        }
        // highAngularXLimit is written here at field 11, and lowAngularXLimit is written at field
        // 14.
        UnityEngine.SoftJointLimit tmp11 = obj.highAngularXLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_11 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimit)tmp11, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_11, dest);
        // linearLimit reuses the SoftJointLimit overload used for the angular limits.
        UnityEngine.SoftJointLimit tmp12 = obj.linearLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_12 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimit)tmp12, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_12, dest);
        // linearLimitSpring is written unconditionally, like the other spring fields.
        UnityEngine.SoftJointLimitSpring tmp13 = obj.linearLimitSpring;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_13 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimitSpring)tmp13, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_13, dest);
        // lowAngularXLimit is written unconditionally, like highAngularXLimit.
        UnityEngine.SoftJointLimit tmp14 = obj.lowAngularXLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_14 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.SoftJointLimit)tmp14, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_14, dest);
        float tmp15 = obj.projectionAngle;
        // The test uses float equality, so -0.0f counts as default and is dropped, while NaN is
        // not equal to 0 and is written. For example, 30.5f is written as header 15 plus four
        // little-endian bytes.
        if (tmp15 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp15, dest);
        }
        float tmp16 = obj.projectionDistance;
        // projectionDistance follows the same rule: it is omitted only when it compares equal to
        // 0.
        if (tmp16 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp16, dest);
        }
        // projectionMode and rotationDriveMode are uint values, written as varints only when
        // nonzero.
        uint tmp17 = obj.projectionMode;
        if (tmp17 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp17, dest);
        }
        uint tmp18 = obj.rotationDriveMode;
        // rotationDriveMode is left out when it is 0, like projectionMode.
        if (tmp18 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp18, dest);
        }
        // Vector3 values go through the same Write overload that Read's fields 1, 3 and 6 mirror
        // on the reading side.
        UnityEngine.Vector3 tmp19 = obj.secondaryAxis;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_19 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.Vector3)tmp19, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_19, dest);
        // slerpDrive is another JointDrive sub-message, always written.
        UnityEngine.JointDrive tmp20 = obj.slerpDrive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_20 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.JointDrive)tmp20, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_20, dest);
        // swapBodies, like configuredInWorldSpace, appears in the output only when true.
        bool tmp21 = obj.swapBodies;
        if (tmp21)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp21, dest);
        }
        // targetAngularVelocity is written unconditionally, even for a zero vector.
        UnityEngine.Vector3 tmp22 = obj.targetAngularVelocity;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_22 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.Vector3)tmp22, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_22, dest);
        // targetPosition is written unconditionally as a Vector3 sub-message.
        UnityEngine.Vector3 tmp23 = obj.targetPosition;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_23 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.Vector3)tmp23, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_23, dest);
        // targetRotation is the only Quaternion field, handled by its own Write overload inside a
        // length-delimited sub-item.
        UnityEngine.Quaternion tmp24 = obj.targetRotation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_24 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.Quaternion)tmp24, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_24, dest);
        // targetVelocity is written unconditionally as a Vector3 sub-message.
        UnityEngine.Vector3 tmp25 = obj.targetVelocity;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_25 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.Vector3)tmp25, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_25, dest);
        // The x, y and z drives and motions alternate from field 26 onward: each drive is always
        // written, and each motion is written only when nonzero.
        UnityEngine.JointDrive tmp26 = obj.xDrive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_26 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.JointDrive)tmp26, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_26, dest);
        // xMotion is written only when nonzero.
        uint tmp27 = obj.xMotion;
        if (tmp27 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp27, dest);
        }
        // yDrive is always written, like xDrive.
        UnityEngine.JointDrive tmp28 = obj.yDrive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_28 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.JointDrive)tmp28, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_28, dest);
        // yMotion is omitted when it is 0.
        uint tmp29 = obj.yMotion;
        if (tmp29 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp29, dest);
        }
        // zDrive is always written, like the other drives.
        UnityEngine.JointDrive tmp30 = obj.zDrive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_30 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write((UnityEngine.JointDrive)tmp30, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_30, dest);
        // zMotion is the last field, 31. Because the method writes fields in ascending order, the
        // output keeps protobuf's canonical field ordering.
        uint tmp31 = obj.zMotion;
        if (tmp31 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp31, dest);
        }
    }
}
