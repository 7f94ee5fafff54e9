/*
 * Serializes and deserializes two persistent physics component types in the protobuf wire format,
 * as hand-written members of the partial RTTypeModel type model. The rigidbody writer emits each
 * property under a fixed field number and skips zero or false scalars. The rigidbody reader walks
 * field headers until its message ends and maps each number back to the same property, so the
 * write and read field tables must stay in step or saved values land in the wrong property.
 * Vector2 values are nested as length-prefixed sub-messages through the Vector2 Write and Read
 * overloads. The collider writer first emits a subtype envelope for known derived classes, then
 * the base collider fields.
 */
using ProtoBuf.Meta;
using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using ProtoBuf.Serializers;
using Battlehub.RTSaveLoad.PersistentObjects;
public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a PersistentRigidbody2D as a flat run of protobuf fields numbered 1 to 21 in
    /// ascending order. The caller must already have opened whatever message or sub-item this
    /// belongs to. obj must be non-null, because the type check below calls GetType on it.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact PersistentRigidbody2D type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw, because this writer has no subtype envelope and its extra
        // state would be silently dropped.
        if ((object)((object)obj).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D), ((object)obj).GetType());
        }
        // Float fields are written only when not equal to 0f. Negative zero compares equal to 0f
        // and is omitted, while NaN compares unequal and is written. An omitted field is simply
        // left untouched by Read.
        float angularDrag = obj.angularDrag;
        if (angularDrag != 0f) {
            // Fixed32 means four raw little-endian bytes follow the tag. For field 1 the tag byte
            // is (1 << 3) | 5 = 13.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(angularDrag, writer);
        }
        float angularVelocity = obj.angularVelocity;
        if (angularVelocity != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(angularVelocity, writer);
        }
        // Unsigned values are written as varints. For example, bodyType 2 gives tag (3 << 3) | 0 =
        // 24 followed by the single byte 2, and values of 128 or more take extra bytes.
        uint bodyType = obj.bodyType;
        if (bodyType != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(bodyType, writer);
        }
        // Vector2 fields have no default check, so they are always written, even when both
        // components are zero.
        global::UnityEngine.Vector2 centerOfMass = obj.centerOfMass;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        // StartSubItem reserves a length prefix, and EndSubItem with the same token fills it in
        // once the nested Write has finished. The two calls must pair up around exactly one nested
        // write, or the length of the enclosing message is corrupted.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::RTTypeModel.Write(centerOfMass, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        // Follows the same zero-skipping varint pattern as bodyType, under field 5.
        uint collisionDetectionMode = obj.collisionDetectionMode;
        if (collisionDetectionMode != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(collisionDetectionMode, writer);
        }
        uint constraints = obj.constraints;
        if (constraints != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(constraints, writer);
        }
        float drag = obj.drag;
        if (drag != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(drag, writer);
        }
        // Booleans are written only when true, as a one-byte varint 1. A false value leaves the
        // field out of the stream entirely.
        bool freezeRotation = obj.freezeRotation;
        if (freezeRotation) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(freezeRotation, writer);
        }
        float gravityScale = obj.gravityScale;
        if (gravityScale != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(gravityScale, writer);
        }
        float inertia = obj.inertia;
        if (inertia != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(inertia, writer);
        }
        uint interpolation = obj.interpolation;
        if (interpolation != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(interpolation, writer);
        }
        bool isKinematic = obj.isKinematic;
        if (isKinematic) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isKinematic, writer);
        }
        // Example: a mass of 1.5 writes tag byte (13 << 3) | 5 = 109, then the four IEEE 754 bytes
        // of 1.5. A mass of 0 writes nothing.
        float mass = obj.mass;
        if (mass != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(mass, writer);
        }
        // Always written as a sub-message under field 14. The token variable from centerOfMass is
        // reused here because that earlier sub-item is already closed.
        global::UnityEngine.Vector2 position = obj.position;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::RTTypeModel.Write(position, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        float rotation = obj.rotation;
        if (rotation != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(rotation, writer);
        }
        // sharedMaterial is a 64-bit value sent as a varint. Zero is omitted, and a negative value
        // takes the full ten varint bytes because it is sign-extended.
        long sharedMaterial = obj.sharedMaterial;
        if (sharedMaterial != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(sharedMaterial, writer);
        }
        bool simulated = obj.simulated;
        if (simulated) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(simulated, writer);
        }
        // Follows the same zero-skipping varint pattern, under field 18.
        uint sleepMode = obj.sleepMode;
        if (sleepMode != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(sleepMode, writer);
        }
        bool useAutoMass = obj.useAutoMass;
        if (useAutoMass) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(useAutoMass, writer);
        }
        bool useFullKinematicContacts = obj.useFullKinematicContacts;
        if (useFullKinematicContacts) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(useFullKinematicContacts, writer);
        }
        // velocity is the last field, again written unconditionally as a nested Vector2 under
        // field 21.
        global::UnityEngine.Vector2 velocity = obj.velocity;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::RTTypeModel.Write(velocity, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    /// <summary>
    /// Reads fields into obj and returns it. When obj is null, it creates a new instance instead.
    /// It only sets properties whose fields appear, so when merging into an existing object, absent
    /// fields keep their current values rather than being reset to zero. Case numbers and read
    /// methods must mirror the field numbers and wire types used by the rigidbody Write above.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields are handled in whatever order they arrive, and a repeated field number
        // simply overwrites the earlier value.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // The instance is created lazily on the first field, and NoteObject registers
                    // it with the reader before any nested content is read. That way, any
                    // reference-tracking lookups made while reading this object can resolve to it.
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling, reader);
                        obj = byCalling;
                    }
                    // Reads the four Fixed32 bytes written under field 1 back into a float.
                    float angularDrag = reader.ReadSingle();
                    obj.angularDrag = angularDrag;
                    continue;
                case 2:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling2, reader);
                        obj = byCalling2;
                    }
                    float angularVelocity = reader.ReadSingle();
                    obj.angularVelocity = angularVelocity;
                    continue;
                case 3:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling3 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling3, reader);
                        obj = byCalling3;
                    }
                    uint bodyType = reader.ReadUInt32();
                    obj.bodyType = bodyType;
                    continue;
                case 4:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling4 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling4, reader);
                        obj = byCalling4;
                    }
                    // The current Vector2 is passed in as the starting value for the nested read.
                    // The result is then assigned back, because Vector2 is a struct and must be
                    // stored in the property again to take effect.
                    global::UnityEngine.Vector2 centerOfMass = obj.centerOfMass;
                    // StartSubItem limits the reader to the length prefix written by Write, so the
                    // nested ReadFieldHeader loop stops at the sub-message boundary. EndSubItem
                    // then restores the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::UnityEngine.Vector2 centerOfMassPersistR = global::RTTypeModel.Read(centerOfMass, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::UnityEngine.Vector2 newCenterOfMass = centerOfMassPersistR;
                    obj.centerOfMass = newCenterOfMass;
                    continue;
                case 5:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling5 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling5, reader);
                        obj = byCalling5;
                    }
                    uint collisionDetectionMode = reader.ReadUInt32();
                    obj.collisionDetectionMode = collisionDetectionMode;
                    continue;
                case 6:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling6 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling6, reader);
                        obj = byCalling6;
                    }
                    uint constraints = reader.ReadUInt32();
                    obj.constraints = constraints;
                    continue;
                case 7:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling7 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling7, reader);
                        obj = byCalling7;
                    }
                    float drag = reader.ReadSingle();
                    obj.drag = drag;
                    continue;
                case 8:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling8 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling8, reader);
                        obj = byCalling8;
                    }
                    bool freezeRotation = reader.ReadBoolean();
                    obj.freezeRotation = freezeRotation;
                    continue;
                case 9:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling9 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling9, reader);
                        obj = byCalling9;
                    }
                    float gravityScale = reader.ReadSingle();
                    obj.gravityScale = gravityScale;
                    continue;
                case 10:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling10 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling10, reader);
                        obj = byCalling10;
                    }
                    float inertia = reader.ReadSingle();
                    obj.inertia = inertia;
                    continue;
                case 11:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling11 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling11, reader);
                        obj = byCalling11;
                    }
                    uint interpolation = reader.ReadUInt32();
                    obj.interpolation = interpolation;
                    continue;
                case 12:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling12 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling12, reader);
                        obj = byCalling12;
                    }
                    bool isKinematic = reader.ReadBoolean();
                    obj.isKinematic = isKinematic;
                    continue;
                case 13:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling13 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling13, reader);
                        obj = byCalling13;
                    }
                    float mass = reader.ReadSingle();
                    obj.mass = mass;
                    continue;
                case 14:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling14 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling14, reader);
                        obj = byCalling14;
                    }
                    global::UnityEngine.Vector2 position = obj.position;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::UnityEngine.Vector2 positionPersistR = global::RTTypeModel.Read(position, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::UnityEngine.Vector2 newPosition = positionPersistR;
                    obj.position = newPosition;
                    continue;
                case 15:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling15 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling15, reader);
                        obj = byCalling15;
                    }
                    // Reads the Fixed32 bytes written under field 15 back into rotation.
                    float rotation = reader.ReadSingle();
                    obj.rotation = rotation;
                    continue;
                case 16:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling16 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling16, reader);
                        obj = byCalling16;
                    }
                    // Reads the 64-bit varint written under field 16 back into sharedMaterial.
                    long sharedMaterial = reader.ReadInt64();
                    obj.sharedMaterial = sharedMaterial;
                    continue;
                case 17:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling17 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling17, reader);
                        obj = byCalling17;
                    }
                    bool simulated = reader.ReadBoolean();
                    obj.simulated = simulated;
                    continue;
                case 18:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling18 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling18, reader);
                        obj = byCalling18;
                    }
                    uint sleepMode = reader.ReadUInt32();
                    obj.sleepMode = sleepMode;
                    continue;
                case 19:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling19 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling19, reader);
                        obj = byCalling19;
                    }
                    bool useAutoMass = reader.ReadBoolean();
                    obj.useAutoMass = useAutoMass;
                    continue;
                case 20:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling20 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling20, reader);
                        obj = byCalling20;
                    }
                    bool useFullKinematicContacts = reader.ReadBoolean();
                    obj.useFullKinematicContacts = useFullKinematicContacts;
                    continue;
                case 21:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D byCalling21 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(byCalling21, reader);
                        obj = byCalling21;
                    }
                    // Reads velocity the same way as centerOfMass and position, starting from the
                    // current value.
                    global::UnityEngine.Vector2 velocity = obj.velocity;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::UnityEngine.Vector2 velocityPersistR = global::RTTypeModel.Read(velocity, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::UnityEngine.Vector2 newVelocity = velocityPersistR;
                    obj.velocity = newVelocity;
                    continue;
                // Field numbers this reader does not know are skipped with SkipField, which steps
                // over them according to their wire type. Data written with extra fields therefore
                // still loads, and the object is still created even if every field is unknown.
                default:
                    if ((object)obj == null) {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                        obj = value;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // An empty message produces no loop iterations. A fresh, registered instance is created
        // here so that the method never returns null.
        if ((object)obj == null) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D returnResult = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
            global::ProtoBuf.ProtoReader.NoteObject(returnResult, reader);
            obj = returnResult;
        }
        return obj;
    }
    /// <summary>
    /// Writes a PersistentCollider or one of its known derived types. The derived type's own data
    /// goes first, wrapped in a sub-message whose field number identifies the subtype, and the four
    /// base collider fields follow. obj must be non-null, because the type checks dereference it.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider obj, global::ProtoBuf.ProtoWriter writer) {
        // The is tests run in a fixed order and the first match wins. An instance passing more
        // than one test is therefore written under the earliest matching field number, and a
        // reader must use the same numbers to recreate the right subtype.
        if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider boxCollider = obj as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider;
            // Field 1077 marks the box collider subtype and uses wire type String. Its tag is
            // (1077 << 3) | 2 = 8618, which is written as the two-byte varint 0xAA 0x43 before the
            // length prefix.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1077, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            // Overload resolution on the static type selects the writer for that derived type.
            // Only the derived-type data goes inside this sub-item; the base fields come after it
            // closes.
            global::RTTypeModel.Write(boxCollider, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider sphereCollider = obj as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1078, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            global::RTTypeModel.Write(sphereCollider, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
        } else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider meshCollider = obj as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1079, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            global::RTTypeModel.Write(meshCollider, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
        } else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider capsuleCollider = obj as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1080, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            global::RTTypeModel.Write(capsuleCollider, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
        } else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController characterController = obj as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1081, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            global::RTTypeModel.Write(characterController, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
        } else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider wheelCollider = obj as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1082, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            global::RTTypeModel.Write(wheelCollider, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
        } else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider) {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider terrainCollider = obj as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1083, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            global::RTTypeModel.Write(terrainCollider, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token7, writer);
        } else {
            if ((object)((object)obj).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider), ((object)obj).GetType());
            }
        }
        // The base fields are written after any subtype envelope, using field numbers 1 to 4.
        // These can coexist with the subtype's own fields because they sit in different messages.
        float contactOffset = obj.contactOffset;
        if (contactOffset != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(contactOffset, writer);
        }
        // enabled and isTrigger are written only when true, so a false value is conveyed by the
        // field being absent.
        bool enabled = obj.enabled;
        if (enabled) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(enabled, writer);
        }
        bool isTrigger = obj.isTrigger;
        if (isTrigger) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isTrigger, writer);
        }
        // The zero-skipping 64-bit varint pattern from the rigidbody writer also applies here,
        // under field 4.
        long sharedMaterial = obj.sharedMaterial;
        if (sharedMaterial != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(sharedMaterial, writer);
        }
    }
}
