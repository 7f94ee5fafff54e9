/*
 * Converts audio component snapshot objects to and from the protobuf wire format with
 * protobuf-net, using static Write and Read overloads that are selected by the object's static
 * type. Each Write first rejects any instance whose runtime type is not exactly the declared type.
 * It then emits only the fields whose value differs from the type default, so zero values never
 * reach the stream. Each Read loops over field headers until the reader reports 0. It creates and
 * registers the target with NoteObject on the first header, assigns known field numbers, skips
 * unknown ones, and still returns a fresh instance when the body is empty. The low-pass filter
 * pair nests its curve as a length-delimited sub-item, which the PersistentData overloads handle.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a reverb zone snapshot from the current message, or builds one. When obj is non-null,
    /// the decoded fields are merged into it and it is returned; otherwise an instance is created
    /// on the first header. Fields 1 to 8, 10 and 12 are floats read with ReadSingle. Fields 9, 11,
    /// 14, 15 and 16 are ints read with ReadInt32. Field 13, reverbPreset, is a uint read with
    /// ReadUInt32.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
        // of the enclosing sub-item, so the loop stops at that boundary. Fields may arrive in any
        // order. If a number repeats, the later value overwrites the earlier one because each case
        // simply assigns.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // Lazy creation: the instance is built only once a header is seen. NoteObject
                    // registers it with the reader before any field is assigned. The block is
                    // repeated in every case, including default, so whichever field comes first
                    // triggers it; dropping it from any case would dereference a null obj.
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // ReadSingle decodes a 32-bit float. With the Fixed32 wire type that is four
                    // little-endian IEEE 754 bytes; for example, 1.0f arrives as 00 00 80 3F.
                    float val11 = source.ReadSingle();
                    obj.HFReference = val11;
                    break;
                }
                case 2: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                        obj = tmp_1;
                    }
                    // Same pattern as field 1: create on demand if still null, then assign the
                    // decoded float to the member for this number.
                    float val12 = source.ReadSingle();
                    obj.LFReference = val12;
                    break;
                }
                case 3: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
                        obj = tmp_2;
                    }
                    float val13 = source.ReadSingle();
                    obj.decayHFRatio = val13;
                    break;
                }
                case 4: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_3, source);
                        obj = tmp_3;
                    }
                    float val14 = source.ReadSingle();
                    obj.decayTime = val14;
                    break;
                }
                case 5: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_4, source);
                        obj = tmp_4;
                    }
                    float val15 = source.ReadSingle();
                    obj.density = val15;
                    break;
                }
                case 6: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_5 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_5, source);
                        obj = tmp_5;
                    }
                    float val16 = source.ReadSingle();
                    obj.diffusion = val16;
                    break;
                }
                case 7: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_6 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_6, source);
                        obj = tmp_6;
                    }
                    float val17 = source.ReadSingle();
                    obj.maxDistance = val17;
                    break;
                }
                case 8: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_7 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_7, source);
                        obj = tmp_7;
                    }
                    float val18 = source.ReadSingle();
                    obj.minDistance = val18;
                    break;
                }
                case 9: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_8 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_8, source);
                        obj = tmp_8;
                    }
                    // Field 9 is an int, not a float. ReadInt32 decodes it according to the wire
                    // type carried in the header; for a varint payload, the bytes 0xAC 0x02 yield
                    // 300 (0x2C + 2 × 128).
                    int val19 = source.ReadInt32();
                    obj.reflections = val19;
                    break;
                }
                case 10: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_9 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_9, source);
                        obj = tmp_9;
                    }
                    float val20 = source.ReadSingle();
                    obj.reflectionsDelay = val20;
                    break;
                }
                case 11: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_10 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_10, source);
                        obj = tmp_10;
                    }
                    int val21 = source.ReadInt32();
                    // Field 11 is another integer member in the middle of otherwise float fields,
                    // so its case must keep ReadInt32 even if neighbouring cases are edited.
                    obj.reverb = val21;
                    break;
                }
                case 12: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_11 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_11, source);
                        obj = tmp_11;
                    }
                    float val22 = source.ReadSingle();
                    obj.reverbDelay = val22;
                    break;
                }
                case 13: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_12 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_12, source);
                        obj = tmp_12;
                    }
                    // reverbPreset is the only unsigned member of the zone. ReadUInt32 keeps
                    // values above int.MaxValue instead of turning them negative.
                    uint val23 = source.ReadUInt32();
                    obj.reverbPreset = val23;
                    break;
                }
                case 14: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_13 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_13, source);
                        obj = tmp_13;
                    }
                    // Fields 14 to 16 are integers in the zone. The reverb filter further down
                    // stores room, roomHF and roomLF as floats under numbers 13 to 15, so the two
                    // Read methods do not share a field map.
                    int val24 = source.ReadInt32();
                    obj.room = val24;
                    break;
                }
                case 15: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_14 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_14, source);
                        obj = tmp_14;
                    }
                    int val25 = source.ReadInt32();
                    obj.roomHF = val25;
                    break;
                }
                case 16: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_15 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_15, source);
                        obj = tmp_15;
                    }
                    int val26 = source.ReadInt32();
                    obj.roomLF = val26;
                    break;
                }
                // Any number other than 1 to 16 goes here. SkipField uses the wire type from the
                // header to step over exactly that field's payload, so a message with extra fields
                // still loads. The instance is still created first so that a body of only unknown
                // fields does not leave obj null.
                default: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_16 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
                        ProtoBuf.ProtoReader.NoteObject(tmp_16, source);
                        obj = tmp_16;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // Reached when no instance was passed in and the message had no fields at all, which is
        // what a Write that skips every default value produces. This guarantees a non-null result,
        // so an all-default component comes back as a default-constructed object.
        if (((object) obj) == null)  {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone tmp_17 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone();
            ProtoBuf.ProtoReader.NoteObject(tmp_17, source);
            obj = tmp_17;
        }
        return obj;
    }
    /// <summary>
    /// Writes the listener's only serialized member. Precondition: obj is non-null, because
    /// obj.GetType() is called before anything else.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener obj, ProtoBuf.ProtoWriter dest) {
        // Exact runtime type check: an instance of a derived type is rejected through
        // ThrowUnexpectedSubtype rather than being written with only this type's fields. Any
        // subtype dispatch has to happen before this overload is reached.
        if (((object)obj.GetType()) != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener), obj.GetType());
        uint val11 = obj.velocityUpdateMode;
        // A value of 0 is not written, and Read then leaves the member as the constructed instance
        // holds it. A round trip of 0 therefore depends on the constructor also leaving 0 there.
        if (val11 != default(uint))  {
            // The header encodes (field << 3) | wire type. For field 1 with Variant (0) that is
            // the single byte 0x08, followed by the varint value; for example, 5 is written as
            // 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
        }
    }
    /// <summary>
    /// Mirror of the listener Write above. Field 1 is velocityUpdateMode as a uint and every other
    /// number is skipped. Passing an existing obj merges into it instead of allocating.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Decoded with ReadUInt32 to match the Variant header and the WriteUInt32 on
                    // the write side.
                    uint val11 = source.ReadUInt32();
                    obj.velocityUpdateMode = val11;
                    break;
                }
                default: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener tmp_1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener();
                        ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                        obj = tmp_1;
                    }
                    // Unknown numbers are stepped over so that the listener message tolerates
                    // fields it does not map.
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty listener body with no obj passed in still yields a new default instance.
        if (((object) obj) == null)  {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener tmp_2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener();
            ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
            obj = tmp_2;
        }
        return obj;
    }
    /// <summary>
    /// The behaviour type has no serialized members. After the exact-type check nothing is written,
    /// so its message body is always empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj.GetType()) != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour), obj.GetType());
    }
    /// <summary>
    /// With no known field numbers, every header falls to the default branch and is skipped. The
    /// result is either the passed-in obj unchanged or a default-constructed instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // Since Write emits no fields, this is the usual path when no instance is supplied: the
        // loop ends at once and the object is created here.
        if (((object) obj) == null)  {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour tmp_1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour();
            ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
            obj = tmp_1;
        }
        return obj;
    }
    /// <summary>
    /// Writes up to fifteen fields in ascending number order: fourteen floats as Fixed32, and
    /// reverbPreset (field 12) as a varint. Zero values are omitted. -0f compares equal to 0 and is
    /// omitted as well, while NaN compares unequal to 0 and is written.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj.GetType()) != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter), obj.GetType());
        float val11 = obj.decayHFRatio;
        if (val11 != default(float))  {
            // Tag for field 1 with Fixed32 (wire type 5): (1 << 3) | 5 = 13, the byte 0x0D,
            // followed by four float bytes. Each non-zero float field here costs five bytes, since
            // every tag up to field 15 fits in one byte ((15 << 3) | 5 = 125).
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val11, dest);
        }
        float val12 = obj.decayTime;
        if (val12 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val12, dest);
        }
        float val13 = obj.density;
        if (val13 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val13, dest);
        }
        float val14 = obj.diffusion;
        if (val14 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val14, dest);
        }
        float val15 = obj.dryLevel;
        if (val15 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val15, dest);
        }
        float val16 = obj.hfReference;
        if (val16 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val16, dest);
        }
        float val17 = obj.lfReference;
        if (val17 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val17, dest);
        }
        float val18 = obj.reflectionsDelay;
        if (val18 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val18, dest);
        }
        float val19 = obj.reflectionsLevel;
        if (val19 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val19, dest);
        }
        float val20 = obj.reverbDelay;
        if (val20 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val20, dest);
        }
        float val21 = obj.reverbLevel;
        if (val21 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val21, dest);
        }
        uint val22 = obj.reverbPreset;
        if (val22 != default(uint))  {
            // The preset uses Variant, with header (12 << 3) | 0 = 96. The varint takes one byte
            // for values under 128 and up to five bytes for uint.MaxValue.
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val22, dest);
        }
        // In the filter, room, roomHF and roomLF are floats. Their numbers 13 to 15 must stay
        // aligned with cases 13 to 15 of the filter Read below.
        float val23 = obj.room;
        if (val23 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val23, dest);
        }
        float val24 = obj.roomHF;
        if (val24 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val24, dest);
        }
        float val25 = obj.roomLF;
        if (val25 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val25, dest);
        }
    }
    /// <summary>
    /// Reads the same fifteen numbers, with the same types, as the Write above. Every field is a
    /// float except field 12. Changing a number or type on one side without the other would put a
    /// payload into the wrong member.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Each float case pairs with a Fixed32 header from Write, so ReadSingle
                    // consumes exactly four bytes of payload.
                    float val11 = source.ReadSingle();
                    obj.decayHFRatio = val11;
                    break;
                }
                case 2: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                        obj = tmp_1;
                    }
                    float val12 = source.ReadSingle();
                    obj.decayTime = val12;
                    break;
                }
                case 3: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
                        obj = tmp_2;
                    }
                    float val13 = source.ReadSingle();
                    obj.density = val13;
                    break;
                }
                case 4: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_3, source);
                        obj = tmp_3;
                    }
                    float val14 = source.ReadSingle();
                    obj.diffusion = val14;
                    break;
                }
                case 5: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_4, source);
                        obj = tmp_4;
                    }
                    float val15 = source.ReadSingle();
                    obj.dryLevel = val15;
                    break;
                }
                case 6: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_5 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_5, source);
                        obj = tmp_5;
                    }
                    float val16 = source.ReadSingle();
                    obj.hfReference = val16;
                    break;
                }
                case 7: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_6 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_6, source);
                        obj = tmp_6;
                    }
                    float val17 = source.ReadSingle();
                    obj.lfReference = val17;
                    break;
                }
                case 8: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_7 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_7, source);
                        obj = tmp_7;
                    }
                    float val18 = source.ReadSingle();
                    obj.reflectionsDelay = val18;
                    break;
                }
                case 9: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_8 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_8, source);
                        obj = tmp_8;
                    }
                    float val19 = source.ReadSingle();
                    obj.reflectionsLevel = val19;
                    break;
                }
                case 10: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_9 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_9, source);
                        obj = tmp_9;
                    }
                    float val20 = source.ReadSingle();
                    obj.reverbDelay = val20;
                    break;
                }
                case 11: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_10 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_10, source);
                        obj = tmp_10;
                    }
                    float val21 = source.ReadSingle();
                    obj.reverbLevel = val21;
                    break;
                }
                case 12: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_11 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_11, source);
                        obj = tmp_11;
                    }
                    // Field 12 pairs with the Variant header written above, so it is decoded with
                    // ReadUInt32 rather than ReadSingle.
                    uint val22 = source.ReadUInt32();
                    obj.reverbPreset = val22;
                    break;
                }
                case 13: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_12 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_12, source);
                        obj = tmp_12;
                    }
                    // From here on the filter's room values are floats, unlike the int room fields
                    // of the zone Read.
                    float val23 = source.ReadSingle();
                    obj.room = val23;
                    break;
                }
                case 14: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_13 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_13, source);
                        obj = tmp_13;
                    }
                    float val24 = source.ReadSingle();
                    obj.roomHF = val24;
                    break;
                }
                case 15: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_14 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_14, source);
                        obj = tmp_14;
                    }
                    float val25 = source.ReadSingle();
                    obj.roomLF = val25;
                    break;
                }
                default: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_15 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_15, source);
                        obj = tmp_15;
                    }
                    // Numbers above 15 or otherwise unmapped are skipped, and an instance is still
                    // created so that the result is non-null.
                    source.SkipField();
                    break;
                }
            }
        }
        // Covers an empty body, which Write produces when every filter member is zero.
        if (((object) obj) == null)  {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter tmp_16 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter();
            ProtoBuf.ProtoReader.NoteObject(tmp_16, source);
            obj = tmp_16;
        }
        return obj;
    }
    /// <summary>
    /// Writes two Fixed32 floats: cutoffFrequency as field 1 and highpassResonanceQ as field 2. A
    /// filter with both values at zero yields an empty body, which Read turns into a new default
    /// instance.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj.GetType()) != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter), obj.GetType());
        float val11 = obj.cutoffFrequency;
        if (val11 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val11, dest);
        }
        float val12 = obj.highpassResonanceQ;
        if (val12 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val12, dest);
        }
    }
    /// <summary>
    /// Mirror of the high-pass Write: fields 1 and 2 are floats, and anything else is skipped.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    float val11 = source.ReadSingle();
                    obj.cutoffFrequency = val11;
                    break;
                }
                case 2: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter tmp_1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                        obj = tmp_1;
                    }
                    float val12 = source.ReadSingle();
                    obj.highpassResonanceQ = val12;
                    break;
                }
                default: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter tmp_2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
                        obj = tmp_2;
                    }
                    // Keeps the high-pass read tolerant of numbers other than 1 and 2.
                    source.SkipField();
                    break;
                }
            }
        }
        if (((object) obj) == null)  {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter tmp_3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter();
            ProtoBuf.ProtoReader.NoteObject(tmp_3, source);
            obj = tmp_3;
        }
        return obj;
    }
    /// <summary>
    /// Writes the curve first as field 1, a length-delimited nested message, followed by two floats
    /// as fields 2 and 3. A null curve writes nothing for field 1, so Read keeps whatever curve the
    /// instance already has.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj.GetType()) != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter), obj.GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve val11 = obj.customCutoffCurve;
        if (((object) val11) != null)  {
            // WireType.String marks a length-delimited payload. StartSubItem and EndSubItem
            // bracket the nested write so that the writer can emit the byte length of the curve's
            // encoding. The two calls must stay paired through the token returned here.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken val12 = ProtoBuf.ProtoWriter.StartSubItem(val11, dest);
            // The cast selects the PersistentData overload of Write, so the curve is encoded
            // through that base-type serializer. The exact-type check above covers only the
            // filter, not the curve.
            Write((Battlehub.RTSaveLoad.PersistentData)val11, dest);
            ProtoBuf.ProtoWriter.EndSubItem(val12, dest);
        }
        float val14 = obj.cutoffFrequency;
        if (val14 != default(float))  {
            // Tag (2 << 3) | 5 = 21, then the four float bytes. Field 3 below follows with tag 29.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val14, dest);
        }
        float val15 = obj.lowpassResonanceQ;
        if (val15 != default(float))  {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(val15, dest);
        }
    }
    /// <summary>
    /// Reads the low-pass filter: field 1 is a nested curve sub-message, fields 2 and 3 are floats,
    /// and other numbers are skipped. When obj is passed in, its existing curve is handed to the
    /// nested read to be filled.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // The current curve is passed into the nested Read so that an existing curve
                    // can be filled in place rather than replaced. When obj was just created, this
                    // is whatever the constructor left there, possibly null.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve val11_1 = obj.customCutoffCurve;
                    // StartSubItem reads the length prefix and limits the reader to the curve's
                    // bytes, so the nested Read's header loop returns 0 at the curve's end instead
                    // of consuming fields 2 and 3. EndSubItem then restores the outer message's
                    // limit.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The PersistentData overload returns a PersistentData. The cast back to
                    // PersistentAnimationCurve throws InvalidCastException if that result is a
                    // non-null object of another type.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve val11 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)Read((Battlehub.RTSaveLoad.PersistentData)val11_1, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Only a non-null result replaces the member, so a null from the nested Read
                    // leaves the existing curve untouched.
                    if (((object) val11) != null) obj.customCutoffCurve = val11;
                    break;
                }
                case 2: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter tmp_1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_1, source);
                        obj = tmp_1;
                    }
                    // Fields 2 and 3 may arrive before or after the curve; each assignment is
                    // independent of the others.
                    float val12 = source.ReadSingle();
                    obj.cutoffFrequency = val12;
                    break;
                }
                case 3: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter tmp_2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_2, source);
                        obj = tmp_2;
                    }
                    float val13 = source.ReadSingle();
                    obj.lowpassResonanceQ = val13;
                    break;
                }
                default: {
                    if (((object) obj) == null)  {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter tmp_3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter();
                        ProtoBuf.ProtoReader.NoteObject(tmp_3, source);
                        obj = tmp_3;
                    }
                    // Unknown numbers are skipped without touching the curve or the floats.
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty low-pass body (null curve and both floats at zero) with no obj passed in ends
        // here with a default instance.
        if (((object) obj) == null)  {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter tmp_4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter();
            ProtoBuf.ProtoReader.NoteObject(tmp_4, source);
            obj = tmp_4;
        }
        return obj;
    }
}
