/*
 * Serializes persistent Unity component data with protobuf-net, using one Write and one Read
 * overload per type. Each Write first rejects any subclass, then emits fields in ascending
 * field-number order. Plain values are written only when they differ from their default. Color,
 * Rect and Vector3 values are always written as nested sub-items through other RTTypeModel
 * overloads. Each Read loops over field headers until the current message ends, creates the target
 * object the first time it is needed, dispatches on the field number and skips unknown numbers.
 * The field numbers and value types in a Write must match those in the Read for the same type, or
 * saved data will load into the wrong members.
 */
using System;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf.Meta;
using UnityEngine;

/// <summary>
/// <para>Contains saver for one or more types.</para></summary>
public sealed partial class RTTypeModel : TypeModel
{
#region Accessories
    /// <summary>
    /// Reads a skybox message into a, or into a new instance when a is null. Only field 1 is known,
    /// read as an int64 into material; any other field number is skipped.
    /// </summary>
    private static PersistentSkybox Read(PersistentSkybox a, global::ProtoBuf.ProtoReader b)
    {
        // Holds the field number of the current header; zero or less means the current message or
        // sub-item has no more fields.
        int num;
        // Each pass consumes one header plus its value, so every case must read or skip exactly
        // that value before continuing.
        for (; (num = b.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
            case 1:
            {
                // Creates the object lazily and registers it with the reader through NoteObject
                // before any member is assigned; the same guard is repeated in every case so any
                // first field can trigger creation.
                if(a == null) { a = new PersistentSkybox(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadInt64();
                a.material = x;
                continue;
            }
            default:
            {
                // Unknown field numbers are skipped instead of failing, so data carrying extra
                // fields still loads; the object is still created first.
                if(a == null) { a = new PersistentSkybox(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                b.SkipField();
                continue;
            }
            }
        }
        // For an empty message the loop never runs, so this line ensures a new instance is
        // returned instead of null; a non-null a passed in is returned as it came.
        if(a == null) { a = new PersistentSkybox(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Writes projector fields 1 to 8, and Read(PersistentProjector, ...) maps the same numbers
    /// back to the same members.
    /// </summary>
    private static void Write(PersistentProjector a, global::ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted, so a subclass instance throws instead of being saved
        // without its extra members.
        if (a.GetType() != typeof(PersistentProjector))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentProjector), a.GetType());
        float x1 = a.aspectRatio;
        // Zero is omitted, and the reader then leaves the member unset, which is 0 on a new
        // object. For example, aspectRatio 0f writes nothing, while 1.5f writes header 1 with
        // Fixed32 followed by four bytes. Because -0f == 0f in C#, negative zero is also omitted.
        if(x1 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x1, b);
        }
        float x2 = a.farClipPlane;
        if(x2 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x2, b);
        }
        float x3 = a.fieldOfView;
        if(x3 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x3, b);
        }
        int x4 = a.ignoreLayers;
        if(x4 != default(int))
        {
            // Integers use the varint wire type, so small values such as a layer mask of 5 take a
            // single byte after the header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(x4, b);
        }
        long x5 = a.material;
        if(x5 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt64(x5, b);
        }
        float x6 = a.nearClipPlane;
        if(x6 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x6, b);
        }
        bool x7 = a.orthographic;
        // Booleans are written only when true, because false is what a reader leaves in a new
        // object.
        if(x7)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x7, b);
        }
        float x8 = a.orthographicSize;
        if(x8 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x8, b);
        }
    }

    /// <summary>
    /// Mirrors Write(PersistentProjector, ...): cases 1 to 8 read the same value types in the same
    /// member order, and any other number is skipped.
    /// </summary>
    private static PersistentProjector Read(PersistentProjector a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        for (; (num = b.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
            case 1:
            {
                // Field 1 holds a Fixed32 float, matching WriteSingle in the writer.
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadSingle();
                a.aspectRatio = x;
                continue;
            }
            case 2:
            {
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadSingle();
                a.farClipPlane = x;
                continue;
            }
            case 3:
            {
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadSingle();
                a.fieldOfView = x;
                continue;
            }
            case 4:
            {
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                // Field 4 is read as int32, matching the WriteInt32 used for ignoreLayers.
                var x = b.ReadInt32();
                a.ignoreLayers = x;
                continue;
            }
            case 5:
            {
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                // Field 5 is an int64 material value, written with WriteInt64 on the other side.
                var x = b.ReadInt64();
                a.material = x;
                continue;
            }
            case 6:
            {
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadSingle();
                a.nearClipPlane = x;
                continue;
            }
            case 7:
            {
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                // Field 7 arrives only when orthographic was true, so a missing field leaves the
                // member at its current value.
                var x = b.ReadBoolean();
                a.orthographic = x;
                continue;
            }
            case 8:
            {
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadSingle();
                a.orthographicSize = x;
                continue;
            }
            default:
            {
                // Skipping keeps the stream position correct for fields this reader does not know.
                if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                b.SkipField();
                continue;
            }
            }
        }
        // A projector message with no fields still yields a new instance.
        if(a == null) { a = new PersistentProjector(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Writes lens flare fields 1 to 4, where field 2 is a nested Color.
    /// </summary>
    private static void Write(PersistentLensFlare a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PersistentLensFlare))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentLensFlare), a.GetType());
        float x1 = a.brightness;
        if(x1 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x1, b);
        }
        // The color is written on every call, even when it is all zeros, unlike the scalar fields
        // around it.
        Color x2 = a.color;
        // The String wire type marks a length-delimited value, which is how the nested Color
        // message is framed.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        // StartSubItem returns a token that EndSubItem needs in order to complete the length
        // prefix. The three calls must stay in this order, with the nested Write between them.
        var t2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
        RTTypeModel.Write(x2, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t2, b);
        float x3 = a.fadeSpeed;
        if(x3 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x3, b);
        }
        long x4 = a.flare;
        if(x4 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt64(x4, b);
        }
    }

    /// <summary>
    /// Reads lens flare fields 1 to 4. Field 2 is parsed as a nested message, and the other fields
    /// are scalars.
    /// </summary>
    private static PersistentLensFlare Read(PersistentLensFlare a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        for (; (num = b.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
            case 1:
            {
                if(a == null) { a = new PersistentLensFlare(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadSingle();
                a.brightness = x;
                continue;
            }
            case 2:
            {
                if(a == null) { a = new PersistentLensFlare(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                // The current color is passed as the starting value to the nested Read, and the
                // result is assigned back to the member.
                var x0 = a.color;
                // StartSubItem limits reading to the sub-item, so the nested Read's header loop
                // stops at its end. EndSubItem then returns to the outer message.
                var t1 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                var x1 = RTTypeModel.Read(x0, b);
                global::ProtoBuf.ProtoReader.EndSubItem(t1, b);
                var x = x1;
                a.color = x;
                continue;
            }
            case 3:
            {
                if(a == null) { a = new PersistentLensFlare(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                var x = b.ReadSingle();
                a.fadeSpeed = x;
                continue;
            }
            case 4:
            {
                if(a == null) { a = new PersistentLensFlare(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                // Field 4 holds the int64 flare value.
                var x = b.ReadInt64();
                a.flare = x;
                continue;
            }
            default:
            {
                if(a == null) { a = new PersistentLensFlare(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                b.SkipField();
                continue;
            }
            }
        }
        if(a == null) { a = new PersistentLensFlare(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Has no members to emit, so a flare layer serializes as an empty message after the exact-type
    /// check.
    /// </summary>
    private static void Write(PersistentFlareLayer a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PersistentFlareLayer))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentFlareLayer), a.GetType());
    }

    /// <summary>
    /// Has no known fields, so every field is skipped. The result is always a new or unchanged
    /// instance.
    /// </summary>
    private static PersistentFlareLayer Read(PersistentFlareLayer a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        for (; (num = b.ReadFieldHeader()) > 0; )
        {
            switch (num)
            {
            default:
            {
                if(a == null) { a = new PersistentFlareLayer(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                b.SkipField();
                continue;
            }
            }
        }
        if(a == null) { a = new PersistentFlareLayer(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Writes camera fields 1 to 32 in ascending order. The local variable suffixes drift from the
    /// field numbers after the layerCullDistances array, so always go by the number passed to
    /// WriteFieldHeader.
    /// </summary>
    private static void Write(PersistentCamera a, global::ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(PersistentCamera))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentCamera), a.GetType());
        bool x1 = a.allowHDR;
        if(x1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x1, b);
        }
        bool x2 = a.allowMSAA;
        if(x2)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x2, b);
        }
        // backgroundColor is always written as sub-item field 3, whatever its value.
        Color x3 = a.backgroundColor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
        var t3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
        RTTypeModel.Write(x3, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t3, b);
        // Unsigned values such as cameraType are written as varints only when nonzero.
        uint x4 = a.cameraType;
        if(x4 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x4, b);
        }
        uint x5 = a.clearFlags;
        if(x5 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x5, b);
        }
        bool x6 = a.clearStencilAfterLightingPass;
        if(x6)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x6, b);
        }
        // A cullingMask of 0 is omitted, so a reader sees the same zero only if its target member
        // starts at 0.
        int x7 = a.cullingMask;
        if(x7 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(x7, b);
        }
        float x8 = a.depth;
        if(x8 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x8, b);
        }
        uint x9 = a.depthTextureMode;
        if(x9 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x9, b);
        }
        int x10 = a.eventMask;
        if(x10 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(x10, b);
        }
        float x11 = a.farClipPlane;
        if(x11 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x11, b);
        }
        float x12 = a.fieldOfView;
        if(x12 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x12, b);
        }
        bool x13 = a.forceIntoRenderTexture;
        if(x13)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x13, b);
        }
        // A null array writes nothing, and so does an empty one. Each element gets its own field
        // 14 header, so the array is not packed. For example, {10f, 20f} produces two 14/Fixed32
        // headers, each followed by four bytes.
        var x14 = a.layerCullDistances;
        if (x14 != null)
        {
            foreach(var i15 in x14)
            {
                // Zero elements are written as well, because elements skip the default check that
                // scalar fields use.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, b);
                global::ProtoBuf.ProtoWriter.WriteSingle(i15, b);
            }
        }
        // From here on the field number is one less than the local suffix, so x16 is written as
        // field 15.
        bool x16 = a.layerCullSpherical;
        if(x16)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x16, b);
        }
        float x17 = a.nearClipPlane;
        if(x17 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x17, b);
        }
        uint x18 = a.opaqueSortMode;
        if(x18 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x18, b);
        }
        bool x19 = a.orthographic;
        if(x19)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x19, b);
        }
        float x20 = a.orthographicSize;
        if(x20 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x20, b);
        }
        // pixelRect and rect are always written as nested sub-items 20 and 21, using the same
        // start and end token pattern as the Color field.
        Rect x21 = a.pixelRect;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, b);
        var t22 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
        RTTypeModel.Write(x21, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t22, b);
        Rect x23 = a.rect;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, b);
        var t24 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
        RTTypeModel.Write(x23, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t24, b);
        // renderingPath goes into field 22 and is omitted when zero.
        uint x25 = a.renderingPath;
        if(x25 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x25, b);
        }
        float x26 = a.stereoConvergence;
        if(x26 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x26, b);
        }
        bool x27 = a.stereoMirrorMode;
        if(x27)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x27, b);
        }
        float x28 = a.stereoSeparation;
        if(x28 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, b);
            global::ProtoBuf.ProtoWriter.WriteSingle(x28, b);
        }
        uint x29 = a.stereoTargetEye;
        if(x29 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x29, b);
        }
        int x30 = a.targetDisplay;
        if(x30 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(x30, b);
        }
        // targetTexture is an int64 and is omitted when it is 0.
        long x31 = a.targetTexture;
        if(x31 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt64(x31, b);
        }
        // transparencySortAxis is always written as nested sub-item 29, even when it is a zero
        // vector.
        Vector3 x32 = a.transparencySortAxis;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, b);
        var t33 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
        RTTypeModel.Write(x32, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t33, b);
        uint x34 = a.transparencySortMode;
        if(x34 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteUInt32(x34, b);
        }
        // Field 31 appears only when the flag is true.
        bool x35 = a.useJitteredProjectionMatrixForTransparentRendering;
        if(x35)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x35, b);
        }
        // useOcclusionCulling is the last field, number 32, and it is written only when true.
        bool x36 = a.useOcclusionCulling;
        if(x36)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(x36, b);
        }
    }
#endregion
}
