/*
 * Converts three physics-component snapshot types (a spring joint, a hinge joint and a rigidbody)
 * to and from the protobuf wire format, as part of a partial TypeModel. Each Write checks the
 * exact runtime type, then emits that type's properties in ascending field-number order. Scalars
 * are written only when they differ from their default. Unity struct values are always written as
 * length-prefixed sub-items through the matching Write overload. Each Read loops over field
 * headers and dispatches on the field number, creating the target on first need and skipping
 * unknown fields, so the number given to each property in Write must stay identical in Read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


    public sealed partial class RTTypeModel
        : ProtoBuf.Meta.TypeModel
    {
	/// <summary>
	/// Serializes a spring joint snapshot as five optional Fixed32 float fields numbered 1 to 5;
	/// fields equal to 0f are left out entirely, so an all-zero joint produces an empty message.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint obj, ProtoBuf.ProtoWriter writer)
        {

        // Only the exact type is accepted: a derived instance would carry members this method
        // cannot write, so ThrowUnexpectedSubtype raises an exception instead of silently dropping
        // them.
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint)))
        {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint), obj.GetType());
        }

        {
        // Each property sits in its own block so the local name can be reused; the pattern is
        // read, compare with default, then write header and payload.
        System.Single value = obj.damper;
        // The check uses float equality, so both 0f and -0f are omitted, while NaN compares
        // unequal to zero and is always written.
        if (value != default(System.Single))
        {
        // The header encodes field number and wire type together as (field << 3) | type; for field
        // 1 with Fixed32 (type 5) that is 13, one byte, followed by exactly four payload bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(value, writer);
        }
        }
        {
        // Field 2 follows the same omit-if-zero rule; a reader that sees no field 2 leaves
        // maxDistance at whatever the target object already holds.
        System.Single value = obj.maxDistance;
        if (value != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(value, writer);
        }
        }
        {
        System.Single value = obj.minDistance;
        if (value != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(value, writer);
        }
        }
        {
        System.Single value = obj.spring;
        if (value != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(value, writer);
        }
        }
        {
        System.Single value = obj.tolerance;
        if (value != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(value, writer);
        }
        }
    }

    /// <summary>
    /// Deserializes a spring joint, merging into obj when it is given and creating a new instance
    /// otherwise; the non-null object it returns is the result the caller must use, since obj may
    /// have been null on entry.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
        // any positive value is a field number to dispatch.
        while ((field = reader.ReadFieldHeader()) > 0)
            { {
            // Each case reads its value and then uses continue to jump to the next header, so only
            // unmatched field numbers fall through to the skip logic below the switch.
            switch (field)
            {
                case 1:
                    {
		        // The instance is created lazily on the first field seen, so a caller-supplied
		        // object is reused and never replaced.
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
		        // NoteObject registers the newly created instance with the reader before any
		        // property is set.
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        // ReadSingle consumes the four Fixed32 bytes written by WriteSingle; the value is
		        // assigned as-is with no range checks.
		        System.Single value = reader.ReadSingle();
		        obj.damper = value;continue;
                    }
                case 2:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single value = reader.ReadSingle();
		        obj.maxDistance = value;continue;
                    }
                case 3:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single value = reader.ReadSingle();
		        obj.minDistance = value;continue;
                    }
                case 4:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single value = reader.ReadSingle();
		        obj.spring = value;continue;
                    }
                case 5:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single value = reader.ReadSingle();
		        obj.tolerance = value;continue;
                    }
            }
                    // A field number outside 1 to 5 still forces creation of the object, so the
                    // result is non-null even when the stream holds only unknown fields.
                    if (obj == null)
            {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
            }
            // SkipField consumes the unknown field's payload according to its wire type, which
            // keeps the reader aligned on the next header.
            reader.SkipField();
        } }

        // An empty message never enters the loop, so this final check is what turns zero bytes of
        // input into a fresh default instance rather than a null result.
        if ((obj == null))
        {
        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
        }

        return obj;
    }

    /// <summary>
    /// Serializes a hinge joint: three Unity struct fields (1 to 3) as nested messages, then three
    /// booleans (4 to 6) as varints that are omitted when false.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint obj, ProtoBuf.ProtoWriter writer)
        {

        // As with the spring joint, any subclass is rejected instead of being written as its base
        // type.
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint)))
        {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint), obj.GetType());
        }

        {
        // Struct fields have no default check, so limits, motor and spring are emitted even when
        // all their members are zero, each costing at least a header and a length byte.
        UnityEngine.JointLimits value = obj.limits;
        // WireType.String marks a length-delimited payload; here it carries a nested message
        // rather than text.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // StartSubItem reserves space for the length prefix, which EndSubItem fills in once the
        // nested Write has finished, so each Start must be paired with its End on the same writer.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        // Overload resolution on the static type picks the JointLimits writer; the nested fields
        // are encoded by that overload, not here.
        Write(value, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
        UnityEngine.JointMotor value = obj.motor;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(value, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
        UnityEngine.JointSpring value = obj.spring;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(value, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
        // Only true is written; a false flag produces no bytes, and on read the property keeps its
        // existing value.
        System.Boolean flag = obj.useLimits;
        if (flag != default(System.Boolean))
        {
        // Field 4 with Variant (type 0) gives a header of (4 << 3) | 0 = 32, followed by a single
        // byte 1 for true.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        }
        {
        System.Boolean flag = obj.useMotor;
        if (flag != default(System.Boolean))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        }
        {
        System.Boolean flag = obj.useSpring;
        if (flag != default(System.Boolean))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        }
    }

    /// <summary>
    /// Deserializes a hinge joint into obj or a new instance, merging nested struct fields into the
    /// values the target already holds.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            { {
            switch (field)
            {
                case 1:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        // The current struct value is passed into Read so fields absent from the
		        // sub-message keep their existing values instead of being reset.
		        UnityEngine.JointLimits current = obj.limits;
		        // StartSubItem reads the length prefix and limits the nested Read to that many
		        // bytes; EndSubItem then checks that the nested reader finished exactly at that
		        // boundary.
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        UnityEngine.JointLimits result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.JointLimits value = result;
		        // Because the property returns a copy of the struct, the merged result has to be
		        // assigned back; reading into the copy alone would leave the object unchanged.
		        obj.limits = value;continue;
                    }
                case 2:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        UnityEngine.JointMotor current = obj.motor;
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        UnityEngine.JointMotor result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.JointMotor value = result;
		        obj.motor = value;continue;
                    }
                case 3:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        UnityEngine.JointSpring current = obj.spring;
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        UnityEngine.JointSpring result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.JointSpring value = result;
		        obj.spring = value;continue;
                    }
                case 4:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        // ReadBoolean reads a varint and treats any non-zero value as true.
		        System.Boolean flag = reader.ReadBoolean();
		        obj.useLimits = flag;continue;
                    }
                case 5:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Boolean flag = reader.ReadBoolean();
		        obj.useMotor = flag;continue;
                    }
                case 6:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Boolean flag = reader.ReadBoolean();
		        obj.useSpring = flag;continue;
                    }
            }
                    // Unknown fields still cause creation, and are then skipped so that newer data
                    // with extra fields can be read.
                    if (obj == null)
            {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
            }
            reader.SkipField();
        } }

        // An empty hinge message returns a new instance with constructor defaults for every field.
        if ((obj == null))
        {
        Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
        }

        return obj;
    }

    /// <summary>
    /// Serializes a rigidbody snapshot in fields 1 to 20: floats as Fixed32, enum-like values as
    /// unsigned varints, counts as signed varints and flags as booleans. Every Vector3 and
    /// Quaternion is written unconditionally as a nested message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody obj, ProtoBuf.ProtoWriter writer)
        {

        // The rigidbody writer enforces the same exact-type rule as the joint writers.
        if ((obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody)))
        {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody), obj.GetType());
        }

        {
        // Angular drag is omitted when it is exactly zero; a body whose angular drag is 0 writes
        // no bytes for field 1.
        System.Single number = obj.angularDrag;
        if (number != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(number, writer);
        }
        }
        {
        // Velocity, center of mass, position and rotation are written even when zero, so a default
        // rigidbody still produces five nested sub-items.
        UnityEngine.Vector3 vector = obj.angularVelocity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(vector, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
        UnityEngine.Vector3 vector = obj.centerOfMass;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(vector, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
        // Mode values are stored as UInt32, so the encoding is a plain varint; 0 is omitted, and a
        // value such as 2 takes one payload byte.
        System.UInt32 mode = obj.collisionDetectionMode;
        if (mode != default(System.UInt32))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(mode, writer);
        }
        }
        {
        // Constraints share the same unsigned encoding, so a combined bit value is written as a
        // single varint, e.g. 112 still fits in one byte because it is below 128.
        System.UInt32 mode = obj.constraints;
        if (mode != default(System.UInt32))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(mode, writer);
        }
        }
        {
        System.Boolean flag = obj.detectCollisions;
        if (flag != default(System.Boolean))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        }
        {
        System.Single number = obj.drag;
        if (number != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(number, writer);
        }
        }
        {
        System.Boolean flag = obj.freezeRotation;
        if (flag != default(System.Boolean))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        }
        {
        System.UInt32 mode = obj.interpolation;
        if (mode != default(System.UInt32))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(mode, writer);
        }
        }
        {
        System.Boolean flag = obj.isKinematic;
        if (flag != default(System.Boolean))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        }
        {
        System.Single number = obj.mass;
        if (number != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(number, writer);
        }
        }
        {
        System.Single number = obj.maxAngularVelocity;
        if (number != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(number, writer);
        }
        }
        {
        System.Single number = obj.maxDepenetrationVelocity;
        if (number != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(number, writer);
        }
        }
        {
        UnityEngine.Vector3 vector = obj.position;
        // Field 14 with WireType.String gives a header of (14 << 3) | 2 = 114, still one byte;
        // from field 16 onward the header needs two bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(vector, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
        // The rotation uses the Quaternion overload of Write, distinct from the Vector3 overload
        // used by the neighboring fields.
        UnityEngine.Quaternion rotation = obj.rotation;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(rotation, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        {
        System.Single number = obj.sleepThreshold;
        if (number != default(System.Single))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(number, writer);
        }
        }
        {
        // WriteInt32 encodes a negative count as a full-width varint, so -1 takes ten bytes, while
        // small positive values take one.
        System.Int32 count = obj.solverIterations;
        if (count != default(System.Int32))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        }
        }
        {
        System.Int32 count = obj.solverVelocityIterations;
        if (count != default(System.Int32))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        }
        }
        {
        System.Boolean flag = obj.useGravity;
        if (flag != default(System.Boolean))
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        }
        {
        // Velocity is the highest field number, 20, whose header is (20 << 3) | 2 = 162, which
        // needs a two-byte varint.
        UnityEngine.Vector3 vector = obj.velocity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(vector, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Deserializes a rigidbody into obj or a new instance; fields may arrive in any order and the
    /// last value read for a field number wins.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Reading stops at the end of the message or sub-item; the loop has no upper bound on the
        // number of fields, so repeated fields simply overwrite earlier ones.
        while ((field = reader.ReadFieldHeader()) > 0)
            { {
            switch (field)
            {
                case 1:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single number = reader.ReadSingle();
		        obj.angularDrag = number;continue;
                    }
                case 2:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        // The existing vector is used as the base for the merge, so a sub-message that
		        // carries only some components leaves the others as they were.
		        UnityEngine.Vector3 current = obj.angularVelocity;
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        UnityEngine.Vector3 result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.Vector3 vector = result;
		        obj.angularVelocity = vector;continue;
                    }
                case 3:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        UnityEngine.Vector3 current = obj.centerOfMass;
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        UnityEngine.Vector3 result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.Vector3 vector = result;
		        obj.centerOfMass = vector;continue;
                    }
                case 4:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        // The unsigned value is stored without validation, so a number that matches no
		        // mode is kept as read.
		        System.UInt32 mode = reader.ReadUInt32();
		        obj.collisionDetectionMode = mode;continue;
                    }
                case 5:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.UInt32 mode = reader.ReadUInt32();
		        // Constraints bits are restored exactly as written, with no masking.
		        obj.constraints = mode;continue;
                    }
                case 6:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Boolean flag = reader.ReadBoolean();
		        obj.detectCollisions = flag;continue;
                    }
                case 7:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single number = reader.ReadSingle();
		        obj.drag = number;continue;
                    }
                case 8:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Boolean flag = reader.ReadBoolean();
		        obj.freezeRotation = flag;continue;
                    }
                case 9:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.UInt32 mode = reader.ReadUInt32();
		        obj.interpolation = mode;continue;
                    }
                case 10:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Boolean flag = reader.ReadBoolean();
		        obj.isKinematic = flag;continue;
                    }
                case 11:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single number = reader.ReadSingle();
		        obj.mass = number;continue;
                    }
                case 12:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single number = reader.ReadSingle();
		        obj.maxAngularVelocity = number;continue;
                    }
                case 13:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single number = reader.ReadSingle();
		        obj.maxDepenetrationVelocity = number;continue;
                    }
                case 14:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        UnityEngine.Vector3 current = obj.position;
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        UnityEngine.Vector3 result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.Vector3 vector = result;
		        obj.position = vector;continue;
                    }
                case 15:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        UnityEngine.Quaternion current = obj.rotation;
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        // Quaternion components are read through the Quaternion overload; the result is
		        // assigned as read, without normalization.
		        UnityEngine.Quaternion result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.Quaternion rotation = result;
		        obj.rotation = rotation;continue;
                    }
                case 16:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Single number = reader.ReadSingle();
		        obj.sleepThreshold = number;continue;
                    }
                case 17:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        // ReadInt32 reverses WriteInt32, so a count written as a ten-byte negative varint
		        // comes back as the same negative number.
		        System.Int32 count = reader.ReadInt32();
		        obj.solverIterations = count;continue;
                    }
                case 18:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Int32 count = reader.ReadInt32();
		        obj.solverVelocityIterations = count;continue;
                    }
                case 19:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        System.Boolean flag = reader.ReadBoolean();
		        // As with the other flags, only a present field changes useGravity; without field
		        // 19 the property keeps the object's existing or constructor value.
		        obj.useGravity = flag;continue;
                    }
                case 20:
                    {
		        if ((obj == null))
		        {
		        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
		        ProtoBuf.ProtoReader.NoteObject(created, reader);
		        obj = created;
		        }
		        UnityEngine.Vector3 current = obj.velocity;
		        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
		        UnityEngine.Vector3 result = Read(current, reader);
		        ProtoBuf.ProtoReader.EndSubItem(token, reader);
		        UnityEngine.Vector3 vector = result;
		        obj.velocity = vector;continue;
                    }
            }
                    // Field numbers above 20 or otherwise unrecognized still produce an object and
                    // are skipped by wire type.
                    if (obj == null)
            {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
            }
            // Skipping by wire type lets the loop continue past fields this reader does not know,
            // including whole nested messages.
            reader.SkipField();
        } }

        // Covers an empty rigidbody message, which yields a fresh instance instead of null.
        if ((obj == null))
        {
        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
        }

        // The returned instance is either the caller's object, updated in place, or the one
        // created and registered above.
        return obj;
    }

    }
