/*
 * Reads and writes the persistent 2D joint objects in protocol buffer wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers until the reader
 * reports the end of the current message. It creates its object lazily, when the first field
 * arrives or at the end if none did, and registers that object with NoteObject. The anchored-joint
 * reader sends fields 1093–1099 to the reader of one derived joint type and turns the instance
 * into that type on the way. Each Write accepts only its exact runtime type, writes floats only
 * when non-zero and booleans only when true, and always writes nested structs as length-delimited
 * sub-messages, using the same field numbers the matching Read expects.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;
using UnityEngine;
public sealed partial class RTTypeModel : TypeModel {
    
            /// <summary>
            /// Reads a PersistentAnchoredJoint2D message, or one that carries a derived joint, into
            /// obj when obj is non-null. The result may be a different, derived instance than the
            /// argument, so callers must use the returned value.
            /// </summary>
            private static PersistentAnchoredJoint2D Read(PersistentAnchoredJoint2D obj, ProtoReader source)
            {
                int field;
                // ReadFieldHeader yields the next field number, and a result of zero or less ends
                // the loop at the end of the current message or sub-message.
                while ((field = source.ReadFieldHeader()) > 0)
                {
                    // Shared by the sub-message cases; each StartSubItem is paired with EndSubItem
                    // before the next header is read, otherwise the reader would lose its place in
                    // the stream.
                    SubItemToken token;
                    switch (field)
                    {
                        case 1:
                            // The instance is created only when a field arrives and is registered
                            // with NoteObject so the reader can track it; the guard is repeated in
                            // each case because fields may come in any order.
                            if (obj == null) {object created = obj = new PersistentAnchoredJoint2D(); ProtoReader.NoteObject(created, source);}
                            Vector2 anchor = obj.anchor;
                            token = ProtoReader.StartSubItem(source);
                            Vector2 readAnchor = Read(anchor, source);
                            ProtoReader.EndSubItem(token, source);
                            Vector2 newAnchor = readAnchor;
                            obj.anchor = newAnchor;
                            continue;
                        case 2:
                            if (obj == null) {object created = obj = new PersistentAnchoredJoint2D(); ProtoReader.NoteObject(created, source);}
                            // When field 2 is absent from the stream, autoConfigureConnectedAnchor
                            // keeps whatever value the object already holds.
                            bool autoConfigureConnectedAnchor = source.ReadBoolean();
                            obj.autoConfigureConnectedAnchor = autoConfigureConnectedAnchor;
                            continue;
                        case 3:
                            if (obj == null) {object created = obj = new PersistentAnchoredJoint2D(); ProtoReader.NoteObject(created, source);}
                            // Same copy, read and assign-back pattern as for anchor, for the
                            // second struct field.
                            Vector2 connectedAnchor = obj.connectedAnchor;
                            token = ProtoReader.StartSubItem(source);
                            Vector2 readConnectedAnchor = Read(connectedAnchor, source);
                            ProtoReader.EndSubItem(token, source);
                            Vector2 newConnectedAnchor = readConnectedAnchor;
                            obj.connectedAnchor = newConnectedAnchor;
                            continue;
                        // Field numbers 1093–1099 each wrap a nested message holding the fields of
                        // one derived joint type; for example, a friction joint arrives as field
                        // 1095 wrapping its own fields 1 and 2.
                        case 1093:
                            // If base fields were already read into an object of another type, a
                            // PersistentSpringJoint2D is created and Merge carries the data read
                            // so far into it, so anchors from fields 1–3 are kept. If obj is
                            // already a spring joint, it is reused. If obj is null, the cast below
                            // yields null and the nested Read creates the instance.
                            if (obj != null && !(obj is PersistentSpringJoint2D)) {PersistentSpringJoint2D created = new PersistentSpringJoint2D(); ProtoReader.NoteObject(created, source); obj = (PersistentAnchoredJoint2D)ProtoReader.Merge(source, obj, created);}
                            PersistentSpringJoint2D springJoint = (PersistentSpringJoint2D)obj;
                            token = ProtoReader.StartSubItem(source);
                            PersistentSpringJoint2D readSpringJoint = Read(springJoint, source);
                            ProtoReader.EndSubItem(token, source);
                            PersistentSpringJoint2D newSpringJoint = readSpringJoint;
                            // Replacing obj means that base fields arriving after the subtype
                            // field, such as field 3 after 1093, are set on the same derived
                            // instance that is finally returned.
                            obj = newSpringJoint;
                            continue;
                        case 1094:
                            // Same conversion as field 1093, targeting PersistentDistanceJoint2D.
                            if (obj != null && !(obj is PersistentDistanceJoint2D)) {PersistentDistanceJoint2D created = new PersistentDistanceJoint2D(); ProtoReader.NoteObject(created, source); obj = (PersistentAnchoredJoint2D)ProtoReader.Merge(source, obj, created);}
                            PersistentDistanceJoint2D distanceJoint = (PersistentDistanceJoint2D)obj;
                            token = ProtoReader.StartSubItem(source);
                            PersistentDistanceJoint2D readDistanceJoint = Read(distanceJoint, source);
                            ProtoReader.EndSubItem(token, source);
                            PersistentDistanceJoint2D newDistanceJoint = readDistanceJoint;
                            obj = newDistanceJoint;
                            continue;
                        case 1095:
                            // Same conversion as field 1093, targeting PersistentFrictionJoint2D.
                            if (obj != null && !(obj is PersistentFrictionJoint2D)) {PersistentFrictionJoint2D created = new PersistentFrictionJoint2D(); ProtoReader.NoteObject(created, source); obj = (PersistentAnchoredJoint2D)ProtoReader.Merge(source, obj, created);}
                            PersistentFrictionJoint2D frictionJoint = (PersistentFrictionJoint2D)obj;
                            token = ProtoReader.StartSubItem(source);
                            PersistentFrictionJoint2D readFrictionJoint = Read(frictionJoint, source);
                            ProtoReader.EndSubItem(token, source);
                            PersistentFrictionJoint2D newFrictionJoint = readFrictionJoint;
                            obj = newFrictionJoint;
                            continue;
                        case 1096:
                            // Same conversion as field 1093, targeting PersistentHingeJoint2D.
                            if (obj != null && !(obj is PersistentHingeJoint2D)) {PersistentHingeJoint2D created = new PersistentHingeJoint2D(); ProtoReader.NoteObject(created, source); obj = (PersistentAnchoredJoint2D)ProtoReader.Merge(source, obj, created);}
                            PersistentHingeJoint2D hingeJoint = (PersistentHingeJoint2D)obj;
                            token = ProtoReader.StartSubItem(source);
                            PersistentHingeJoint2D readHingeJoint = Read(hingeJoint, source);
                            ProtoReader.EndSubItem(token, source);
                            PersistentHingeJoint2D newHingeJoint = readHingeJoint;
                            obj = newHingeJoint;
                            continue;
                        case 1097:
                            // Same conversion as field 1093, targeting PersistentSliderJoint2D.
                            if (obj != null && !(obj is PersistentSliderJoint2D)) {PersistentSliderJoint2D created = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source); obj = (PersistentAnchoredJoint2D)ProtoReader.Merge(source, obj, created);}
                            PersistentSliderJoint2D sliderJoint = (PersistentSliderJoint2D)obj;
                            token = ProtoReader.StartSubItem(source);
                            PersistentSliderJoint2D readSliderJoint = Read(sliderJoint, source);
                            ProtoReader.EndSubItem(token, source);
                            PersistentSliderJoint2D newSliderJoint = readSliderJoint;
                            obj = newSliderJoint;
                            continue;
                        case 1098:
                            // Same conversion as field 1093, targeting PersistentFixedJoint2D.
                            if (obj != null && !(obj is PersistentFixedJoint2D)) {PersistentFixedJoint2D created = new PersistentFixedJoint2D(); ProtoReader.NoteObject(created, source); obj = (PersistentAnchoredJoint2D)ProtoReader.Merge(source, obj, created);}
                            PersistentFixedJoint2D fixedJoint = (PersistentFixedJoint2D)obj;
                            token = ProtoReader.StartSubItem(source);
                            PersistentFixedJoint2D readFixedJoint = Read(fixedJoint, source);
                            ProtoReader.EndSubItem(token, source);
                            PersistentFixedJoint2D newFixedJoint = readFixedJoint;
                            obj = newFixedJoint;
                            continue;
                        case 1099:
                            // Same conversion as field 1093, targeting PersistentWheelJoint2D.
                            if (obj != null && !(obj is PersistentWheelJoint2D)) {PersistentWheelJoint2D created = new PersistentWheelJoint2D(); ProtoReader.NoteObject(created, source); obj = (PersistentAnchoredJoint2D)ProtoReader.Merge(source, obj, created);}
                            PersistentWheelJoint2D wheelJoint = (PersistentWheelJoint2D)obj;
                            token = ProtoReader.StartSubItem(source);
                            PersistentWheelJoint2D readWheelJoint = Read(wheelJoint, source);
                            ProtoReader.EndSubItem(token, source);
                            PersistentWheelJoint2D newWheelJoint = readWheelJoint;
                            obj = newWheelJoint;
                            continue;
                    }
                    // Unknown field numbers fall out of the switch: the object is still created,
                    // then SkipField discards the value according to its wire type, which keeps
                    // the reader aligned on the next header.
                    if (obj == null) {object created = obj = new PersistentAnchoredJoint2D(); ProtoReader.NoteObject(created, source);}
                    source.SkipField();
                }
                // A message with no fields at all still yields a new registered instance, so this
                // method never returns null.
                if (obj == null) {object created = obj = new PersistentAnchoredJoint2D(); ProtoReader.NoteObject(created, source);}
                return obj;
            }
        
            /// <summary>
            /// Writes the three wheel-joint fields: motor as field 1, suspension as field 2 and
            /// useMotor as field 3.
            /// </summary>
            private static void Write(PersistentWheelJoint2D obj, ProtoWriter dest)
            {
                // Only the exact type is accepted, because a further-derived instance would carry
                // fields this writer cannot emit; throwing avoids dropping them silently.
                if (obj.GetType() != typeof(PersistentWheelJoint2D)) {TypeModel.ThrowUnexpectedSubtype(typeof(PersistentWheelJoint2D), obj.GetType());}
                JointMotor2D motor = obj.motor;
                // Struct values are always written, even when they hold defaults, as
                // length-delimited sub-messages; StartSubItem and EndSubItem bracket the nested
                // Write so the length prefix covers exactly what it emits.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(motor, dest);
                ProtoWriter.EndSubItem(token, dest);
                JointSuspension2D suspension = obj.suspension;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                token = ProtoWriter.StartSubItem(null, dest);
                Write(suspension, dest);
                ProtoWriter.EndSubItem(token, dest);
                bool useMotor = obj.useMotor;
                // useMotor is written only when true, so on reading, a missing field 3 leaves
                // useMotor at whatever the object already holds.
                if (useMotor) {ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(useMotor, dest);}
            }
        
            /// <summary>
            /// Mirrors the wheel-joint Write: field 1 motor, field 2 suspension, field 3 useMotor,
            /// with any other field skipped.
            /// </summary>
            private static PersistentWheelJoint2D Read(PersistentWheelJoint2D obj, ProtoReader source)
            {
                int field;
                while ((field = source.ReadFieldHeader()) > 0)
                {
                    SubItemToken token;
                    switch (field)
                    {
                        case 1:
                            if (obj == null) {object created = obj = new PersistentWheelJoint2D(); ProtoReader.NoteObject(created, source);}
                            JointMotor2D motor = obj.motor;
                            token = ProtoReader.StartSubItem(source);
                            JointMotor2D readMotor = Read(motor, source);
                            ProtoReader.EndSubItem(token, source);
                            JointMotor2D newMotor = readMotor;
                            obj.motor = newMotor;
                            continue;
                        case 2:
                            if (obj == null) {object created = obj = new PersistentWheelJoint2D(); ProtoReader.NoteObject(created, source);}
                            // Same copy and assign-back for the suspension struct.
                            JointSuspension2D suspension = obj.suspension;
                            token = ProtoReader.StartSubItem(source);
                            JointSuspension2D readSuspension = Read(suspension, source);
                            ProtoReader.EndSubItem(token, source);
                            JointSuspension2D newSuspension = readSuspension;
                            obj.suspension = newSuspension;
                            continue;
                        case 3:
                            if (obj == null) {object created = obj = new PersistentWheelJoint2D(); ProtoReader.NoteObject(created, source);}
                            // ReadBoolean decodes the varint written by WriteBoolean in the
                            // matching Write.
                            bool useMotor = source.ReadBoolean();
                            obj.useMotor = useMotor;
                            continue;
                    }
                    if (obj == null) {object created = obj = new PersistentWheelJoint2D(); ProtoReader.NoteObject(created, source);}
                    source.SkipField();
                }
                if (obj == null) {object created = obj = new PersistentWheelJoint2D(); ProtoReader.NoteObject(created, source);}
                return obj;
            }
        
            /// <summary>
            /// Writes the fixed joint's two float fields, dampingRatio as field 1 and frequency as
            /// field 2.
            /// </summary>
            private static void Write(PersistentFixedJoint2D obj, ProtoWriter dest)
            {
                if (obj.GetType() != typeof(PersistentFixedJoint2D)) {TypeModel.ThrowUnexpectedSubtype(typeof(PersistentFixedJoint2D), obj.GetType());}
                float dampingRatio = obj.dampingRatio;
                // Zero is omitted through an exact comparison: -0f equals 0f and is skipped too,
                // while NaN is not equal to 0f and is written. For example, dampingRatio 0.5f
                // gives a field-1 header with wire type Fixed32 followed by four bytes.
                if (dampingRatio != 0f) {ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(dampingRatio, dest);}
                float frequency = obj.frequency;
                if (frequency != 0f) {ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(frequency, dest);}
            }
        
            /// <summary>
            /// Reads fields 1 and 2 back as floats; a field left out by the writer leaves that
            /// property unchanged on the object.
            /// </summary>
            private static PersistentFixedJoint2D Read(PersistentFixedJoint2D obj, ProtoReader source)
            {
                int field;
                while ((field = source.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if (obj == null) {object created = obj = new PersistentFixedJoint2D(); ProtoReader.NoteObject(created, source);}
                            // ReadSingle consumes the four-byte Fixed32 value produced by
                            // WriteSingle.
                            float dampingRatio = source.ReadSingle();
                            obj.dampingRatio = dampingRatio;
                            continue;
                        case 2:
                            if (obj == null) {object created = obj = new PersistentFixedJoint2D(); ProtoReader.NoteObject(created, source);}
                            float frequency = source.ReadSingle();
                            obj.frequency = frequency;
                            continue;
                    }
                    if (obj == null) {object created = obj = new PersistentFixedJoint2D(); ProtoReader.NoteObject(created, source);}
                    source.SkipField();
                }
                if (obj == null) {object created = obj = new PersistentFixedJoint2D(); ProtoReader.NoteObject(created, source);}
                return obj;
            }
        
            /// <summary>
            /// Writes the slider joint's six fields in order: angle, autoConfigureAngle, limits,
            /// motor, useLimits, useMotor.
            /// </summary>
            private static void Write(PersistentSliderJoint2D obj, ProtoWriter dest)
            {
                if (obj.GetType() != typeof(PersistentSliderJoint2D)) {TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSliderJoint2D), obj.GetType());}
                float angle = obj.angle;
                // angle is omitted when it equals 0f, so the reader keeps its current angle in
                // that case.
                if (angle != 0f) {ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(angle, dest);}
                bool autoConfigureAngle = obj.autoConfigureAngle;
                // autoConfigureAngle is written only when true.
                if (autoConfigureAngle) {ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(autoConfigureAngle, dest);}
                JointTranslationLimits2D limits = obj.limits;
                // limits and motor are always written as sub-messages, whatever their contents.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(limits, dest);
                ProtoWriter.EndSubItem(token, dest);
                JointMotor2D motor = obj.motor;
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                token = ProtoWriter.StartSubItem(null, dest);
                Write(motor, dest);
                ProtoWriter.EndSubItem(token, dest);
                bool useLimits = obj.useLimits;
                // The two flags follow the same rule: each is written only when true.
                if (useLimits) {ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(useLimits, dest);}
                bool useMotor = obj.useMotor;
                if (useMotor) {ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(useMotor, dest);}
            }
        
            /// <summary>
            /// Mirrors the slider-joint Write field for field; numbering starts again at 1 because
            /// these fields live inside their own nested message.
            /// </summary>
            private static PersistentSliderJoint2D Read(PersistentSliderJoint2D obj, ProtoReader source)
            {
                int field;
                while ((field = source.ReadFieldHeader()) > 0)
                {
                    SubItemToken token;
                    switch (field)
                    {
                        case 1:
                            if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                            // The float angle is read as Fixed32 to match WriteSingle.
                            float angle = source.ReadSingle();
                            obj.angle = angle;
                            continue;
                        case 2:
                            if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                            bool autoConfigureAngle = source.ReadBoolean();
                            obj.autoConfigureAngle = autoConfigureAngle;
                            continue;
                        case 3:
                            if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                            JointTranslationLimits2D limits = obj.limits;
                            token = ProtoReader.StartSubItem(source);
                            JointTranslationLimits2D readLimits = Read(limits, source);
                            ProtoReader.EndSubItem(token, source);
                            JointTranslationLimits2D newLimits = readLimits;
                            obj.limits = newLimits;
                            continue;
                        case 4:
                            if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                            // Same struct copy and assign-back for the motor.
                            JointMotor2D motor = obj.motor;
                            token = ProtoReader.StartSubItem(source);
                            JointMotor2D readMotor = Read(motor, source);
                            ProtoReader.EndSubItem(token, source);
                            JointMotor2D newMotor = readMotor;
                            obj.motor = newMotor;
                            continue;
                        case 5:
                            if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                            bool useLimits = source.ReadBoolean();
                            obj.useLimits = useLimits;
                            continue;
                        case 6:
                            if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                            bool useMotor = source.ReadBoolean();
                            obj.useMotor = useMotor;
                            continue;
                    }
                    // Unknown fields are skipped after making sure the object exists.
                    if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                    source.SkipField();
                }
                if (obj == null) {object created = obj = new PersistentSliderJoint2D(); ProtoReader.NoteObject(created, source);}
                return obj;
            }
        
            /// <summary>
            /// Writes the hinge joint as limits (field 1), motor (field 2), useLimits (field 3) and
            /// useMotor (field 4).
            /// </summary>
            private static void Write(PersistentHingeJoint2D obj, ProtoWriter dest)
            {
                if (obj.GetType() != typeof(PersistentHingeJoint2D)) {TypeModel.ThrowUnexpectedSubtype(typeof(PersistentHingeJoint2D), obj.GetType());}
                JointAngleLimits2D limits = obj.limits;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // The token is reused for the second sub-message once the first has been closed.
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(limits, dest);
                ProtoWriter.EndSubItem(token, dest);
                JointMotor2D motor = obj.motor;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                token = ProtoWriter.StartSubItem(null, dest);
                Write(motor, dest);
                ProtoWriter.EndSubItem(token, dest);
                bool useLimits = obj.useLimits;
                // Flags appear in the stream only when true.
                if (useLimits) {ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(useLimits, dest);}
                bool useMotor = obj.useMotor;
                if (useMotor) {ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(useMotor, dest);}
            }
        
            /// <summary>
            /// Mirrors the hinge-joint Write: structs on fields 1 and 2, booleans on fields 3 and
            /// 4.
            /// </summary>
            private static PersistentHingeJoint2D Read(PersistentHingeJoint2D obj, ProtoReader source)
            {
                int field;
                while ((field = source.ReadFieldHeader()) > 0)
                {
                    SubItemToken token;
                    switch (field)
                    {
                        case 1:
                            if (obj == null) {object created = obj = new PersistentHingeJoint2D(); ProtoReader.NoteObject(created, source);}
                            JointAngleLimits2D limits = obj.limits;
                            token = ProtoReader.StartSubItem(source);
                            JointAngleLimits2D readLimits = Read(limits, source);
                            ProtoReader.EndSubItem(token, source);
                            JointAngleLimits2D newLimits = readLimits;
                            obj.limits = newLimits;
                            continue;
                        case 2:
                            if (obj == null) {object created = obj = new PersistentHingeJoint2D(); ProtoReader.NoteObject(created, source);}
                            // Same copy and assign-back pattern for the motor struct.
                            JointMotor2D motor = obj.motor;
                            token = ProtoReader.StartSubItem(source);
                            JointMotor2D readMotor = Read(motor, source);
                            ProtoReader.EndSubItem(token, source);
                            JointMotor2D newMotor = readMotor;
                            obj.motor = newMotor;
                            continue;
                        case 3:
                            if (obj == null) {object created = obj = new PersistentHingeJoint2D(); ProtoReader.NoteObject(created, source);}
                            bool useLimits = source.ReadBoolean();
                            obj.useLimits = useLimits;
                            continue;
                        case 4:
                            if (obj == null) {object created = obj = new PersistentHingeJoint2D(); ProtoReader.NoteObject(created, source);}
                            bool useMotor = source.ReadBoolean();
                            obj.useMotor = useMotor;
                            continue;
                    }
                    // Any other field number is consumed with SkipField so that the remaining
                    // fields are still read.
                    if (obj == null) {object created = obj = new PersistentHingeJoint2D(); ProtoReader.NoteObject(created, source);}
                    source.SkipField();
                }
                if (obj == null) {object created = obj = new PersistentHingeJoint2D(); ProtoReader.NoteObject(created, source);}
                return obj;
            }
        
            /// <summary>
            /// Writes the friction joint's maxForce as field 1 and maxTorque as field 2, both as
            /// Fixed32 floats and each only when non-zero.
            /// </summary>
            private static void Write(PersistentFrictionJoint2D obj, ProtoWriter dest)
            {
                if (obj.GetType() != typeof(PersistentFrictionJoint2D)) {TypeModel.ThrowUnexpectedSubtype(typeof(PersistentFrictionJoint2D), obj.GetType());}
                float maxForce = obj.maxForce;
                if (maxForce != 0f) {ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(maxForce, dest);}
                float maxTorque = obj.maxTorque;
                // For example, with maxForce 0f and maxTorque 2.5f only field 2 is emitted, so a
                // reader sees no field 1 and leaves maxForce as it was.
                if (maxTorque != 0f) {ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(maxTorque, dest);}
            }
}
