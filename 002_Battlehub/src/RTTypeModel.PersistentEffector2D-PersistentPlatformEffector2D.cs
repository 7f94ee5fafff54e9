/*
 * Converts 2D effector save objects to and from the protobuf wire format by hand, with one static
 * method per type inside the partial type model. The base Read walks a message field by field and
 * fills the shared colliderMask and useColliderMask members. When it meets one of the field
 * numbers 1101 to 1105, it swaps the instance for the matching subtype, keeping the values read so
 * far, and hands the nested message to that subtype's Read overload. Each Write checks the exact
 * runtime type, then writes only the members whose value is non-zero or true. Each Read loops
 * until the reader reports no more fields and builds an instance on demand, so an empty message
 * still yields an object.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Reads a base effector message into obj, or into a new instance when obj is null, and may
    /// return an object of a derived type instead of the one passed in, so callers must use the
    /// return value. Field numbers 1 and 2 are the base members; 1101 to 1105 each mark a nested
    /// message that holds one subtype's own fields.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader gives the next field number and returns 0 once the current message or
        // sub-item is used up, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    // The instance is created lazily at the first field that arrives, and
                    // NoteObject registers it with the reader before any value is stored into it.
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    // colliderMask comes in as a varint-encoded Int32.
                    int colliderMask = reader.ReadInt32();
                    obj.colliderMask = colliderMask;
                    break;
                case 2:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    // The boolean is a varint in which any non-zero value reads as true.
                    bool useColliderMask = reader.ReadBoolean();
                    obj.useColliderMask = useColliderMask;
                    break;
                // Field 1101 carries the PersistentAreaEffector2D part. Example: for a stream with
                // field 1 = 5 followed by field 1101, case 1 first builds a plain
                // PersistentEffector2D holding colliderMask 5. Here that object is not the area
                // subtype, so a new PersistentAreaEffector2D is made, Merge carries colliderMask 5
                // into it, and the subtype instance replaces obj.
                case 1101:
                    // When obj is still null the test fails, no instance is made here, and the
                    // cast passes null on to the subtype overload. When obj already is the area
                    // subtype, it is used as it is and nothing is copied.
                    if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D)) { var child_2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D(); ProtoReader.NoteObject(child_2, reader); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)ProtoReader.Merge(reader, obj, child_2); } var __typedBinding_2 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D)obj;
                    // StartSubItem opens the length-delimited nested message, so the subtype Read
                    // below stops at its end instead of running into the rest of the outer
                    // message.
                    var token_376 = ProtoReader.StartSubItem(reader);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D subObj_376 = Read(__typedBinding_2, reader);
                    // EndSubItem closes the nested message with the token from StartSubItem and
                    // returns the reader to the outer message; the two calls must stay paired
                    // around the nested Read.
                    ProtoReader.EndSubItem(token_376, reader);
                    // From here obj is the subtype instance, so base fields that follow the nested
                    // message, such as a later field 2, land on that same object.
                    obj = subObj_376;
                    break;
                // Fields 1102 to 1105 repeat the 1101 pattern for the platform, buoyancy, point
                // and surface subtypes in that order, each with its own Read overload.
                case 1102:
                    if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D)) { var child_3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D(); ProtoReader.NoteObject(child_3, reader); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)ProtoReader.Merge(reader, obj, child_3); } var __typedBinding_3 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D)obj;
                    var token_388 = ProtoReader.StartSubItem(reader);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D subObj_388 = Read(__typedBinding_3, reader);
                    ProtoReader.EndSubItem(token_388, reader);
                    obj = subObj_388;
                    break;
                case 1103:
                    if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D)) { var child_4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(child_4, reader); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)ProtoReader.Merge(reader, obj, child_4); } var __typedBinding_4 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D)obj;
                    var token_400 = ProtoReader.StartSubItem(reader);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D subObj_400 = Read(__typedBinding_4, reader);
                    ProtoReader.EndSubItem(token_400, reader);
                    obj = subObj_400;
                    break;
                case 1104:
                    if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D)) { var child_5 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(child_5, reader); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)ProtoReader.Merge(reader, obj, child_5); } var __typedBinding_5 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D)obj;
                    var token_412 = ProtoReader.StartSubItem(reader);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D subObj_412 = Read(__typedBinding_5, reader);
                    ProtoReader.EndSubItem(token_412, reader);
                    obj = subObj_412;
                    break;
                case 1105:
                    if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D)) { var child_6 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(child_6, reader); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)ProtoReader.Merge(reader, obj, child_6); } var __typedBinding_6 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D)obj;
                    var token_424 = ProtoReader.StartSubItem(reader);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D subObj_424 = Read(__typedBinding_6, reader);
                    ProtoReader.EndSubItem(token_424, reader);
                    obj = subObj_424;
                    break;
                // Unknown field numbers are skipped by their wire type rather than rejected, but
                // they still cause an instance to be created.
                default:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        // Reached when the message held no fields at all, so an empty message yields a base
        // instance rather than null.
        if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes only the surface subtype's own six members, in field-number order; the base
    /// colliderMask and useColliderMask are not written by this method.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact type check: an instance of any class derived from PersistentSurfaceEffector2D
        // makes ThrowUnexpectedSubtype throw, because this writer knows only these members.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D), obj.GetType());
        // Zero floats are left out. 0f and -0f both compare equal to 0f and write nothing, while
        // NaN compares unequal and is written. A field that is left out leaves the reading
        // instance's member untouched.
        if (obj.forceScale != 0f)
        {
            // Floats go out as Fixed32, four raw bytes, matching the ReadSingle calls in the Read
            // overload.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.forceScale, writer);
        }
        if (obj.speed != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.speed, writer);
        }
        if (obj.speedVariation != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.speedVariation, writer);
        }
        // Booleans are written only when true, as a Variant, so false never appears on the wire.
        if (obj.useBounce)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.useBounce, writer);
        }
        if (obj.useContactForce)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.useContactForce, writer);
        }
        if (obj.useFriction)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.useFriction, writer);
        }
    }

    /// <summary>
    /// Fills a surface-effector instance from the fields of a nested message; the base Read reaches
    /// it through field 1105. The numbers must match the Write above: 1 forceScale, 2 speed, 3
    /// speedVariation, 4 useBounce, 5 useContactForce, 6 useFriction.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Each case repeats the null check because any field may come first. If a field number
        // repeats, the later value overwrites the earlier one.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float forceScale = reader.ReadSingle();
                    obj.forceScale = forceScale;
                    break;
                case 2:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float speed = reader.ReadSingle();
                    obj.speed = speed;
                    break;
                case 3:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float speedVariation = reader.ReadSingle();
                    obj.speedVariation = speedVariation;
                    break;
                case 4:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    bool useBounce = reader.ReadBoolean();
                    obj.useBounce = useBounce;
                    break;
                case 5:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    bool useContactForce = reader.ReadBoolean();
                    obj.useContactForce = useContactForce;
                    break;
                case 6:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    bool useFriction = reader.ReadBoolean();
                    obj.useFriction = useFriction;
                    break;
                // Unrecognised field numbers are skipped, so a message with extra fields still
                // loads its known members.
                default:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        // An empty nested message gives a new instance with none of its members set by this
        // method.
        if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the point subtype's eight members: the three uint members go out as varints and the
    /// five floats as Fixed32.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D), obj.GetType());
        if (obj.angularDrag != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.angularDrag, writer);
        }
        if (obj.distanceScale != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.distanceScale, writer);
        }
        if (obj.drag != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.drag, writer);
        }
        if (obj.forceMagnitude != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.forceMagnitude, writer);
        }
        // Unsigned members are skipped at 0u. For example, forceMode 2 writes header byte 0x28,
        // which is field 5 shifted left by 3 with wire type 0, followed by the single byte 0x02.
        if (obj.forceMode != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.forceMode, writer);
        }
        if (obj.forceSource != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.forceSource, writer);
        }
        if (obj.forceTarget != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.forceTarget, writer);
        }
        if (obj.forceVariation != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.forceVariation, writer);
        }
    }

    /// <summary>
    /// Mirrors the point Write: field numbers 1 to 8 map to the same members. The reader call for
    /// each field, ReadSingle or ReadUInt32, must match the wire type written for that field.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float angularDrag = reader.ReadSingle();
                    obj.angularDrag = angularDrag;
                    break;
                case 2:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float distanceScale = reader.ReadSingle();
                    obj.distanceScale = distanceScale;
                    break;
                case 3:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float drag = reader.ReadSingle();
                    obj.drag = drag;
                    break;
                case 4:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float forceMagnitude = reader.ReadSingle();
                    obj.forceMagnitude = forceMagnitude;
                    break;
                case 5:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    // ReadUInt32 decodes the varint written by WriteUInt32; values up to 127 take
                    // one byte.
                    uint forceMode = reader.ReadUInt32();
                    obj.forceMode = forceMode;
                    break;
                case 6:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    uint forceSource = reader.ReadUInt32();
                    obj.forceSource = forceSource;
                    break;
                case 7:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    uint forceTarget = reader.ReadUInt32();
                    obj.forceTarget = forceTarget;
                    break;
                case 8:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float forceVariation = reader.ReadSingle();
                    obj.forceVariation = forceVariation;
                    break;
                default:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the buoyancy subtype's seven float members, all as Fixed32, so each present field
    /// costs one header byte plus four data bytes. For example, a density of 1 with every other
    /// member at zero produces five bytes in total.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D), obj.GetType());
        if (obj.angularDrag != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.angularDrag, writer);
        }
        if (obj.density != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.density, writer);
        }
        if (obj.flowAngle != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.flowAngle, writer);
        }
        if (obj.flowMagnitude != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.flowMagnitude, writer);
        }
        if (obj.flowVariation != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.flowVariation, writer);
        }
        if (obj.linearDrag != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.linearDrag, writer);
        }
        if (obj.surfaceLevel != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.surfaceLevel, writer);
        }
    }

    /// <summary>
    /// Reads the buoyancy fields back by the same numbers that Write uses; changing a number on one
    /// side only would route values into the wrong member.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float angularDrag = reader.ReadSingle();
                    obj.angularDrag = angularDrag;
                    break;
                case 2:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float density = reader.ReadSingle();
                    obj.density = density;
                    break;
                case 3:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float flowAngle = reader.ReadSingle();
                    obj.flowAngle = flowAngle;
                    break;
                case 4:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float flowMagnitude = reader.ReadSingle();
                    obj.flowMagnitude = flowMagnitude;
                    break;
                case 5:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float flowVariation = reader.ReadSingle();
                    obj.flowVariation = flowVariation;
                    break;
                case 6:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float linearDrag = reader.ReadSingle();
                    obj.linearDrag = linearDrag;
                    break;
                case 7:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    float surfaceLevel = reader.ReadSingle();
                    obj.surfaceLevel = surfaceLevel;
                    break;
                default:
                    if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the platform subtype's members: three floats as Fixed32 in fields 1 to 3 and four
    /// flags as Variant in fields 4 to 7. The base Read reaches this subtype through field 1102, so
    /// these numbers are what the platform Read must decode.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D obj, ProtoBuf.ProtoWriter writer)
    {
        // As in the other writers, a class derived from PersistentPlatformEffector2D is refused
        // here rather than written with only these members.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D), obj.GetType());
        if (obj.rotationalOffset != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.rotationalOffset, writer);
        }
        if (obj.sideArc != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.sideArc, writer);
        }
        if (obj.surfaceArc != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(obj.surfaceArc, writer);
        }
        // For example, with useOneWay true and every other member zero or false, the whole output
        // is header byte 0x20, which is field 4 shifted left by 3 with wire type 0, followed by
        // 0x01.
        if (obj.useOneWay)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.useOneWay, writer);
        }
        if (obj.useOneWayGrouping)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.useOneWayGrouping, writer);
        }
        if (obj.useSideBounce)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.useSideBounce, writer);
        }
        // The order of these checks fixes the order of fields on the wire, but the reading loops
        // dispatch by field number and do not depend on that order.
        if (obj.useSideFriction)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.useSideFriction, writer);
        }
    }
}
