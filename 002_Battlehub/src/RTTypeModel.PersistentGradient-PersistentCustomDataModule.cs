/*
 * Converts particle-system settings objects to and from protobuf wire data, with one hand-written
 * Write and one Read routine for each persistent type. Each Write emits numbered fields and skips
 * most of them when they hold their default value. Each Read loops over incoming field headers and
 * dispatches on the number, so the numbers used in a Write and its Read must stay identical.
 * Nested values go through other Read and Write overloads of this partial class inside sub-item
 * tokens. Curve objects go through reference-tracked net-object calls, so a curve shared by
 * several axes is stored once, and each Read creates its target lazily and registers it with the
 * reader before filling it.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityObject = UnityEngine.Object;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Serializers;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Rebuilds a gradient from field 1 (alpha keys), field 2 (colour keys) and field 3 (mode). A
    /// passed-in instance is filled in place; otherwise a new one is made and returned.
    /// </summary>
    static PersistentGradient Read(PersistentGradient value, ProtoReader source)
    {
        // The loop ends when ReadFieldHeader returns zero, which happens at the end of the current
        // message or sub-item.
        int fieldNumber;
        // Fields may arrive in any order and more than once, and each case handles its own number
        // independently of the others.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                {
                    // Creating and noting the object before reading any keys registers it with the
                    // reader's reference tracking, so data read later can refer back to it. The
                    // same null guard in every case means the object is created only once.
                    if (value == null) ProtoReader.NoteObject(value = new PersistentGradient(), source);
                    // Keys are appended to the existing array rather than replacing it, which
                    // follows protobuf's merge rule for repeated fields.
                    GradientAlphaKey[] oldArray = value.alphaKeys;
                    List<GradientAlphaKey> list = new List<GradientAlphaKey>();
                    // Remembers the current field number so the do-while loop can keep consuming
                    // consecutive elements of this same repeated field.
                    int field = source.FieldNumber;
                    // Each key is its own length-delimited sub-message. StartSubItem and
                    // EndSubItem bound it, so the key reader stops at its end and the outer stream
                    // resumes right after it.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        GradientAlphaKey item = Read(default(GradientAlphaKey), source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    int oldLength = oldArray == null ? 0 : oldArray.Length;
                    // For example, an existing array of 2 keys plus 3 newly read keys gives a
                    // 5-element array, with the old keys at 0 and 1 and the new ones at 2 to 4.
                    GradientAlphaKey[] newArray = new GradientAlphaKey[oldLength + list.Count];
                    if (oldLength != 0) oldArray.CopyTo(newArray, 0);
                    // When there was no old array, oldLength is 0, so the list fills the array
                    // from index 0.
                    list.CopyTo(newArray, oldLength);
                    value.alphaKeys = newArray;
                    break;
                }
            case 2:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentGradient(), source);
                    // Colour keys follow the same append pattern as alpha keys, using their own
                    // list and array.
                    GradientColorKey[] oldArray = value.colorKeys;
                    List<GradientColorKey> list = new List<GradientColorKey>();
                    int field = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        GradientColorKey item = Read(default(GradientColorKey), source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    int oldLength = oldArray == null ? 0 : oldArray.Length;
                    GradientColorKey[] newArray = new GradientColorKey[oldLength + list.Count];
                    if (oldLength != 0) oldArray.CopyTo(newArray, 0);
                    list.CopyTo(newArray, oldLength);
                    value.colorKeys = newArray;
                    break;
                }
            case 3:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentGradient(), source);
                    // The mode is a plain varint with no sub-item around it.
                    value.mode = source.ReadUInt32();
                    break;
                }
            default:
                {
                    // Unknown field numbers are skipped according to their wire type, so data with
                    // extra fields still loads. The object is still created, so the result is
                    // never null.
                    if (value == null) ProtoReader.NoteObject(value = new PersistentGradient(), source);
                    source.SkipField();
                    break;
                }
        }
        // An empty message yields no headers at all, and this line ensures a fresh gradient is
        // still returned instead of null.
        if (value == null) ProtoReader.NoteObject(value = new PersistentGradient(), source);
        return value;
    }
    /// <summary>
    /// Writes the module as up to nine numbered fields. value must be non-null, because GetType is
    /// called on it first.
    /// </summary>
    static void Write(PersistentForceOverLifetimeModule value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here instead of being
        // written with just the base fields.
        if (value.GetType() != typeof(PersistentForceOverLifetimeModule))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentForceOverLifetimeModule), value.GetType());
        PersistentForceOverLifetimeModule obj = (PersistentForceOverLifetimeModule)value;
        {
            // False, zero and null are not written at all. On reading, an omitted field keeps
            // whatever value the fresh or passed-in object already holds.
            bool val = obj.enabled;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            bool val = obj.randomized;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            uint val = obj.space;
            // An unsigned varint, so a small value such as 1 takes a single byte after the header.
            if (val != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // Curves are reference types and are written only when they are non-null.
            PersistentMinMaxCurve val = obj.x;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // AsReference writes the object with an identity, so if x, y and z point to one
                // curve instance it is serialised once and the later occurrences refer back to it.
                // The key 261 must equal the one given to ReadNetObject when reading.
                BclHelpers.WriteNetObject(val, dest, 261, BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            // Floats are written as Fixed32, four bytes each. The check uses float equality, so
            // both 0 and -0 are omitted, while NaN compares unequal to zero and is written.
            float val = obj.xMultiplier;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            PersistentMinMaxCurve val = obj.y;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                BclHelpers.WriteNetObject(val, dest, 261, BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            float val = obj.yMultiplier;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            PersistentMinMaxCurve val = obj.z;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                BclHelpers.WriteNetObject(val, dest, 261, BclHelpers.NetObjectOptions.AsReference);
            }
        }
        {
            float val = obj.zMultiplier;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads the nine fields back, each number mapping to the same member that Write used for it.
    /// An instance passed in is updated in place.
    /// </summary>
    static PersistentForceOverLifetimeModule Read(PersistentForceOverLifetimeModule value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                {
                    // This is the same lazy create-and-note guard used in every case of every Read
                    // method here.
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    value.enabled = source.ReadBoolean();
                    break;
                }
            case 2:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    value.randomized = source.ReadBoolean();
                    break;
                }
            case 3:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    value.space = source.ReadUInt32();
                    break;
                }
            case 4:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    // The current x is passed in as the existing value. With AsReference, a curve
                    // already seen earlier in the stream comes back as that same shared instance.
                    PersistentMinMaxCurve val = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(value.x, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference);
                    // A null result leaves the existing x untouched instead of clearing it.
                    if (val != null)
                    {
                        value.x = val;
                    }
                    break;
                }
            case 5:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    // Reads the four fixed bytes written by WriteSingle; a multiplier that was
                    // omitted on writing never reaches this case.
                    value.xMultiplier = source.ReadSingle();
                    break;
                }
            case 6:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    PersistentMinMaxCurve val = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(value.y, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference);
                    if (val != null)
                    {
                        value.y = val;
                    }
                    break;
                }
            case 7:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    value.yMultiplier = source.ReadSingle();
                    break;
                }
            case 8:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    PersistentMinMaxCurve val = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(value.z, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference);
                    if (val != null)
                    {
                        value.z = val;
                    }
                    break;
                }
            case 9:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    value.zMultiplier = source.ReadSingle();
                    break;
                }
            default:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
                    source.SkipField();
                    break;
                }
        }
        // Returns a new default module when the message had no fields and no instance was passed
        // in.
        if (value == null) ProtoReader.NoteObject(value = new PersistentForceOverLifetimeModule(), source);
        return value;
    }
    /// <summary>
    /// Writes the enabled flag and the multiplier as fields 1 and 2, omitting false and zero.
    /// </summary>
    static void Write(PersistentExternalForcesModule value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PersistentExternalForcesModule))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentExternalForcesModule), value.GetType());
        PersistentExternalForcesModule obj = (PersistentExternalForcesModule)value;
        {
            bool val = obj.enabled;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            float val = obj.multiplier;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 back and skips any other numbers. An instance passed in is updated in
    /// place and returned.
    /// </summary>
    static PersistentExternalForcesModule Read(PersistentExternalForcesModule value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentExternalForcesModule(), source);
                    value.enabled = source.ReadBoolean();
                    break;
                }
            case 2:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentExternalForcesModule(), source);
                    value.multiplier = source.ReadSingle();
                    break;
                }
            default:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentExternalForcesModule(), source);
                    source.SkipField();
                    break;
                }
        }
        if (value == null) ProtoReader.NoteObject(value = new PersistentExternalForcesModule(), source);
        return value;
    }
    /// <summary>
    /// Writes the emission parameters as thirteen fields. Scalars are omitted at their defaults,
    /// but every Vector3 and the Color32 are always written, even when all their components are
    /// zero.
    /// </summary>
    static void Write(PersistentEmitParams value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PersistentEmitParams))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentEmitParams), value.GetType());
        PersistentEmitParams obj = (PersistentEmitParams)value;
        {
            float val = obj.angularVelocity;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // Structs can't be null, so there is no presence check here; the vector is written as
            // a sub-item through the Vector3 overload of Write.
            Vector3 val = obj.angularVelocity3D;
            // WireType.String marks the field as length-delimited, which is the wire type a
            // sub-message needs.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // Passing null as the instance means no reference identity is recorded for this
            // struct, so identical vectors are each written in full.
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            bool val = obj.applyShapeToPosition;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            Vector3 val = obj.axisOfRotation;
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            Vector3 val = obj.position;
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            // The seed is an unsigned varint, so small seeds take fewer bytes, and a seed of 0 is
            // not written.
            uint val = obj.randomSeed;
            if (val != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            float val = obj.rotation;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            Vector3 val = obj.rotation3D;
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            // The colour goes through the Color32 overload and, like the vectors, is always
            // written as a sub-item.
            Color32 val = obj.startColor;
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            float val = obj.startLifetime;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.startSize;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            Vector3 val = obj.startSize3D;
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        {
            Vector3 val = obj.velocity;
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads the emission parameters. Struct fields are read into a local copy and then assigned
    /// back to the object.
    /// </summary>
    static PersistentEmitParams Read(PersistentEmitParams value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    value.angularVelocity = source.ReadSingle();
                    break;
                }
            case 2:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    {
                        Vector3 item;
                        {
                            // The current vector seeds the read, so any component that is absent
                            // from the sub-message keeps its present value.
                            Vector3 val = value.angularVelocity3D;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The token bounds the vector's sub-message, so the Vector3 reader
                            // sees a zero header at its end and the outer loop resumes after it.
                            item = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                        }
                        // Vector3 is a value type, so the result must be assigned back; changing
                        // only the local copy would leave the stored member unchanged.
                        value.angularVelocity3D = item;
                    }
                    break;
                }
            case 3:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    value.applyShapeToPosition = source.ReadBoolean();
                    break;
                }
            case 4:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    {
                        Vector3 item;
                        {
                            Vector3 val = value.axisOfRotation;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            item = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                        }
                        value.axisOfRotation = item;
                    }
                    break;
                }
            case 5:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    {
                        Vector3 item;
                        {
                            Vector3 val = value.position;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            item = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                        }
                        value.position = item;
                    }
                    break;
                }
            case 6:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    value.randomSeed = source.ReadUInt32();
                    break;
                }
            case 7:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    value.rotation = source.ReadSingle();
                    break;
                }
            case 8:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    {
                        Vector3 item;
                        {
                            Vector3 val = value.rotation3D;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            item = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                        }
                        value.rotation3D = item;
                    }
                    break;
                }
            case 9:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    {
                        Color32 item;
                        {
                            // Uses the same seed-and-assign-back pattern as the vectors, with the
                            // Color32 reader.
                            Color32 val = value.startColor;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            item = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                        }
                        value.startColor = item;
                    }
                    break;
                }
            case 10:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    value.startLifetime = source.ReadSingle();
                    break;
                }
            case 11:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    value.startSize = source.ReadSingle();
                    break;
                }
            case 12:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    {
                        Vector3 item;
                        {
                            Vector3 val = value.startSize3D;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            item = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                        }
                        value.startSize3D = item;
                    }
                    break;
                }
            case 13:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    {
                        Vector3 item;
                        {
                            Vector3 val = value.velocity;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            item = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                        }
                        value.velocity = item;
                    }
                    break;
                }
            default:
                {
                    // Unknown numbers are skipped, so fields beyond 13 in the data do not stop the
                    // rest from loading.
                    if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
                    source.SkipField();
                    break;
                }
        }
        // Returns a new default instance when the message had no fields and no instance was passed
        // in.
        if (value == null) ProtoReader.NoteObject(value = new PersistentEmitParams(), source);
        return value;
    }
    /// <summary>
    /// Writes only the enabled flag, so when the flag is false the message body is empty.
    /// </summary>
    static void Write(PersistentCustomDataModule value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PersistentCustomDataModule))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentCustomDataModule), value.GetType());
        PersistentCustomDataModule obj = (PersistentCustomDataModule)value;
        {
            bool val = obj.enabled;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads the enabled flag; any other field number is skipped.
    /// </summary>
    static PersistentCustomDataModule Read(PersistentCustomDataModule value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentCustomDataModule(), source);
                    value.enabled = source.ReadBoolean();
                    break;
                }
            default:
                {
                    if (value == null) ProtoReader.NoteObject(value = new PersistentCustomDataModule(), source);
                    source.SkipField();
                    break;
                }
        }
        // An empty body, which Write produces when enabled is false, reaches this point with value
        // still null if none was passed in.
        if (value == null) ProtoReader.NoteObject(value = new PersistentCustomDataModule(), source);
        return value;
    }
}
