/*
 * Converts two component-state records, a video player record and a canvas record, to and from
 * protocol-buffer bytes through protobuf-net's ProtoWriter and ProtoReader, inside a partial
 * TypeModel class. Each record type has one Write method and one Read method. Write sends every
 * field that differs from its type's default under a fixed field number and wire type. Read loops
 * over whatever field headers arrive, in any order, and assigns each value to the member that
 * Write took it from. The field numbers and wire types chosen in a Write must match the cases in
 * its Read, so a change on one side has to be mirrored on the other.
 */
#pragma warning disable 1591, 0591, 0612
#pragma warning disable 162
#region Designer generated code

using System;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Serializes a video player record as a flat list of tagged fields 1 to 21, in ascending
        /// field-number order, with no length prefix or group marker of its own. The caller is
        /// expected to have framed the message already. The field numbers here are the contract
        /// with the Read overload below. Renumbering a field, or reusing a number for a different
        /// member, makes older data land in the wrong member when it is read back.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact record type is accepted. A derived instance makes
            // TypeModel.ThrowUnexpectedSubtype throw before any byte is written, so subclass
            // members can never be dropped without notice.
            if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer), obj.GetType());
            {
                // Every field follows the same pattern: it is written only when it differs from
                // the default for its type (0, false or null), so an all-default record produces
                // zero bytes. Read never resets members that are absent from the data, so an
                // omitted field keeps whatever value the object receiving the data already holds.
                uint val = obj.aspectRatio;
                if (val != default(uint)) {
                    // A field header is the varint of (fieldNumber << 3) | wireType. For example,
                    // aspectRatio = 3 is written as header 8 (field 1, Variant = 0) followed by
                    // the single byte 3, for two bytes in total.
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                uint val = obj.audioOutputMode;
                if (val != default(uint)) {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                // The 64-bit values go out as plain varints, not zigzag-encoded. A value of 300
                // takes two bytes (0xAC 0x02), while any negative value is sign-extended to the
                // full ten-byte varint.
                long val = obj.clip;
                if (val != default(long)) {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt64(val, writer);
                }
            }
            {
                // The ushort is widened into a Variant field, so a count up to 127 takes one byte
                // after the header. Read takes it back with ReadUInt16.
                ushort val = obj.controlledAudioTrackCount;
                if (val != default(ushort)) {
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt16(val, writer);
                }
            }
            {
                long val = obj.frame;
                if (val != default(long)) {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt64(val, writer);
                }
            }
            {
                bool val = obj.isLooping;
                // Booleans are written only when true, as the single byte 1 after the header. A
                // false value writes nothing at all.
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            {
                bool val = obj.playOnAwake;
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            {
                float val = obj.playbackSpeed;
                // Floats are compared with != 0, so negative zero counts as default and is
                // skipped, while NaN is unequal to zero and is always written.
                if (val != default(float)) {
                    // Fixed32 (wire type 5) writes four bytes in little-endian order. With field 8
                    // the header is (8 << 3) | 5 = 69, so a non-zero playbackSpeed always costs
                    // five bytes.
                    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            {
                uint val = obj.renderMode;
                if (val != default(uint)) {
                    ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                bool val = obj.sendFrameReadyEvents;
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            {
                bool val = obj.skipOnDrop;
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            {
                uint val = obj.source;
                if (val != default(uint)) {
                    ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                long val = obj.targetCamera;
                if (val != default(long)) {
                    ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt64(val, writer);
                }
            }
            {
                float val = obj.targetCameraAlpha;
                if (val != default(float)) {
                    ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            {
                string val = obj.targetMaterialProperty;
                // The check is for null only. An empty string is not null, so it is still written
                // as a header plus a zero length, and Read then gives back an empty string rather
                // than null.
                if (val != null) {
                    ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                long val = obj.targetMaterialRenderer;
                if (val != default(long)) {
                    // From field 16 upward the header no longer fits in one varint byte: (16 << 3)
                    // | 0 = 128 is encoded as 0x80 0x01. Fields 16 to 21 therefore cost one byte
                    // more per header than fields 1 to 15.
                    ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt64(val, writer);
                }
            }
            {
                long val = obj.targetTexture;
                if (val != default(long)) {
                    ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt64(val, writer);
                }
            }
            {
                double val = obj.time;
                if (val != default(double)) {
                    // Fixed64 (wire type 1) always writes eight bytes. The header for field 18 is
                    // (18 << 3) | 1 = 145, sent as the two bytes 0x91 0x01.
                    ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed64, writer);
                    ProtoWriter.WriteDouble(val, writer);
                }
            }
            {
                uint val = obj.timeSource;
                if (val != default(uint)) {
                    ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                string val = obj.url;
                if (val != null) {
                    ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                    // A String field (wire type 2) writes a varint byte length and then the UTF-8
                    // bytes. Field 20 gives a header of 162 (0xA2 0x01), so a five-character ASCII
                    // url takes 2 + 1 + 5 = 8 bytes.
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                bool val = obj.waitForFirstFrame;
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
        }

        /// <summary>
        /// Fills in a video player record from the reader and returns it. The record passed in is
        /// updated in place, and the method creates a new one only when it receives null. The
        /// return value has to be used, because it can be a different reference from the argument.
        /// Members whose fields are absent from the data keep the value they already had.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer Read(global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // sub-message is exhausted, which ends the loop. Fields are matched by number, not by
            // position, so their order in the data does not matter.
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                    {
                        // The object is created lazily, on the first field, whichever field that
                        // is. NoteObject registers the new instance with the reader right away,
                        // before any member is assigned, so the reader can associate the instance
                        // with this message. Every case repeats this guard, because the first
                        // field to arrive can be any of them.
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        // Plain assignment means a field number that repeats in the data simply
                        // overwrites the earlier value. If field 1 arrives with 4 and later with
                        // 7, aspectRatio ends up as 7.
                        obj.aspectRatio = reader.ReadUInt32();
                        break;
                    }
                    case 2:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.audioOutputMode = reader.ReadUInt32();
                        break;
                    }
                    case 3:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.clip = reader.ReadInt64();
                        break;
                    }
                    case 4:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        // This reads the varint back with ReadUInt16 to match the WriteUInt16 used
                        // in Write. Changing the member's type means changing both calls together.
                        obj.controlledAudioTrackCount = reader.ReadUInt16();
                        break;
                    }
                    case 5:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.frame = reader.ReadInt64();
                        break;
                    }
                    case 6:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.isLooping = reader.ReadBoolean();
                        break;
                    }
                    case 7:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.playOnAwake = reader.ReadBoolean();
                        break;
                    }
                    case 8:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.playbackSpeed = reader.ReadSingle();
                        break;
                    }
                    case 9:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.renderMode = reader.ReadUInt32();
                        break;
                    }
                    case 10:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.sendFrameReadyEvents = reader.ReadBoolean();
                        break;
                    }
                    case 11:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.skipOnDrop = reader.ReadBoolean();
                        break;
                    }
                    case 12:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.source = reader.ReadUInt32();
                        break;
                    }
                    case 13:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.targetCamera = reader.ReadInt64();
                        break;
                    }
                    case 14:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.targetCameraAlpha = reader.ReadSingle();
                        break;
                    }
                    case 15:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        string val = reader.ReadString();
                        // A null from ReadString does not overwrite the member, so whatever value
                        // the object had before is kept. Any non-null string, including an empty
                        // one, replaces it.
                        if(val != null) obj.targetMaterialProperty = val;
                        break;
                    }
                    case 16:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.targetMaterialRenderer = reader.ReadInt64();
                        break;
                    }
                    case 17:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.targetTexture = reader.ReadInt64();
                        break;
                    }
                    case 18:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        // This reads the eight Fixed64 bytes that Write produced for field 18 and
                        // assigns them to time without changing them.
                        double val = reader.ReadDouble();
                        obj.time = val;
                        break;
                    }
                    case 19:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.timeSource = reader.ReadUInt32();
                        break;
                    }
                    case 20:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        string val = reader.ReadString();
                        if(val != null) obj.url = val;
                        break;
                    }
                    case 21:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.waitForFirstFrame = reader.ReadBoolean();
                        break;
                    }
                    default:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        // Unknown field numbers are skipped according to their wire type instead
                        // of failing. Data that carries fields this code does not know about still
                        // loads, and only the known members are filled. The object is still
                        // created first, so a message made only of unknown fields yields a record
                        // rather than null.
                        reader.SkipField();
                    break;
                    }
                }
            }
            // An empty message means the loop body never ran, which happens when Write found every
            // field at its default. The record is still created and registered here, so the method
            // returns null only if this creation itself failed.
            if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer();
                ProtoReader.NoteObject(obj0, reader);
                obj = obj0;
            }
            // This is the argument when one was supplied, and otherwise the instance created on
            // the first field or at the end of the method.
            return obj;
        }
    
        /// <summary>
        /// Serializes a canvas record as tagged fields 1 to 14, following the same default-skipping
        /// pattern as the video player Write above. All fourteen numbers stay below 16, so every
        /// header here fits in one byte. The numbers must stay aligned with the canvas Read
        /// overload further down.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj, global::ProtoBuf.ProtoWriter writer)
        {
            // An instance whose runtime type is anything other than the exact canvas record type
            // is rejected here, before anything is written.
            if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas), obj.GetType());
            {
                uint val = obj.additionalShaderChannels;
                // The uint is written only when non-zero. A value of 5 becomes the bytes 0x08
                // 0x05.
                if (val != default(uint)) {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                float val = obj.normalizedSortingGridSize;
                if (val != default(float)) {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            {
                bool val = obj.overridePixelPerfect;
                // Each of the three booleans (fields 3, 4 and 5) appears in the data only when it
                // is true.
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            {
                bool val = obj.overrideSorting;
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            {
                bool val = obj.pixelPerfect;
                if (val == true) {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            {
                float val = obj.planeDistance;
                // The float fields 2, 6, 7 and 9 each cost five bytes when non-zero: a one-byte
                // header with wire type 5, then four bytes. A value of exactly 0 (or -0) is left
                // out, and Read then keeps the existing member value.
                if (val != default(float)) {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            {
                float val = obj.referencePixelsPerUnit;
                if (val != default(float)) {
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            {
                uint val = obj.renderMode;
                if (val != default(uint)) {
                    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                float val = obj.scaleFactor;
                if (val != default(float)) {
                    ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
                    ProtoWriter.WriteSingle(val, writer);
                }
            }
            {
                int val = obj.sortingLayerID;
                // int values are written as plain varints. A positive sortingLayerID such as 1
                // takes a single byte, while a negative one, such as -1, is sign-extended to ten
                // bytes. sortingOrder and targetDisplay below follow the same rule.
                if (val != default(int)) {
                    ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                string val = obj.sortingLayerName;
                // As in the video player Write, an empty sortingLayerName is still written as a
                // zero-length String field. Only a null is omitted.
                if (val != null) {
                    ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                int val = obj.sortingOrder;
                if (val != default(int)) {
                    ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                int val = obj.targetDisplay;
                if (val != default(int)) {
                    ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                long val = obj.worldCamera;
                if (val != default(long)) {
                    ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                    // worldCamera is the only 64-bit field in this record. It uses the same
                    // non-zigzag varint as the video player's long fields, so negative values take
                    // ten bytes.
                    ProtoWriter.WriteInt64(val, writer);
                }
            }
        }
    
        /// <summary>
        /// Fills in a canvas record from the reader and returns it, following the same pattern as
        /// the video player Read. An existing instance is updated in place, and a null argument
        /// causes one to be created and registered with the reader. Members that are absent from
        /// the data keep their current values.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // The loop stops when ReadFieldHeader returns 0, which marks the end of the canvas
            // message. Fields can arrive in any order and are matched by number.
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                    {
                        // The first field of any number creates the canvas and registers it
                        // through NoteObject before its value is stored.
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.additionalShaderChannels = reader.ReadUInt32();
                        break;
                    }
                    case 2:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.normalizedSortingGridSize = reader.ReadSingle();
                        break;
                    }
                    case 3:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        // Each boolean field is read back as written. A field that is absent,
                        // which is how Write encodes false, leaves the member unchanged rather
                        // than clearing it to false.
                        obj.overridePixelPerfect = reader.ReadBoolean();
                        break;
                    }
                    case 4:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.overrideSorting = reader.ReadBoolean();
                        break;
                    }
                    case 5:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.pixelPerfect = reader.ReadBoolean();
                        break;
                    }
                    case 6:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.planeDistance = reader.ReadSingle();
                        break;
                    }
                    case 7:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.referencePixelsPerUnit = reader.ReadSingle();
                        break;
                    }
                    case 8:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.renderMode = reader.ReadUInt32();
                        break;
                    }
                    case 9:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.scaleFactor = reader.ReadSingle();
                        break;
                    }
                    case 10:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.sortingLayerID = reader.ReadInt32();
                        break;
                    }
                    case 11:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        string val = reader.ReadString();
                        // This case guards sortingLayerName against a null result from ReadString,
                        // so the name already held by the object is kept when no string comes
                        // back.
                        if(val != null) obj.sortingLayerName = val;
                        break;
                    }
                    case 12:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.sortingOrder = reader.ReadInt32();
                        break;
                    }
                    case 13:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        obj.targetDisplay = reader.ReadInt32();
                        break;
                    }
                    case 14:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        // Reads the field 14 varint back as a long, matching WriteInt64 on the
                        // write side, and assigns it to worldCamera.
                        long val = reader.ReadInt64();
                        obj.worldCamera = val;
                        break;
                    }
                    default:
                    {
                        if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                            ProtoReader.NoteObject(obj0, reader);
                            obj = obj0;
                        }
                        // Field numbers above 14, or any other number this code does not handle,
                        // are skipped according to their wire type. Extra fields in the data are
                        // therefore ignored instead of causing an error.
                        reader.SkipField();
                    break;
                    }
                }
            }
            // This guarantees that a canvas with every field at its default, which Write encodes
            // as zero bytes, still reads back as a non-null instance.
            if(obj == null) {
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas obj0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas();
                ProtoReader.NoteObject(obj0, reader);
                obj = obj0;
            }
            // Callers must use this result instead of the argument, because a new instance is
            // created whenever null was passed in.
            return obj;
        }
    }
#endregion
#pragma warning restore 162
#pragma warning restore 1591, 0591, 0612
