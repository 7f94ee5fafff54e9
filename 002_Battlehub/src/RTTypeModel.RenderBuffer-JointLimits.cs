/*
 * Converts the Unity value types Quaternion, JointMotor and JointLimits, plus arrays wrapped in
 * PrimitiveContract and generic lists of them, to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. A struct is cast to its surrogate class, and each
 * surrogate member is written under a fixed field number. Zero floats and false booleans are left
 * out, so a reader keeps the surrogate's default for any field that is absent. Collections write
 * every element as a repeated field 1 holding a length-delimited sub-message, and pass each
 * element to the single-value overload. Every StartSubItem must be matched by EndSubItem with its
 * token, so the reader or writer returns to the enclosing message.
 */
using System;
using System.Linq.Expressions;
using ProtoBuf;
using UnityEngine;
using UnityEngine.Tilemaps;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Decodes a list of RenderBuffer elements. Each field-1 entry is a sub-message handed to the
    /// RenderBuffer Read overload, starting from a default value. Entries are appended to any list
    /// passed in, which is not cleared first.
    /// </summary>
    private static System.Collections.Generic.List<RenderBuffer> Read(System.Collections.Generic.List<RenderBuffer> obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The list is created only on first need and registered with the reader
                    // through NoteObject.
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<RenderBuffer>(), reader);
                    // TryReadFieldHeader moves forward only when the next header has the same
                    // field number. A packed run of elements is therefore read here, and any other
                    // header is left for the outer loop.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        obj.Add(Read(default(RenderBuffer), reader));
                        // The token from StartSubItem has to be returned here so the reader
                        // continues after the element's bytes and not inside them.
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    // Unknown field numbers are skipped. The list is still created, so a message
                    // that has only unknown fields yields an empty list.
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<RenderBuffer>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // Empty input gives an empty list and never null.
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<RenderBuffer>(), reader);
        return obj;
    }
    
    /// <summary>
    /// Writes a Quaternion through its surrogate. The eulerAngles sub-message is always written as
    /// field 1, and the components are written only when they are non-zero. Both representations go
    /// into the stream, and the reader applies them in the order it meets them.
    /// </summary>
    private static void Write(Quaternion obj, ProtoWriter writer)
    {
        var s = (Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate)obj;
        // The cast result must be exactly QuaternionSurrogate. Any derived type makes
        // ThrowUnexpectedSubtype throw before anything is written.
        if (s.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate), s.GetType());
        var eulerAngles = s.eulerAngles;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // A null instance is passed to StartSubItem, so the writer only opens a length-prefixed
        // field and tracks no object reference.
        var token = ProtoWriter.StartSubItem(null, writer);
        // Goes to the Write overload that matches the declared type of eulerAngles.
        Write(eulerAngles, writer);
        ProtoWriter.EndSubItem(token, writer);
        var w = s.w;
        // Default values are omitted. For the identity quaternion (x 0, y 0, z 0, w 1), only field
        // 2 follows the eulerAngles field. A negative zero also equals 0f, so it is omitted as
        // well.
        if (w != default(float))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(w, writer);
        }
        var x = s.x;
        if (x != default(float))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(x, writer);
        }
        var y = s.y;
        if (y != default(float))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(y, writer);
        }
        var z = s.z;
        if (z != default(float))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(z, writer);
        }
    }

    private static Quaternion Read(Quaternion obj, ProtoReader reader)
    {
        // Starts from the surrogate converted from the incoming value. The null checks below
        // create a fresh surrogate only if that conversion yields null.
        var s = (Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate)obj;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate(), reader);
                    // eulerAngles is read starting from the surrogate's current value, then
                    // assigned back. Fields missing from the sub-message keep what was already
                    // there.
                    var eulerAngles = s.eulerAngles;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    eulerAngles = Read(eulerAngles, reader);
                    ProtoReader.EndSubItem(token, reader);
                    s.eulerAngles = eulerAngles;
                    break;
                case 2:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate(), reader);
                    // Fields 2 to 5 each overwrite a single component. A component missing from
                    // the stream keeps its value from the incoming Quaternion's surrogate.
                    s.w = reader.ReadSingle();
                    break;
                case 3:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate(), reader);
                    s.x = reader.ReadSingle();
                    break;
                case 4:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate(), reader);
                    s.y = reader.ReadSingle();
                    break;
                case 5:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate(), reader);
                    s.z = reader.ReadSingle();
                    break;
                default:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate(), reader);
        // The surrogate is converted back to a Quaternion for the caller. Writing to the by-value
        // parameter obj has no effect outside this method.
        return obj = (Quaternion)s;
    }

    /// <summary>
    /// Writes each array element as a repeated field-1 sub-message. A null Value writes nothing,
    /// the same as an empty array, so the two cannot be told apart on read.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]> obj, ProtoWriter writer)
    {
        // obj must not be null, because GetType is called on it before anything is written.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]>), obj.GetType());
        foreach (var item0 in obj.Value ?? new Quaternion[]{})
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(item0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    
    /// <summary>
    /// Rebuilds the wrapped array. Elements read from the stream are appended after any array
    /// already in Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]>(), reader);
                    var value0 = obj.Value;
                    Quaternion[] value;
                    // The number of elements is not known until the run of field-1 entries ends,
                    // so they are collected in a list first.
                    System.Collections.Generic.List<Quaternion> listValue = new System.Collections.Generic.List<Quaternion>();
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        listValue.Add(Read(default(Quaternion), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(field));
                    // Example: an existing Value of 2 elements and a run of 3 decoded elements
                    // gives a new array of 5, holding the old 2 at indexes 0 and 1 and the new 3
                    // at indexes 2 to 4.
                    int len = value0?.Length ?? 0;
                    value = new Quaternion[len + listValue.Count];
                    if (len != 0) value0.CopyTo(value, 0);
                    listValue.CopyTo(value, len);
                    // If field 1 shows up in separate runs broken by other fields, this case runs
                    // once for each run and appends to the array each time.
                    if (value != null) obj.Value = value;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // Without field 1, an existing Value is returned unchanged. A null input yields a new
        // contract whose Value is left as the constructor sets it.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Quaternion[]>(), reader);
        return obj;
    }

    /// <summary>
    /// Writes each list element as a field-1 sub-message. An empty list writes no bytes, and the
    /// list must not be null because GetType is called on it first.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Quaternion> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Quaternion>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Quaternion>), obj.GetType());
        foreach (var item0 in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(item0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends decoded Quaternions to the given list, or to a new registered list when none is
    /// given. The result is never null.
    /// </summary>
    private static System.Collections.Generic.List<Quaternion> Read(System.Collections.Generic.List<Quaternion> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Quaternion>(), reader);
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element starts from default(Quaternion), so its missing fields take
                        // whatever the surrogate converted from the default struct holds.
                        obj.Add(Read(default(Quaternion), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Quaternion>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<Quaternion>(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a JointMotor through its surrogate: force as fixed32 field 1, freeSpin as varint
    /// field 2, and targetVelocity as fixed32 field 3. These numbers must match the cases in the
    /// Read overload below.
    /// </summary>
    private static void Write(JointMotor obj, ProtoWriter writer)
    {
        var s = (Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate)obj;
        if (s.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate), s.GetType());
        var force = s.force;
        if (force != default(float))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(force, writer);
        }
        var freeSpin = s.freeSpin;
        // Only true is written. A false freeSpin is absent from the stream, so the reader keeps
        // the surrogate's existing value.
        if (freeSpin)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(freeSpin, writer);
        }
        var targetVelocity = s.targetVelocity;
        if (targetVelocity != default(float))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(targetVelocity, writer);
        }
    }

    /// <summary>
    /// Fills a JointMotorSurrogate field by field and converts it back to a JointMotor. Repeated
    /// fields take the last value read, and unknown fields are skipped.
    /// </summary>
    private static JointMotor Read(JointMotor obj, ProtoReader reader)
    {
        var s = (Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate)obj;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate(), reader);
                    s.force = reader.ReadSingle();
                    break;
                case 2:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate(), reader);
                    s.freeSpin = reader.ReadBoolean();
                    break;
                case 3:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate(), reader);
                    s.targetVelocity = reader.ReadSingle();
                    break;
                default:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate(), reader);
        return obj = (JointMotor)s;
    }

    /// <summary>
    /// Same layout as the Quaternion array writer: one field-1 sub-message per motor, with nothing
    /// written for a null or empty Value.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]>), obj.GetType());
        foreach (var item0 in obj.Value ?? new JointMotor[]{})
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(item0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends decoded motors after any existing Value, using the same list-then-copy steps as the
    /// Quaternion array reader.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]>(), reader);
                    var value0 = obj.Value;
                    JointMotor[] value;
                    System.Collections.Generic.List<JointMotor> listValue = new System.Collections.Generic.List<JointMotor>();
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        listValue.Add(Read(default(JointMotor), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(field));
                    // Example: a null Value gives len 0, so the new array holds only the decoded
                    // motors and no copy from the old array is done.
                    int len = value0?.Length ?? 0;
                    value = new JointMotor[len + listValue.Count];
                    if (len != 0) value0.CopyTo(value, 0);
                    listValue.CopyTo(value, len);
                    if (value != null) obj.Value = value;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<JointMotor[]>(), reader);
        return obj;
    }

    /// <summary>
    /// Needs a non-null list of exactly List&lt;JointMotor&gt;, because GetType is checked first
    /// and any subclass throws.
    /// </summary>
    private static void Write(System.Collections.Generic.List<JointMotor> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<JointMotor>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<JointMotor>), obj.GetType());
        foreach (var item0 in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(item0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends decoded JointMotors to the given list or to a newly noted one. Repeated field-1 runs
    /// all add to the same list.
    /// </summary>
    private static System.Collections.Generic.List<JointMotor> Read(System.Collections.Generic.List<JointMotor> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<JointMotor>(), reader);
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        obj.Add(Read(default(JointMotor), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<JointMotor>(), reader);
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new System.Collections.Generic.List<JointMotor>(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the five JointLimits floats as fixed32 fields 1 to 5, numbered in the alphabetical
    /// order of the surrogate member names. Each field is omitted when its value is exactly zero.
    /// </summary>
    private static void Write(JointLimits obj, ProtoWriter writer)
    {
        var s = (Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate)obj;
        if (s.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate), s.GetType());
        var bounceMinVelocity = s.bounceMinVelocity;
        if (bounceMinVelocity != default(float))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(bounceMinVelocity, writer);
        }
        var bounciness = s.bounciness;
        if (bounciness != default(float))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(bounciness, writer);
        }
        var contactDistance = s.contactDistance;
        if (contactDistance != default(float))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(contactDistance, writer);
        }
        // max and min are written independently. For example, a limit of min -45 and max 0 writes
        // only field 5 in this pair.
        var max = s.max;
        if (max != default(float))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(max, writer);
        }
        var min = s.min;
        if (min != default(float))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(min, writer);
        }
    }

    /// <summary>
    /// Fills a JointLimitsSurrogate from fields 1 to 5 and converts it back. A field that is not
    /// present keeps the value converted from the incoming JointLimits.
    /// </summary>
    private static JointLimits Read(JointLimits obj, ProtoReader reader)
    {
        var s = (Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate)obj;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), reader);
                    s.bounceMinVelocity = reader.ReadSingle();
                    break;
                case 2:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), reader);
                    s.bounciness = reader.ReadSingle();
                    break;
                case 3:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), reader);
                    s.contactDistance = reader.ReadSingle();
                    break;
                case 4:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), reader);
                    s.max = reader.ReadSingle();
                    break;
                case 5:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), reader);
                    s.min = reader.ReadSingle();
                    break;
                default:
                    if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // An empty sub-message still produces a surrogate, so the conversion back to JointLimits
        // always gets an instance to convert.
        if (s == null) ProtoReader.NoteObject(s = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), reader);
        return obj = (JointLimits)s;
    }

    /// <summary>
    /// Writes each JointLimits element as a field-1 sub-message through the single-value overload.
    /// A null Value writes the same bytes as an empty array, which is none at all.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<JointLimits[]> obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<JointLimits[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<JointLimits[]>), obj.GetType());
        foreach (var item0 in obj.Value ?? new JointLimits[]{})
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(item0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
}
