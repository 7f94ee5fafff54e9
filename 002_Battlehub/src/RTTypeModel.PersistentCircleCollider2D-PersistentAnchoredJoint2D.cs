/*
 * Hand-written protobuf-net serializers for persistent 2D collider and joint data, grouped as
 * overloads of Write and Read inside the RTTypeModel type model. Each Write emits one field header
 * and value per member and skips scalars that hold zero or false. Each Read loops over field
 * headers until the current message or sub-item ends. Subclasses are nested as length-prefixed
 * sub-items under high field numbers: 1084–1086 below PersistentJoint2D and 1093–1099 below
 * PersistentAnchoredJoint2D. The subtype sub-item is written before the base-class fields, so Read
 * may have to turn a base instance it has already created into the subtype that arrives.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes the single radius field. A radius of 0 writes nothing, so the message is empty and
    /// Read returns a new instance that keeps its default radius.
    /// </summary>
    private static void Write(PersistentCircleCollider2D obj, ProtoWriter dest)
    {
        // Only the exact type is accepted here, because no subclass of PersistentCircleCollider2D
        // gets a sub-item in this method. Any derived instance throws instead of losing its extra
        // data without notice.
        if(obj.GetType() != typeof(PersistentCircleCollider2D)) TypeModel.ThrowUnexpectedSubtype(typeof(PersistentCircleCollider2D), obj.GetType());
        {
            float val = obj.radius;
            if (val != 0F)
            {
                // Field 1 is written as Fixed32, which holds the float as four raw IEEE bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
    /// <summary>
    /// Fills the passed instance, or creates one when obj is null, and returns it. The caller must
    /// use the return value, because a new object can replace null.
    /// </summary>
    private static PersistentCircleCollider2D Read(PersistentCircleCollider2D obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PersistentCircleCollider2D(), source); obj.radius = source.ReadSingle(); continue;
                // Unknown field numbers are skipped, so data that carries extra fields still
                // loads. The instance is created even here, so that a message holding only unknown
                // fields still gives an object.
                default: if(obj == null) ProtoReader.NoteObject(obj = new PersistentCircleCollider2D(), source); source.SkipField(); continue;
            }
        // An empty message never enters the switch, so the instance is created here and registered
        // with the reader.
        if(obj == null) ProtoReader.NoteObject(obj = new PersistentCircleCollider2D(), source);
        return obj;
    }
    /// <summary>
    /// Writes a joint by its most derived known type, followed by the shared joint fields.
    /// </summary>
    private static void Write(PersistentJoint2D obj, ProtoWriter dest)
    {
        // Each `as` cast yields null unless obj is that type or derives from it, and the if/else
        // chain picks the first match in the order anchored, relative, target.
        PersistentAnchoredJoint2D anchoredJoint = obj as PersistentAnchoredJoint2D;
        PersistentRelativeJoint2D relativeJoint = obj as PersistentRelativeJoint2D;
        PersistentTargetJoint2D targetJoint = obj as PersistentTargetJoint2D;
        if(anchoredJoint != null)
        {
            // Field 1084 with WireType.String marks a length-delimited sub-item. StartSubItem and
            // EndSubItem must be paired around the nested Write so the length prefix gets filled
            // in.
            ProtoWriter.WriteFieldHeader(1084, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(anchoredJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(relativeJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1085, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(relativeJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(targetJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1086, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(targetJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(obj.GetType() != typeof(PersistentJoint2D)) TypeModel.ThrowUnexpectedSubtype(typeof(PersistentJoint2D), obj.GetType());
        {
            float val = obj.breakForce;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.breakTorque;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // connectedBody is a 64-bit value written as a varint, so small values take few bytes.
            // A value of 0 is left out and reads back as the default.
            long val = obj.connectedBody;
            if (val != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            // Only true is written. A missing field 4 reads back as false.
            bool val = obj.enableCollision;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads a joint whose concrete type is chosen by whichever subtype field shows up. Base fields
    /// 1–4 apply to whatever instance obj holds at that moment.
    /// </summary>
    private static PersistentJoint2D Read(PersistentJoint2D obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1084:
                {
                    // Base fields read before this point may already have created a plain
                    // PersistentJoint2D. Merge copies that state into a new
                    // PersistentAnchoredJoint2D, which then replaces it. When obj is null the cast
                    // below yields null, and the nested Read creates the instance itself.
                    if(obj != null && !(obj is PersistentAnchoredJoint2D))
                    {
                        PersistentAnchoredJoint2D created = new PersistentAnchoredJoint2D();
                        // The new instance is registered with the reader before the merge, as with
                        // every other instance this code creates.
                        ProtoReader.NoteObject(created, source);
                        obj = (PersistentJoint2D)ProtoReader.Merge(source, obj, created);
                    }
                    // The sub-item token limits the nested Read to the bytes of field 1084, so its
                    // own loop stops at the sub-item end rather than at the end of the outer
                    // message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The cast is valid at this point because obj is null, already a
                    // PersistentAnchoredJoint2D, or the merged replacement.
                    obj = Read((PersistentAnchoredJoint2D)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    continue;
                }
                case 1085:
                {
                    // Same type promotion as for 1084, here targeting PersistentRelativeJoint2D.
                    if(obj != null && !(obj is PersistentRelativeJoint2D))
                    {
                        PersistentRelativeJoint2D created = new PersistentRelativeJoint2D();
                        ProtoReader.NoteObject(created, source);
                        obj = (PersistentJoint2D)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((PersistentRelativeJoint2D)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    continue;
                }
                case 1086:
                {
                    // Same type promotion as for 1084, here targeting PersistentTargetJoint2D.
                    if(obj != null && !(obj is PersistentTargetJoint2D))
                    {
                        PersistentTargetJoint2D created = new PersistentTargetJoint2D();
                        ProtoReader.NoteObject(created, source);
                        obj = (PersistentJoint2D)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((PersistentTargetJoint2D)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    continue;
                }
                // In normal data these base fields come after the subtype sub-item, so obj is
                // usually the subtype already. They create a plain PersistentJoint2D only when no
                // subtype field came first.
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PersistentJoint2D(), source); obj.breakForce = source.ReadSingle(); continue;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PersistentJoint2D(), source); obj.breakTorque = source.ReadSingle(); continue;
                case 3: if(obj == null) ProtoReader.NoteObject(obj = new PersistentJoint2D(), source); obj.connectedBody = source.ReadInt64(); continue;
                case 4: if(obj == null) ProtoReader.NoteObject(obj = new PersistentJoint2D(), source); obj.enableCollision = source.ReadBoolean(); continue;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PersistentJoint2D(), source); source.SkipField(); continue;
            }
        // A message with no fields at all still produces a plain PersistentJoint2D.
        if(obj == null) ProtoReader.NoteObject(obj = new PersistentJoint2D(), source);
        return obj;
    }
    /// <summary>
    /// Writes the target-joint members as fields 1–6. The Vector2 fields are always written, even
    /// when zero, while the scalars are skipped at 0 or false.
    /// </summary>
    private static void Write(PersistentTargetJoint2D obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentTargetJoint2D)) TypeModel.ThrowUnexpectedSubtype(typeof(PersistentTargetJoint2D), obj.GetType());
        {
            UnityEngine.Vector2 val = obj.anchor;
            // Vector2 is written as a nested sub-item by the Vector2 overload of Write, not as a
            // packed pair of floats.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            bool val = obj.autoConfigureTarget;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            float val = obj.dampingRatio;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.frequency;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.maxForce;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // Field 6 uses the same sub-item layout as the anchor field 1.
            UnityEngine.Vector2 val = obj.target;
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads fields 1–6 in any order. Fields left out keep the values the instance already holds,
    /// or its defaults when the instance is created here.
    /// </summary>
    private static PersistentTargetJoint2D Read(PersistentTargetJoint2D obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                // Vector2 is a value type, so the current value is copied out, passed to the
                // Vector2 Read inside its own sub-item, and the result is assigned back. Local
                // names such as token1 are unique across cases because every case shares one
                // switch scope.
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source); UnityEngine.Vector2 anchor = obj.anchor; SubItemToken token1 = ProtoReader.StartSubItem(source); obj.anchor = Read(anchor, source); ProtoReader.EndSubItem(token1, source); continue;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source); obj.autoConfigureTarget = source.ReadBoolean(); continue;
                case 3: if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source); obj.dampingRatio = source.ReadSingle(); continue;
                case 4: if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source); obj.frequency = source.ReadSingle(); continue;
                case 5: if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source); obj.maxForce = source.ReadSingle(); continue;
                // Same copy, read and assign-back pattern as field 1, using a distinct token name.
                case 6: if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source); UnityEngine.Vector2 target = obj.target; SubItemToken token2 = ProtoReader.StartSubItem(source); obj.target = Read(target, source); ProtoReader.EndSubItem(token2, source); continue;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source); source.SkipField(); continue;
            }
        if(obj == null) ProtoReader.NoteObject(obj = new PersistentTargetJoint2D(), source);
        return obj;
    }
    /// <summary>
    /// Writes the relative-joint members. linearOffset, as a Vector2, is always written, while the
    /// scalar fields are skipped when they hold 0 or false.
    /// </summary>
    private static void Write(PersistentRelativeJoint2D obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentRelativeJoint2D)) TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRelativeJoint2D), obj.GetType());
        {
            float val = obj.angularOffset;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            bool val = obj.autoConfigureOffset;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            float val = obj.correctionScale;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            UnityEngine.Vector2 val = obj.linearOffset;
            // Field 4 is a nested Vector2 sub-item and is written even when the offset is zero.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            float val = obj.maxForce;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.maxTorque;
            if (val != 0F)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
    /// <summary>
    /// Mirrors the Write above. Field numbers 1–6 must stay matched to the same members on both
    /// sides, or saved data will load into the wrong members.
    /// </summary>
    private static PersistentRelativeJoint2D Read(PersistentRelativeJoint2D obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source); obj.angularOffset = source.ReadSingle(); continue;
                case 2: if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source); obj.autoConfigureOffset = source.ReadBoolean(); continue;
                case 3: if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source); obj.correctionScale = source.ReadSingle(); continue;
                // Copies the Vector2 out, reads it inside its own sub-item, and stores the result
                // back, because the value type cannot be changed in place through the field.
                case 4: if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source); UnityEngine.Vector2 linearOffset = obj.linearOffset; SubItemToken token1 = ProtoReader.StartSubItem(source); obj.linearOffset = Read(linearOffset, source); ProtoReader.EndSubItem(token1, source); continue;
                case 5: if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source); obj.maxForce = source.ReadSingle(); continue;
                case 6: if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source); obj.maxTorque = source.ReadSingle(); continue;
                default: if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source); source.SkipField(); continue;
            }
        // An empty sub-item still yields a new instance with default values.
        if(obj == null) ProtoReader.NoteObject(obj = new PersistentRelativeJoint2D(), source);
        return obj;
    }
    /// <summary>
    /// Second level of subtype dispatch. Seven anchored-joint subtypes each get their own field
    /// number from 1093 to 1099, and the anchored fields 1–3 are written after the chosen sub-item.
    /// </summary>
    private static void Write(PersistentAnchoredJoint2D obj, ProtoWriter dest)
    {
        // These casts are tested in a fixed order and the first non-null one wins. Any reordering
        // must keep the same field number tied to each type.
        PersistentSpringJoint2D springJoint = obj as PersistentSpringJoint2D;
        PersistentDistanceJoint2D distanceJoint = obj as PersistentDistanceJoint2D;
        PersistentFrictionJoint2D frictionJoint = obj as PersistentFrictionJoint2D;
        PersistentHingeJoint2D hingeJoint = obj as PersistentHingeJoint2D;
        PersistentSliderJoint2D sliderJoint = obj as PersistentSliderJoint2D;
        PersistentFixedJoint2D fixedJoint = obj as PersistentFixedJoint2D;
        PersistentWheelJoint2D wheelJoint = obj as PersistentWheelJoint2D;
        if(springJoint != null)
        {
            // Field 1093 holds the nested spring-joint data. The reading side must use the same
            // number to pick the subtype.
            ProtoWriter.WriteFieldHeader(1093, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(springJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(distanceJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1094, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(distanceJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(frictionJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1095, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(frictionJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(hingeJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1096, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(hingeJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(sliderJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1097, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(sliderJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(fixedJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1098, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(fixedJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(wheelJoint != null)
        {
            ProtoWriter.WriteFieldHeader(1099, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(wheelJoint, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(obj.GetType() != typeof(PersistentAnchoredJoint2D)) TypeModel.ThrowUnexpectedSubtype(typeof(PersistentAnchoredJoint2D), obj.GetType());
        {
            UnityEngine.Vector2 val = obj.anchor;
            // anchor is written even when it is zero, unlike the bool field 2, which is left out
            // when false.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            bool val = obj.autoConfigureConnectedAnchor;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            // connectedAnchor is always written as sub-item field 3, whether or not
            // autoConfigureConnectedAnchor is set.
            UnityEngine.Vector2 val = obj.connectedAnchor;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
