/*
 * Hand-written protobuf serialization code for persistent objects, as part of a ProtoBuf TypeModel
 * subclass. Each Write walks an object's fields in ascending field number and emits a header and
 * value only when the value differs from its type's default. Each Read loops over incoming headers
 * and dispatches on the field number, so fields may arrive in any order. Reads create their target
 * lazily and register it with the reader before filling it. Both directions recurse into other
 * Read and Write overloads of the class for nested values, so one type's writer and reader must
 * agree on field numbers and wire types.
 */
using System;
using ProtoBuf;
using Battlehub.RTSaveLoad.PersistentObjects;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a, or a new instance when a is null, from the current message. Fields absent from the
    /// data keep whatever a already held, or the constructor's defaults. Fields 1 to 3 are nested
    /// colour messages, 4 to 6 are reference-tracked gradients, and 7 is a varint mode.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient a, ProtoBuf.ProtoReader b) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a positive value is the field number of the next field.
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num) {
                case 1:
                    // The instance is created only when the first field arrives, and it is handed
                    // to NoteObject before any nested data is read so the reader's reference
                    // tracking knows about it.
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    // StartSubItem enters the length-prefixed nested message, and EndSubItem with
                    // the same token returns to the outer message; reading the colour between them
                    // is confined to that length.
                    var token1 = ProtoBuf.ProtoReader.StartSubItem(b);
                    UnityEngine.Color value1 = Read(a.color, b);
                    ProtoBuf.ProtoReader.EndSubItem(token1, b);
                    // UnityEngine.Color is a struct, so the Read overload returns a new value
                    // rather than changing a.color in place, and the result must be assigned back.
                    a.color = value1;
                    break;
                case 2:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    var token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                    UnityEngine.Color value2 = Read(a.colorMax, b);
                    ProtoBuf.ProtoReader.EndSubItem(token2, b);
                    a.colorMax = value2;
                    break;
                case 3:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    var token3 = ProtoBuf.ProtoReader.StartSubItem(b);
                    UnityEngine.Color value3 = Read(a.colorMin, b);
                    ProtoBuf.ProtoReader.EndSubItem(token3, b);
                    a.colorMin = value3;
                    break;
                case 4:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    // The current a.gradient is passed in so a repeated field can merge into the
                    // existing object. The key 261 and the AsReference and UseConstructor options
                    // match every net-object call in this file, so a shared gradient keeps its
                    // identity on load.
                    var obj4 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)ProtoBuf.BclHelpers.ReadNetObject(a.gradient, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // A null result leaves the gradient already on a untouched instead of clearing
                    // it.
                    if ((object)obj4 != null) a.gradient = obj4;
                    break;
                case 5:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    var obj5 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)ProtoBuf.BclHelpers.ReadNetObject(a.gradientMax, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if ((object)obj5 != null) a.gradientMax = obj5;
                    break;
                case 6:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    var obj6 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)ProtoBuf.BclHelpers.ReadNetObject(a.gradientMin, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if ((object)obj6 != null) a.gradientMin = obj6;
                    break;
                case 7:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    // Read as an unsigned varint, which matches a value written with
                    // WireType.Variant and WriteUInt32.
                    uint value7 = b.ReadUInt32();
                    a.mode = value7;
                    break;
                default:
                    // Unknown field numbers are skipped according to their wire type. Data that
                    // carries extra fields still loads, and those fields are dropped.
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
                    b.SkipField();
                    break;
            }
        // An empty message never enters the switch, so this line makes sure a default instance is
        // returned rather than null.
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient(), b);
        return a;
    }
    /// <summary>
    /// The runtime type must be exactly PersistentMinMaxCurve; a derived type would throw here
    /// rather than have its extra members silently lost. Fields 1 to 8 written here match the cases
    /// of the Read overload for the same type.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), a.GetType());
        float value1 = a.constant;
        // Zero is the default and is not written. -0f compares equal to 0F, so negative zero is
        // omitted and reads back as the default, while NaN compares unequal and is written. For a
        // constant of 0.5 the header is (1<<3)|5 = 13, followed by four bytes.
        if (value1 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value1, b);
        }
        float value2 = a.constantMax;
        if (value2 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value2, b);
        }
        float value3 = a.constantMin;
        if (value3 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value3, b);
        }
        var obj4 = a.curve;
        if (obj4 != null) {
            // WireType.String marks a length-delimited field. StartSubItem reserves room for the
            // length, and EndSubItem fills it in once the nested curve has been written.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            var token4 = ProtoBuf.ProtoWriter.StartSubItem(obj4, b);
            // The cast to PersistentData picks the base-type Write overload, which serializes the
            // curve as a nested message.
            Write((Battlehub.RTSaveLoad.PersistentData)obj4, b);
            ProtoBuf.ProtoWriter.EndSubItem(token4, b);
        }
        var obj5 = a.curveMax;
        if (obj5 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            var token5 = ProtoBuf.ProtoWriter.StartSubItem(obj5, b);
            Write((Battlehub.RTSaveLoad.PersistentData)obj5, b);
            ProtoBuf.ProtoWriter.EndSubItem(token5, b);
        }
        var obj6 = a.curveMin;
        if (obj6 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            var token6 = ProtoBuf.ProtoWriter.StartSubItem(obj6, b);
            Write((Battlehub.RTSaveLoad.PersistentData)obj6, b);
            ProtoBuf.ProtoWriter.EndSubItem(token6, b);
        }
        float value7 = a.curveMultiplier;
        if (value7 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value7, b);
        }
        uint value8 = a.mode;
        // The mode is skipped when it is 0. A mode of 2 is written as header (8<<3)|0 = 64
        // followed by the single byte 2.
        if (value8 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(value8, b);
        }
    }
    /// <summary>
    /// Mirrors the Write overload above, field for field. Scalars overwrite their member each time
    /// they appear, so with a duplicate field the last value wins.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num) {
                case 1:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    float value1 = b.ReadSingle();
                    a.constant = value1;
                    break;
                case 2:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    float value2 = b.ReadSingle();
                    a.constantMax = value2;
                    break;
                case 3:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    float value3 = b.ReadSingle();
                    a.constantMin = value3;
                    break;
                case 4:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    var token4 = ProtoBuf.ProtoReader.StartSubItem(b);
                    // The current curve is passed to the base-type Read so nested data can merge
                    // into it. The cast throws InvalidCastException if that Read returns an object
                    // that is not a PersistentAnimationCurve.
                    var obj4 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)Read((Battlehub.RTSaveLoad.PersistentData)a.curve, b);
                    ProtoBuf.ProtoReader.EndSubItem(token4, b);
                    // A null result keeps the existing curve rather than clearing it.
                    if ((object)obj4 != null) a.curve = obj4;
                    break;
                case 5:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    var token5 = ProtoBuf.ProtoReader.StartSubItem(b);
                    var obj5 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)Read((Battlehub.RTSaveLoad.PersistentData)a.curveMax, b);
                    ProtoBuf.ProtoReader.EndSubItem(token5, b);
                    if ((object)obj5 != null) a.curveMax = obj5;
                    break;
                case 6:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    var token6 = ProtoBuf.ProtoReader.StartSubItem(b);
                    var obj6 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)Read((Battlehub.RTSaveLoad.PersistentData)a.curveMin, b);
                    ProtoBuf.ProtoReader.EndSubItem(token6, b);
                    if ((object)obj6 != null) a.curveMin = obj6;
                    break;
                case 7:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    float value7 = b.ReadSingle();
                    // The multiplier is stored as read and is not combined with the curve here.
                    a.curveMultiplier = value7;
                    break;
                case 8:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    uint value8 = b.ReadUInt32();
                    a.mode = value8;
                    break;
                default:
                    if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
                    b.SkipField();
                    break;
            }
        // An empty message yields a default instance, so callers never get null back.
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject(a = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve(), b);
        return a;
    }
    /// <summary>
    /// Writes up to 37 fields in ascending order. Scalars go out as varint or Fixed32 values, and
    /// object-valued members go out through reference-tracked net objects instead of plain
    /// sub-items. Every field is optional, and a default value produces no bytes at all.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule a, ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule), a.GetType());
        long value1 = a.customSimulationSpace;
        if (value1 != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // A long is written as a plain varint, without zigzag encoding, so any negative value
            // takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt64(value1, b);
        }
        float value2 = a.duration;
        if (value2 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value2, b);
        }
        var obj3 = a.gravityModifier;
        if (obj3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            // With AsReference, an object already written earlier in the same stream is emitted as
            // a reference to that copy instead of being repeated. UseConstructor lets the reading
            // side build a new instance through its constructor.
            ProtoBuf.BclHelpers.WriteNetObject(obj3, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value4 = a.gravityModifierMultiplier;
        if (value4 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value4, b);
        }
        bool value5 = a.loop;
        // Booleans are written only when true; a false value is omitted and reads back as the
        // default.
        if (value5) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(value5, b);
        }
        int value6 = a.maxParticles;
        if (value6 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            // WriteInt32 with Variant sign-extends, so a negative maxParticles takes ten bytes,
            // while 1000 takes two.
            ProtoBuf.ProtoWriter.WriteInt32(value6, b);
        }
        bool value7 = a.playOnAwake;
        if (value7) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(value7, b);
        }
        bool value8 = a.prewarm;
        if (value8) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(value8, b);
        }
        float value9 = a.randomizeRotationDirection;
        if (value9 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value9, b);
        }
        uint value10 = a.scalingMode;
        if (value10 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            // Unsigned values use a plain varint; for example, 1 is written as the single byte 1
            // after the header.
            ProtoBuf.ProtoWriter.WriteUInt32(value10, b);
        }
        uint value11 = a.simulationSpace;
        if (value11 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(value11, b);
        }
        float value12 = a.simulationSpeed;
        if (value12 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value12, b);
        }
        var obj13 = a.startColor;
        if (obj13 != null) {
            // The header for field 13 is (13<<3)|2 = 106, which still fits in one byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj13, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        var obj14 = a.startDelay;
        if (obj14 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj14, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value15 = a.startDelayMultiplier;
        if (value15 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value15, b);
        }
        var obj16 = a.startLifetime;
        if (obj16 != null) {
            // From field 16 upward the header value is at least (16<<3)|2 = 130, above 127, so
            // each header takes two varint bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj16, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value17 = a.startLifetimeMultiplier;
        if (value17 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value17, b);
        }
        var obj18 = a.startRotation;
        if (obj18 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj18, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        bool value19 = a.startRotation3D;
        if (value19) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            // Like the other flags, startRotation3D appears in the data only when it is set.
            ProtoBuf.ProtoWriter.WriteBoolean(value19, b);
        }
        float value20 = a.startRotationMultiplier;
        if (value20 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value20, b);
        }
        var obj21 = a.startRotationX;
        if (obj21 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj21, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value22 = a.startRotationXMultiplier;
        if (value22 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value22, b);
        }
        var obj23 = a.startRotationY;
        if (obj23 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj23, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value24 = a.startRotationYMultiplier;
        if (value24 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value24, b);
        }
        var obj25 = a.startRotationZ;
        if (obj25 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj25, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value26 = a.startRotationZMultiplier;
        if (value26 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value26, b);
        }
        var obj27 = a.startSize;
        if (obj27 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, WireType.String, b);
            // Each size member is a separate net object. If two of them refer to the same
            // instance, the reference tracking writes it only once.
            ProtoBuf.BclHelpers.WriteNetObject(obj27, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        bool value28 = a.startSize3D;
        if (value28) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(value28, b);
        }
        float value29 = a.startSizeMultiplier;
        if (value29 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value29, b);
        }
        var obj30 = a.startSizeX;
        if (obj30 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj30, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value31 = a.startSizeXMultiplier;
        if (value31 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value31, b);
        }
        var obj32 = a.startSizeY;
        if (obj32 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj32, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value33 = a.startSizeYMultiplier;
        if (value33 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value33, b);
        }
        var obj34 = a.startSizeZ;
        if (obj34 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj34, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value35 = a.startSizeZMultiplier;
        if (value35 != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value35, b);
        }
        var obj36 = a.startSpeed;
        if (obj36 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, WireType.String, b);
            ProtoBuf.BclHelpers.WriteNetObject(obj36, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float value37 = a.startSpeedMultiplier;
        if (value37 != 0F) {
            // The final field's header is (37<<3)|5 = 301, two bytes, followed by the four-byte
            // float.
            ProtoBuf.ProtoWriter.WriteFieldHeader(37, WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value37, b);
        }
    }
}
