/*
 * Converts particle-noise settings and min/max gradient settings to and from the protobuf wire
 * format, using the protobuf-net ProtoWriter and ProtoReader. The noise-module Write emits each
 * property under a fixed field number, from 1 to 27, and skips values that are false, zero or
 * null. The noise-module Read walks the field headers in whatever order they arrive and assigns
 * each one by the same numbers. Curve and gradient members go through BclHelpers net objects with
 * reference tracking, so a shared instance is written once and comes back shared. The field
 * numbers, wire types and net-object options in Write and Read must stay in step, or saved data
 * will load into the wrong members.
 */
using System;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes the module as the body of a protobuf message. It walks the properties in field-number
    /// order and writes a header plus value only when the value differs from its default. An
    /// all-default module therefore produces an empty body, and Read turns that back into a freshly
    /// constructed instance.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule a, ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass instance throws instead of being written,
        // because its extra members would otherwise be dropped without notice.
        if ((object)((object)a).GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule), ((object)a).GetType());
        // A bool is written only when true. A false value costs no bytes, so on load the property
        // keeps whatever the target instance already holds.
        bool c = a.damping;
        if (c)
        {
            // Variant is the wire type for bools, ints and uints here. Read must use the matching
            // ReadBoolean, ReadInt32 or ReadUInt32 for the same field number.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(c, b);
        }
        bool d = a.enabled;
        if (d)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(d, b);
        }
        // Widening to double does not change the test. For example, 0.5f is written as header 3
        // with the Fixed32 wire type and then four bytes. Both 0f and -0f compare equal to 0.0 and
        // are skipped, so a stored -0 is not preserved. NaN compares unequal to everything and is
        // written.
        float e = a.frequency;
        if ((double)e != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(e, b);
        }
        // Zero is skipped. A negative count is still written, and as a Variant a negative int32
        // takes ten bytes on the wire.
        int f = a.octaveCount;
        if (f != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(f, b);
        }
        float g = a.octaveMultiplier;
        if ((double)g != 0.0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(g, b);
        }
        float h = a.octaveScale;
        if ((double)h != 0.0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(h, b);
        }
        // An unsigned value is written whenever it is nonzero. Read uses ReadUInt32, so the full
        // unsigned range round-trips.
        uint i = a.quality;
        if (i != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteUInt32(i, b);
        }
        // A curve is written as a length-delimited net object. AsReference makes a curve instance
        // that appears again later in the same stream be written as a reference to the first copy.
        // UseConstructor lets the reader build a new curve through its constructor. The 261
        // argument and the option flags must equal those passed to ReadNetObject for the same
        // field.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve j = a.remap;
        if (j != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            // The same curve object may be assigned to several properties, for example remap and
            // remapX. Reference tracking writes its contents only once and reloads both properties
            // pointing at one instance.
            BclHelpers.WriteNetObject(j, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        bool k = a.remapEnabled;
        if (k)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteBoolean(k, b);
        }
        float l = a.remapMultiplier;
        if ((double)l != 0.0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(l, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve m = a.remapX;
        if (m != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, b);
            BclHelpers.WriteNetObject(m, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float n = a.remapXMultiplier;
        if ((double)n != 0.0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(n, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve o = a.remapY;
        if (o != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, b);
            BclHelpers.WriteNetObject(o, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float p = a.remapYMultiplier;
        if ((double)p != 0.0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(p, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve q = a.remapZ;
        if (q != null)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, b);
            BclHelpers.WriteNetObject(q, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float r = a.remapZMultiplier;
        if ((double)r != 0.0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(r, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve s = a.scrollSpeed;
        if (s != null)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, b);
            BclHelpers.WriteNetObject(s, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float t = a.scrollSpeedMultiplier;
        if ((double)t != 0.0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(t, b);
        }
        // The separate-axes flag and the per-axis curves are written independently. All of the X,
        // Y and Z fields are saved regardless of the flag's value.
        bool u = a.separateAxes;
        if (u)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            ProtoWriter.WriteBoolean(u, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve v = a.strength;
        if (v != null)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, b);
            BclHelpers.WriteNetObject(v, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float w = a.strengthMultiplier;
        if ((double)w != 0.0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(w, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve x = a.strengthX;
        if (x != null)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.String, b);
            BclHelpers.WriteNetObject(x, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float y = a.strengthXMultiplier;
        if ((double)y != 0.0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(y, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve z = a.strengthY;
        if (z != null)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.String, b);
            BclHelpers.WriteNetObject(z, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float aa = a.strengthYMultiplier;
        if ((double)aa != 0.0)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(aa, b);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve ab = a.strengthZ;
        if (ab != null)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.String, b);
            BclHelpers.WriteNetObject(ab, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float ac = a.strengthZMultiplier;
        // Returning early here is correct only because field 27 is the last one. A property added
        // after it must not sit behind this return, or it would never be written whenever
        // strengthZMultiplier is zero.
        if ((double)ac == 0.0)
            return;
        ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, b);
        ProtoWriter.WriteSingle(ac, b);
    }

    /// <summary>
    /// Reads one module message and returns either the passed instance, updated, or a new one. It
    /// loops until ReadFieldHeader reports no more fields in the current message or sub-item.
    /// Fields absent from the data leave the target's existing values untouched, so passing a
    /// populated instance merges the stream into it.
    /// </summary>
    private static PersistentNoiseModule Read(
      PersistentNoiseModule a,
      ProtoReader b)
    {
        // ReadFieldHeader returns 0 at the end of the enclosing message, which ends the loop.
        // FieldNumber then holds the number just read for the switch.
        while (b.ReadFieldHeader() > 0)
        {
            switch (b.FieldNumber)
            {
                case 1:
                    // The instance is created only when the first field arrives if the caller
                    // passed null. NoteObject registers it with the reader at once, so that
                    // net-object references inside nested fields can resolve back to this module.
                    // This block is repeated in every case because any field number may come
                    // first.
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    // The last occurrence of a field wins. If field 1 appears twice, the second
                    // value overwrites the first.
                    a.damping = b.ReadBoolean();
                    continue;
                case 2:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.enabled = b.ReadBoolean();
                    continue;
                case 3:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.frequency = b.ReadSingle();
                    continue;
                case 4:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    // ReadInt32 must match the WriteInt32 used for field 4. Reading a ten-byte
                    // negative varint back as int32 restores the negative value.
                    a.octaveCount = b.ReadInt32();
                    continue;
                case 5:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.octaveMultiplier = b.ReadSingle();
                    continue;
                case 6:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.octaveScale = b.ReadSingle();
                    continue;
                case 7:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.quality = b.ReadUInt32();
                    continue;
                case 8:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    // The current curve is passed in, so the reader may fill it in place or
                    // resolve a reference to a curve seen earlier. A null result leaves a.remap as
                    // it was.
                    PersistentMinMaxCurve persistentMinMaxCurve1 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.remap, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // Assigning only non-null results keeps an existing curve when the stream
                    // yields nothing for this field. Both branches continue, so the outcome
                    // differs only in whether the property is replaced.
                    if (persistentMinMaxCurve1 != null)
                    {
                        a.remap = persistentMinMaxCurve1;
                        continue;
                    }
                    continue;
                case 9:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.remapEnabled = b.ReadBoolean();
                    continue;
                case 10:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.remapMultiplier = b.ReadSingle();
                    continue;
                case 11:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve2 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.remapX, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve2 != null)
                    {
                        a.remapX = persistentMinMaxCurve2;
                        continue;
                    }
                    continue;
                case 12:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.remapXMultiplier = b.ReadSingle();
                    continue;
                case 13:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve3 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.remapY, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve3 != null)
                    {
                        a.remapY = persistentMinMaxCurve3;
                        continue;
                    }
                    continue;
                case 14:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.remapYMultiplier = b.ReadSingle();
                    continue;
                case 15:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve4 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.remapZ, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve4 != null)
                    {
                        a.remapZ = persistentMinMaxCurve4;
                        continue;
                    }
                    continue;
                case 16:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.remapZMultiplier = b.ReadSingle();
                    continue;
                case 17:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve5 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.scrollSpeed, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve5 != null)
                    {
                        a.scrollSpeed = persistentMinMaxCurve5;
                        continue;
                    }
                    continue;
                case 18:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.scrollSpeedMultiplier = b.ReadSingle();
                    continue;
                case 19:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    // The flag is restored on its own. Per-axis curves read later, or earlier, are
                    // assigned whatever its value, matching how Write saves them.
                    a.separateAxes = b.ReadBoolean();
                    continue;
                case 20:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve6 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.strength, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve6 != null)
                    {
                        a.strength = persistentMinMaxCurve6;
                        continue;
                    }
                    continue;
                case 21:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.strengthMultiplier = b.ReadSingle();
                    continue;
                case 22:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve7 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.strengthX, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve7 != null)
                    {
                        a.strengthX = persistentMinMaxCurve7;
                        continue;
                    }
                    continue;
                case 23:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.strengthXMultiplier = b.ReadSingle();
                    continue;
                case 24:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve8 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.strengthY, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve8 != null)
                    {
                        a.strengthY = persistentMinMaxCurve8;
                        continue;
                    }
                    continue;
                case 25:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.strengthYMultiplier = b.ReadSingle();
                    continue;
                case 26:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    PersistentMinMaxCurve persistentMinMaxCurve9 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(a.strengthZ, b, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    if (persistentMinMaxCurve9 != null)
                    {
                        a.strengthZ = persistentMinMaxCurve9;
                        continue;
                    }
                    continue;
                case 27:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    a.strengthZMultiplier = b.ReadSingle();
                    continue;
                // Unknown field numbers are skipped, not rejected, so data holding fields this
                // code does not know still loads. The instance is created first so that even such
                // a message yields a registered object.
                default:
                    if (a == null)
                    {
                        PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
                        ProtoReader.NoteObject(persistentNoiseModule, b);
                        a = persistentNoiseModule;
                    }
                    // SkipField uses the wire type from the header to consume exactly the unknown
                    // value's bytes. This keeps the reader aligned for the next header.
                    b.SkipField();
                    continue;
            }
        }
        // An empty message, or a stream with only the end marker, still yields a new, registered
        // instance. Callers therefore never receive null from this method.
        if (a == null)
        {
            PersistentNoiseModule persistentNoiseModule = new PersistentNoiseModule();
            ProtoReader.NoteObject(persistentNoiseModule, b);
            a = persistentNoiseModule;
        }
        return a;
    }

    /// <summary>
    /// Writes a min/max gradient message. Unlike the noise module, the three colors are always
    /// emitted as length-delimited sub-messages, whatever their values. The gradients and the mode
    /// are written only when set.
    /// </summary>
    private static void Write(PersistentMinMaxGradient a, ProtoWriter b)
    {
        // An exact-type check, as in the module writer: a derived instance throws rather than
        // being written partially.
        if ((object)((object)a).GetType() != (object)typeof(PersistentMinMaxGradient))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentMinMaxGradient), ((object)a).GetType());
        // The color is written even when it holds its default value. Each color therefore always
        // occupies its field in the output.
        var color = a.color;
        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
        // StartSubItem opens a length-prefixed sub-message for field 1, and the nested Write
        // overload fills it. The matching EndSubItem must run with this same token before the next
        // field header, or the lengths and nesting break.
        SubItemToken token = ProtoWriter.StartSubItem(null, b);
        Write(color, b);
        ProtoWriter.EndSubItem(token, b);
        var colorMax = a.colorMax;
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        // The token variable is reused for each color. This works only because every sub-item is
        // closed before the next one opens.
        token = ProtoWriter.StartSubItem(null, b);
        Write(colorMax, b);
        ProtoWriter.EndSubItem(token, b);
        var colorMin = a.colorMin;
        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
        token = ProtoWriter.StartSubItem(null, b);
        Write(colorMin, b);
        ProtoWriter.EndSubItem(token, b);
        // Gradients use the same net-object options and 261 argument as the curves above. A
        // gradient shared among gradient, gradientMax and gradientMin is written once and the
        // others refer to it.
        PersistentGradient l = a.gradient;
        if (l != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            BclHelpers.WriteNetObject(l, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        PersistentGradient m = a.gradientMax;
        if (m != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            BclHelpers.WriteNetObject(m, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        PersistentGradient n = a.gradientMin;
        if (n != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            BclHelpers.WriteNetObject(n, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        // Mode is the last field, so returning on zero skips only this field. Any field added
        // after it would have to be written before this check.
        uint o = a.mode;
        if (o == 0U)
            return;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteUInt32(o, b);
    }
}
