/*
 * Static protobuf-net Read and Write routines turn the collider family of persistent objects into
 * the protobuf wire format and back. Each Read loops over field headers, creates its target only
 * when the first field arrives, and registers it with NoteObject. The base collider Read also
 * handles field numbers 1077 to 1083, which mark a concrete collider subtype: it swaps its target
 * for an instance of that subtype and recurses into the subtype's own Read inside a nested
 * sub-item. Each Write rejects any runtime subtype and writes scalars only when they differ from
 * their type's default. Struct members are always written as nested sub-items through the Vector3,
 * WheelFrictionCurve and JointSpring overloads.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSLPointers;

    public sealed partial class RTTypeModel : TypeModel {
        /// <summary>
        /// Reads one PersistentCollider message, or one of its subtypes. value may be null or an
        /// existing instance to fill in. The return value can be a different object from the one
        /// passed in, because a subtype field replaces it, so callers must use the result. Fields 1
        /// to 4 are the base members, and 1077 to 1083 each select a subtype.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider value, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each pass consumes exactly one field, either by reading it or by skipping
            // it.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        // The instance is created only once a field actually arrives. NoteObject
                        // must follow the creation at once, so the reader's reference tracking
                        // knows the object before any nested read might refer back to it.
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          // Field 1 is read as a 32-bit float, matching a Fixed32 field header.
                          value.contactOffset = (float) source.ReadSingle();
                        break;
                    } 
                    case 2: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          // Booleans are read as varints; any nonzero value gives true.
                          value.enabled = source.ReadBoolean();
                        break;
                    } 
                    case 3: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.isTrigger = source.ReadBoolean();
                        break;
                    } 
                    case 4: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          // sharedMaterial is held as a 64-bit number rather than an object
                          // reference, so it is read as a plain varint.
                          value.sharedMaterial = source.ReadInt64();
                        break;
                    } 
                    // Subtype marker for PersistentBoxCollider. When base fields came first, value
                    // is already a plain PersistentCollider. In that case a box collider is
                    // created, and Merge moves the fields read so far into it and returns it. When
                    // value is null, the cast below yields null and the subtype Read creates the
                    // instance itself.
                    case 1077: {
                        if(value != null && !(value is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider)) {
                          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider subValue1077 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider();
                          ProtoReader.NoteObject(subValue1077, source);
                          value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)ProtoReader.Merge(source, value, subValue1077);
                        }
                        // The cast cannot fail here: value is now either null or a
                        // PersistentBoxCollider.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider object1077 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider)value;
                        // The subtype's own fields sit in a length-delimited nested message.
                        // StartSubItem limits reading to it, and its token must go back to the
                        // matching EndSubItem, which returns the reader to the outer message.
                        SubItemToken token1077 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider result1077 = Read(object1077, source);
                        ProtoReader.EndSubItem(token1077, source);
                        // Reassigning value means any base fields that follow are stored on the
                        // subtype instance, and that instance is what gets returned.
                        value = result1077;
                        break;
                    }
                    // Same conversion, merge and nested read as field 1077, for
                    // PersistentSphereCollider.
                    case 1078: {
                        if(value != null && !(value is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider)) {
                          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider subValue1078 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider();
                          ProtoReader.NoteObject(subValue1078, source);
                          value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)ProtoReader.Merge(source, value, subValue1078);
                        }
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider object1078 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider)value;
                        SubItemToken token1078 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider result1078 = Read(object1078, source);
                        ProtoReader.EndSubItem(token1078, source);
                        value = result1078;
                        break;
                    }
                    // Same pattern for PersistentMeshCollider under field 1079.
                    case 1079: {
                        if(value != null && !(value is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider)) {
                          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider subValue1079 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider();
                          ProtoReader.NoteObject(subValue1079, source);
                          value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)ProtoReader.Merge(source, value, subValue1079);
                        }
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider object1079 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider)value;
                        SubItemToken token1079 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider result1079 = Read(object1079, source);
                        ProtoReader.EndSubItem(token1079, source);
                        value = result1079;
                        break;
                    }
                    // Same pattern for PersistentCapsuleCollider under field 1080.
                    case 1080: {
                        if(value != null && !(value is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider)) {
                          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider subValue1080 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider();
                          ProtoReader.NoteObject(subValue1080, source);
                          value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)ProtoReader.Merge(source, value, subValue1080);
                        }
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider object1080 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider)value;
                        SubItemToken token1080 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider result1080 = Read(object1080, source);
                        ProtoReader.EndSubItem(token1080, source);
                        value = result1080;
                        break;
                    }
                    // Same pattern for PersistentCharacterController under field 1081. If a
                    // different subtype marker had already been handled, value is not this type,
                    // so it is merged into a fresh PersistentCharacterController.
                    case 1081: {
                        if(value != null && !(value is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController)) {
                          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController subValue1081 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController();
                          ProtoReader.NoteObject(subValue1081, source);
                          value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)ProtoReader.Merge(source, value, subValue1081);
                        }
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController object1081 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController)value;
                        SubItemToken token1081 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController result1081 = Read(object1081, source);
                        ProtoReader.EndSubItem(token1081, source);
                        value = result1081;
                        break;
                    }
                    // Same pattern for PersistentWheelCollider under field 1082.
                    case 1082: {
                        if(value != null && !(value is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider)) {
                          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider subValue1082 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(subValue1082, source);
                          value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)ProtoReader.Merge(source, value, subValue1082);
                        }
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider object1082 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider)value;
                        SubItemToken token1082 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider result1082 = Read(object1082, source);
                        ProtoReader.EndSubItem(token1082, source);
                        value = result1082;
                        break;
                    }
                    // Same pattern for PersistentTerrainCollider under field 1083, which recurses
                    // into the terrain Read further down.
                    case 1083: {
                        if(value != null && !(value is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider)) {
                          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider subValue1083 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider();
                          ProtoReader.NoteObject(subValue1083, source);
                          value = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)ProtoReader.Merge(source, value, subValue1083);
                        }
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider object1083 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider)value;
                        SubItemToken token1083 = ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider result1083 = Read(object1083, source);
                        ProtoReader.EndSubItem(token1083, source);
                        value = result1083;
                        break;
                    }
                    // Unknown field numbers are skipped rather than rejected, so data carrying
                    // extra fields still loads. The instance is still created, so a message made
                    // only of unknown fields does not come back as null.
                    default: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField(); 
                        break;
                    } 
                }
            }
            // An empty message ends the loop at once. The method still returns a fresh, registered
            // PersistentCollider, so it never returns null.
            if ((object)value == null)
            {
              value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider();
              ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the single field of a terrain collider. The exact-type check throws through
        /// ThrowUnexpectedSubtype if a further-derived object reaches this overload, because its
        /// extra members would otherwise be lost in silence.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider value, ProtoWriter dest)
        {
        if(value.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider), value.GetType());
        long num1 = value.terrainData;
        // A zero terrainData is not written at all. On reading, the field then keeps whatever
        // value a new instance starts with, so a round trip holds only if that starting value is
        // also 0.
        if (num1 != default(long)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num1, dest);
          }
          else {
          }
        }
        /// <summary>
        /// Reads the nested terrain message that the base collider Read opens for field 1083. It
        /// uses the same lazy creation and unknown-field skipping as the base reader.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          // Matches the Variant header Write uses for field 1, read back as a
                          // 64-bit integer.
                          value.terrainData = source.ReadInt64();
                        break;
                    } 
                    default: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField(); 
                        break;
                    } 
                }
            }
            // An empty nested message still yields a new, registered instance instead of null.
            if ((object)value == null)
            {
              value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider();
              ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the wheel collider's twelve fields in field-number order. The floats use the
        /// Fixed32 wire type and are dropped when zero. The four struct members (2, 4, 8 and 11)
        /// have no default check and are always written as length-delimited sub-items.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider value, ProtoWriter dest)
        {
        if(value.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider), value.GetType());
        float num1 = value.brakeTorque;
        // For example, a brakeTorque of 0 writes nothing, while 150.5 writes a field-1 Fixed32
        // header followed by four bytes. -0.0f compares equal to 0 and is also skipped, so it
        // reads back as the instance's starting value.
        if (num1 != default(float)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num1, dest);
          }
          else {
          }
        // center is written even when it is the zero vector, because a struct field has no default
        // comparison here.
        global::UnityEngine.Vector3 num2 = value.center;
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem is given null because a struct value has no object identity to track. The
        // token variable is reused for each struct field, which is fine because every StartSubItem
        // is closed by its EndSubItem before the next header.
        SubItemToken token = ProtoWriter.StartSubItem(null, dest);
        // This resolves to the Vector3 overload of Write, which fills the body of the sub-item
        // just opened.
        Write(num2, dest);
        ProtoWriter.EndSubItem(token, dest);
        float num3 = value.forceAppPointDistance;
        if (num3 != default(float)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num3, dest);
          }
          else {
          }
        // Friction curves go through the WheelFrictionCurve overload of Write inside their own
        // sub-item, here as field 4.
        global::UnityEngine.WheelFrictionCurve num4 = value.forwardFriction;
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        token = ProtoWriter.StartSubItem(null, dest);
        Write(num4, dest);
        ProtoWriter.EndSubItem(token, dest);
        float num5 = value.mass;
        if (num5 != default(float)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num5, dest);
          }
          else {
          }
        float num6 = value.motorTorque;
        if (num6 != default(float)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num6, dest);
          }
          else {
          }
        float num7 = value.radius;
        if (num7 != default(float)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num7, dest);
          }
          else {
          }
        // sidewaysFriction uses the same friction-curve sub-item layout as forwardFriction, as
        // field 8.
        global::UnityEngine.WheelFrictionCurve num8 = value.sidewaysFriction;
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        token = ProtoWriter.StartSubItem(null, dest);
        Write(num8, dest);
        ProtoWriter.EndSubItem(token, dest);
        float num9 = value.steerAngle;
        if (num9 != default(float)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num9, dest);
          }
          else {
          }
        float num10 = value.suspensionDistance;
        if (num10 != default(float)) {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num10, dest);
          }
          else {
          }
        // The suspension spring is written through the JointSpring overload as sub-item field 11.
        global::UnityEngine.JointSpring num11 = value.suspensionSpring;
        ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
        token = ProtoWriter.StartSubItem(null, dest);
        Write(num11, dest);
        ProtoWriter.EndSubItem(token, dest);
        float num12 = value.wheelDampingRate;
        if (num12 != default(float)) {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num12, dest);
          }
          else {
          }
        }
        /// <summary>
        /// Reads a wheel collider message, either nested under field 1082 of the base Read or on
        /// its own. Float fields map one to one onto members, and the struct fields are read
        /// through their own nested sub-items.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.brakeTorque = (float) source.ReadSingle();
                        break;
                    } 
                    case 2: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          {
                            // The struct is copied out, filled by the Vector3 overload of Read,
                            // and then assigned back. Because value.center returns a copy,
                            // changing only the local variable would leave the collider unchanged.
                            // Starting from the current value means fields missing from the
                            // sub-item keep their existing components.
                            global::UnityEngine.Vector3 object1 = value.center;
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            global::UnityEngine.Vector3 object2 = (global::UnityEngine.Vector3) Read(object1 , source);
                            ProtoReader.EndSubItem(token1, source);
                            value.center = (global::UnityEngine.Vector3) object2;
                          }
                        break;
                    } 
                    case 3: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.forceAppPointDistance = (float) source.ReadSingle();
                        break;
                    } 
                    case 4: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          {
                            // The same copy, read and assign-back step is used for the forward
                            // friction curve struct.
                            global::UnityEngine.WheelFrictionCurve object1 = value.forwardFriction;
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            global::UnityEngine.WheelFrictionCurve object2 = (global::UnityEngine.WheelFrictionCurve) Read(object1 , source);
                            ProtoReader.EndSubItem(token1, source);
                            value.forwardFriction = (global::UnityEngine.WheelFrictionCurve) object2;
                          }
                        break;
                    } 
                    case 5: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.mass = (float) source.ReadSingle();
                        break;
                    } 
                    case 6: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.motorTorque = (float) source.ReadSingle();
                        break;
                    } 
                    case 7: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.radius = (float) source.ReadSingle();
                        break;
                    } 
                    case 8: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          {
                            // The sideways friction curve is read with the same
                            // copy-and-assign-back pattern as forwardFriction.
                            global::UnityEngine.WheelFrictionCurve object1 = value.sidewaysFriction;
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            global::UnityEngine.WheelFrictionCurve object2 = (global::UnityEngine.WheelFrictionCurve) Read(object1 , source);
                            ProtoReader.EndSubItem(token1, source);
                            value.sidewaysFriction = (global::UnityEngine.WheelFrictionCurve) object2;
                          }
                        break;
                    } 
                    case 9: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.steerAngle = (float) source.ReadSingle();
                        break;
                    } 
                    case 10: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.suspensionDistance = (float) source.ReadSingle();
                        break;
                    } 
                    case 11: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          {
                            // The suspension spring goes through the JointSpring overload of Read,
                            // and the result is assigned back for the same struct-copy reason.
                            global::UnityEngine.JointSpring object1 = value.suspensionSpring;
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            global::UnityEngine.JointSpring object2 = (global::UnityEngine.JointSpring) Read(object1 , source);
                            ProtoReader.EndSubItem(token1, source);
                            value.suspensionSpring = (global::UnityEngine.JointSpring) object2;
                          }
                        break;
                    } 
                    case 12: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                          value.wheelDampingRate = (float) source.ReadSingle();
                        break;
                    } 
                    // Unknown fields are skipped, so data written with extra wheel fields still
                    // loads.
                    default: {
                        if ((object)value == null)
                        {
                          value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
                          ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField(); 
                        break;
                    } 
                }
            }
            // If no fields were present, the result is still a fresh, registered wheel collider,
            // never null.
            if ((object)value == null)
            {
              value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider();
              ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes only the character controller's own nine fields, again after an exact-type check.
        /// Members of the base collider, such as contactOffset, are not written here.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController value, ProtoWriter dest)
        {
        if(value.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController), value.GetType());
        // center goes first as field 1 and, being a struct, is always written as a sub-item, even
        // at the origin.
        global::UnityEngine.Vector3 num1 = value.center;
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(null, dest);
        Write(num1, dest);
        ProtoWriter.EndSubItem(token, dest);
        // A bool is written only when true. A false detectCollisions produces no bytes, so on
        // reading the member keeps the value a new instance starts with.
        bool num2 = value.detectCollisions;
        if (num2 != default(bool)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(num2, dest);
          }
          else {
          }
        // enableOverlapRecovery follows the same rule: it is emitted only when true, as a Variant
        // field 3.
        bool num3 = value.enableOverlapRecovery;
        if (num3 != default(bool)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(num3, dest);
          }
          else {
          }
        // The float members from field 4 onward are dropped when they equal 0.0f. A height of 2
        // writes header 4 with Fixed32 and four bytes, while a height of 0 writes nothing.
        float num4 = value.height;
        if (num4 != default(float)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num4, dest);
          }
          else {
          }
        float num5 = value.minMoveDistance;
        if (num5 != default(float)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num5, dest);
          }
          else {
          }
        float num6 = value.radius;
        if (num6 != default(float)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num6, dest);
          }
          else {
          }
        float num7 = value.skinWidth;
        if (num7 != default(float)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num7, dest);
          }
          else {
          }
        // slopeLimit is field 8. Like every float here, only a nonzero value reaches the stream.
        float num8 = value.slopeLimit;
        if (num8 != default(float)) {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num8, dest);
          }
          else {
          }
        // stepOffset is the last field, number 9. Once it is written, or skipped when zero, the
        // message ends, and the caller closes the sub-item around it.
        float num9 = value.stepOffset;
        if (num9 != default(float)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num9, dest);
          }
          else {
          }
        }
    }

