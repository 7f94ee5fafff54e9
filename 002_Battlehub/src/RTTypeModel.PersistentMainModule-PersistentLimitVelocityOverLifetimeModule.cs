/*
 * Reads one persisted particle-system module record from the protobuf wire format and writes
 * another, by hand, with one field number per member. Read pulls field headers from a ProtoReader
 * until the message ends. It switches on each number to fill a PersistentMainModule that it
 * creates only when needed, and skips numbers it does not know. Write takes a
 * PersistentLimitVelocityOverLifetimeModule and emits its twelve members as fields 1 to 12 in
 * ascending order, leaving out each member that holds its type's default. The two static methods
 * share no state and do not call each other; nested curve and gradient values pass through
 * BclHelpers with the same option flags and key argument in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Linq.Expressions;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Returns the instance passed in with the stream's values merged over it, or a new one when
    /// obj is null. It never returns null, because every path out of the loop creates the instance
    /// first. Fields may arrive in any order, and a repeated scalar field simply overwrites the
    /// earlier value, since each case assigns directly. Example: a message holding only field 6
    /// with value 500 yields a new object whose maxParticles is 500; every other member keeps what
    /// the parameterless constructor gave it.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Each
        // pass consumes exactly one field, either through a matching case or through SkipField
        // below, so the reader always sits on a header when the condition runs.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Scratch locals shared by the cases. Each case fills one of them and copies it into
            // obj at once, so no value carries over from one field to the next.
            int intValue;
            long longValue;
            float floatValue;
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve curve;
            bool boolValue;
            uint uintValue;
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient gradient;
            switch (fieldNumber)
            {
                case 1:
                    // This lazy-creation block heads every case. The instance is made only once a
                    // field actually arrives, and NoteObject registers it with the reader right
                    // after construction, before any value for it, nested or not, is read.
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field 1 is the only signed 64-bit integer here. Floats use ReadSingle, flags
                    // use ReadBoolean, and fields 10 and 11 use ReadUInt32, so the reader call
                    // must match the wire form the writer chose for each number.
                    longValue = source.ReadInt64();
                    obj.customSimulationSpace = longValue;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.duration = floatValue;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Nested curves go through BclHelpers with the current member value passed in,
                    // so an existing curve object is supplied to the read. The type argument,
                    // option flags and key argument must match those used when the data was
                    // written, or the nested bytes will not be read back as they were written.
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.gravityModifier, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // A null result leaves the member unchanged rather than clearing it, so a
                    // curve set by the constructor or by an earlier field survives.
                    if (curve != null)
                    {
                        obj.gravityModifier = curve;
                    }
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.gravityModifierMultiplier = floatValue;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    boolValue = source.ReadBoolean();
                    obj.loop = boolValue;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // maxParticles is read as a plain Int32 varint. A negative value on the wire
                    // is stored as is; nothing here checks its range.
                    intValue = source.ReadInt32();
                    obj.maxParticles = intValue;
                    continue;
                case 7:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    boolValue = source.ReadBoolean();
                    obj.playOnAwake = boolValue;
                    continue;
                case 8:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    boolValue = source.ReadBoolean();
                    obj.prewarm = boolValue;
                    continue;
                case 9:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    // randomizeRotationDirection is held as a float, not a flag, so it is read
                    // with ReadSingle like the multipliers.
                    obj.randomizeRotationDirection = floatValue;
                    continue;
                case 10:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // scalingMode and, in field 11, simulationSpace are carried as unsigned 32-bit
                    // integers and copied without any range check.
                    uintValue = source.ReadUInt32();
                    obj.scalingMode = uintValue;
                    continue;
                case 11:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    uintValue = source.ReadUInt32();
                    obj.simulationSpace = uintValue;
                    continue;
                case 12:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.simulationSpeed = floatValue;
                    continue;
                case 13:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field 13 is the only gradient. It follows the same rule as the curve fields:
                    // the existing value is passed in, and a null result keeps the old one.
                    gradient = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)BclHelpers.ReadNetObject(obj.startColor, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (gradient != null)
                    {
                        obj.startColor = gradient;
                    }
                    continue;
                case 14:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // This case and the other curve cases (16, 18, 21, 23, 25, 27, 30, 32, 34, 36)
                    // follow field 3 exactly. They differ only in the member they pass in and
                    // assign.
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startDelay, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startDelay = curve;
                    }
                    continue;
                case 15:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startDelayMultiplier = floatValue;
                    continue;
                case 16:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startLifetime, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startLifetime = curve;
                    }
                    continue;
                case 17:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startLifetimeMultiplier = floatValue;
                    continue;
                case 18:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startRotation, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startRotation = curve;
                    }
                    continue;
                case 19:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    boolValue = source.ReadBoolean();
                    // The 3D flags in fields 19 and 28 are read as plain booleans. Nothing here
                    // ties them to which per-axis curves are present in the stream.
                    obj.startRotation3D = boolValue;
                    continue;
                case 20:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startRotationMultiplier = floatValue;
                    continue;
                case 21:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startRotationX, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startRotationX = curve;
                    }
                    continue;
                case 22:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startRotationXMultiplier = floatValue;
                    continue;
                case 23:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startRotationY, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startRotationY = curve;
                    }
                    continue;
                case 24:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startRotationYMultiplier = floatValue;
                    continue;
                case 25:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startRotationZ, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startRotationZ = curve;
                    }
                    continue;
                case 26:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startRotationZMultiplier = floatValue;
                    continue;
                case 27:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startSize, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startSize = curve;
                    }
                    continue;
                case 28:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    boolValue = source.ReadBoolean();
                    obj.startSize3D = boolValue;
                    continue;
                case 29:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startSizeMultiplier = floatValue;
                    continue;
                case 30:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startSizeX, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startSizeX = curve;
                    }
                    continue;
                case 31:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startSizeXMultiplier = floatValue;
                    continue;
                case 32:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startSizeY, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startSizeY = curve;
                    }
                    continue;
                case 33:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startSizeYMultiplier = floatValue;
                    continue;
                case 34:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startSizeZ, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startSizeZ = curve;
                    }
                    continue;
                case 35:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startSizeZMultiplier = floatValue;
                    continue;
                case 36:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    curve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.startSpeed, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (curve != null)
                    {
                        obj.startSpeed = curve;
                    }
                    continue;
                case 37:
                    if (obj == null)
                    {
                        obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                        ProtoReader.NoteObject(obj, source);
                    }
                    floatValue = source.ReadSingle();
                    obj.startSpeedMultiplier = floatValue;
                    continue;
            }
            // Any field number outside 1 to 37 falls out of the switch to here. The instance is
            // still created, so a message made only of unknown fields yields a default object
            // rather than null.
            if (obj == null)
            {
                obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                ProtoReader.NoteObject(obj, source);
            }
            // SkipField consumes the unknown field's payload according to its wire type. This
            // keeps the reader aligned on the next header; without it, the loop would read value
            // bytes as a field header.
            source.SkipField();
        }
        // Reached when the message had no fields at all, for example a zero-length nested message.
        // A default instance is returned so callers always get an object back.
        if (obj == null)
        {
            obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes fields in ascending number order. The caller must pass a non-null obj, since GetType
    /// is called on it before anything else.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived class is rejected through
        // ThrowUnexpectedSubtype instead of being written with only these members.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule), obj.GetType());
        }
        float dampen = obj.dampen;
        // Floats are written only when they differ from 0f. Because -0f == 0f, a negative zero is
        // dropped too, while NaN compares unequal to everything and is written. Example: dampen =
        // 0.5 with every other member at its default produces just the field-1 header and four
        // bytes of float.
        if (dampen != 0f)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(dampen, dest);
        }
        bool enabled = obj.enabled;
        // Booleans are written only when true, as a varint. False produces no bytes, so on the
        // wire it looks the same as an absent field.
        if (enabled)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(enabled, dest);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limit = obj.limit;
        // Each curve is skipped entirely when null. A non-null curve is written with the same
        // option flags and key argument for all four curve fields.
        if (limit != null)
        {
            // WireType.String means length-delimited, the form used for nested objects. The header
            // goes first, and WriteNetObject then writes the curve's body under it.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            BclHelpers.WriteNetObject(limit, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float limitMultiplier = obj.limitMultiplier;
        if (limitMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitMultiplier, dest);
        }
        // limitX, limitY and limitZ (fields 5, 7 and 9) repeat the pattern of field 3. Each is
        // paired with its float multiplier on the next number.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limitX = obj.limitX;
        if (limitX != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            BclHelpers.WriteNetObject(limitX, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float limitXMultiplier = obj.limitXMultiplier;
        if (limitXMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitXMultiplier, dest);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limitY = obj.limitY;
        if (limitY != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            BclHelpers.WriteNetObject(limitY, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float limitYMultiplier = obj.limitYMultiplier;
        if (limitYMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitYMultiplier, dest);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve limitZ = obj.limitZ;
        if (limitZ != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            BclHelpers.WriteNetObject(limitZ, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float limitZMultiplier = obj.limitZMultiplier;
        if (limitZMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitZMultiplier, dest);
        }
        bool separateAxes = obj.separateAxes;
        // separateAxes follows the same true-only rule as enabled.
        if (separateAxes)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(separateAxes, dest);
        }
        uint space = obj.space;
        // space is the only unsigned integer member. It is skipped at 0 and otherwise written as a
        // varint, so a small value such as 1 takes a single byte after the header.
        if (space != 0u)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(space, dest);
        }
    }
}
