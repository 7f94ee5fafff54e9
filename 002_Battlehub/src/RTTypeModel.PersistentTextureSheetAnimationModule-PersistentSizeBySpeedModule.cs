/*
 * Serializes and deserializes Unity particle-system module snapshots with protobuf-net, as
 * hand-written members of the RTTypeModel partial type model. Each Read method loops over field
 * headers until the reader reports 0, which marks the end of the message. On the first field it
 * sees, it creates the target object if none was passed in and registers it with the reader. It
 * then stores the value for each known field number and skips any number it does not know. Each
 * Write method first insists on the exact runtime type, then emits only non-default values: bools
 * when true, floats when non-zero, and curve references when non-null. The field numbers a Write
 * emits must match the ones the Read for the same type switches on, or values land in the wrong
 * members.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using Battlehub.RTSaveLoad.PersistentObjects;
using UnityEngine;

public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// Fills an existing instance, or a new one when obj is null, from the current message, using
    /// field numbers 1 to 14. A field missing from the stream leaves that member at whatever value
    /// the passed-in or newly constructed instance already holds, so a partial message merges into
    /// rather than replaces existing state.
    /// </summary>
    private static PersistentTextureSheetAnimationModule Read(PersistentTextureSheetAnimationModule obj, ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive value is a field number to dispatch on.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                // Every case repeats this lazy creation, so the object is built only once the
                // first field arrives, and later cases reuse it because obj is no longer null.
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj0 = new PersistentTextureSheetAnimationModule();
                    // NoteObject records the new instance in the reader's net-object tracking, so
                    // reference-tracked data later in the stream that points back at this object
                    // resolves to this same instance instead of a copy.
                    ProtoReader.NoteObject(obj0, source);
                    obj = obj0;
                }
                // Fields 1 and 14 are unsigned and read with ReadUInt32, which must match the
                // unsigned varint form the writer uses for them.
                uint num5 = source.ReadUInt32();
                (obj).animation = num5;
                continue;
            }
            case 2: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj1 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                int num6 = source.ReadInt32();
                (obj).cycleCount = num6;
                continue;
            }
            case 3: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj2 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                bool num7 = source.ReadBoolean();
                (obj).enabled = num7;
                continue;
            }
            case 4: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj3 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                // flipU and flipV are floats read as Fixed32, four bytes each, rather than as
                // varints like the integer fields around them.
                float num8 = source.ReadSingle();
                (obj).flipU = num8;
                continue;
            }
            case 5: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj4 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                float num9 = source.ReadSingle();
                (obj).flipV = num9;
                continue;
            }
            case 6: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj5 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                // The current curve is passed in so the reader can merge into it or resolve a
                // tracked reference. 261 is the key passed for PersistentMinMaxCurve here and in
                // every Write below, and the same key is needed on both sides. A null result
                // leaves the existing curve in place instead of clearing it.
                PersistentMinMaxCurve newObj = (PersistentMinMaxCurve)BclHelpers.ReadNetObject((obj).frameOverTime, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (newObj != null) {
                    (obj).frameOverTime = newObj;
                }
                continue;
            }
            case 7: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj6 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj6, source);
                    obj = obj6;
                }
                float num10 = source.ReadSingle();
                (obj).frameOverTimeMultiplier = num10;
                continue;
            }
            case 8: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj7 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                // numTilesX, numTilesY and rowIndex (fields 8 to 10) are signed 32-bit reads, so
                // negative values written by the serializer come back unchanged.
                int num11 = source.ReadInt32();
                (obj).numTilesX = num11;
                continue;
            }
            case 9: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj8 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                int num12 = source.ReadInt32();
                (obj).numTilesY = num12;
                continue;
            }
            case 10: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj9 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj9, source);
                    obj = obj9;
                }
                int num13 = source.ReadInt32();
                (obj).rowIndex = num13;
                continue;
            }
            case 11: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj10 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj10, source);
                    obj = obj10;
                }
                PersistentMinMaxCurve newObj0 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject((obj).startFrame, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (newObj0 != null) {
                    (obj).startFrame = newObj0;
                }
                continue;
            }
            case 12: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj11 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj11, source);
                    obj = obj11;
                }
                float num14 = source.ReadSingle();
                (obj).startFrameMultiplier = num14;
                continue;
            }
            case 13: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj12 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj12, source);
                    obj = obj12;
                }
                bool num15 = source.ReadBoolean();
                (obj).useRandomRow = num15;
                continue;
            }
            case 14: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj13 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj13, source);
                    obj = obj13;
                }
                uint num16 = source.ReadUInt32();
                (obj).uvChannelMask = num16;
                continue;
            }
            // Unknown field numbers still force the object into existence before SkipField
            // discards the payload. A message holding only unrecognised fields therefore returns a
            // fresh instance rather than null.
            default: {
                if (obj == null) {
                    PersistentTextureSheetAnimationModule obj14 = new PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(obj14, source);
                    obj = obj14;
                }
                source.SkipField();
                continue;
            }
            }
        }
        // Covers empty input: if the very first ReadFieldHeader returns 0, no case ran, and this
        // creates and notes a default instance. The method therefore never returns null.
        if (obj == null) {
            PersistentTextureSheetAnimationModule obj15 = new PersistentTextureSheetAnimationModule();
            ProtoReader.NoteObject(obj15, source);
            obj = obj15;
        }
        return obj;
    }
    /// <summary>
    /// Writes the sub-emitters module as at most one field. enabled goes out as field 1 only when
    /// true, so a disabled module produces an empty message and Read leaves enabled at the new
    /// instance's value.
    /// </summary>
    private static void Write(PersistentSubEmittersModule obj, ProtoWriter dest) {
        // An exact type comparison rather than an is-check, so a derived instance is rejected
        // through ThrowUnexpectedSubtype instead of being written with only the base members.
        if (((((object)obj).GetType() != typeof(PersistentSubEmittersModule)))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSubEmittersModule), ((object)obj).GetType());
        }
        if (obj.enabled) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.enabled, dest);
        }
    }
    /// <summary>
    /// Mirrors the Write above. Field 1 sets enabled, anything else is skipped, and an empty
    /// message still yields a noted default instance.
    /// </summary>
    private static PersistentSubEmittersModule Read(PersistentSubEmittersModule obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if (obj == null) {
                    PersistentSubEmittersModule obj0 = new PersistentSubEmittersModule();
                    ProtoReader.NoteObject(obj0, source);
                    obj = obj0;
                }
                bool num5 = source.ReadBoolean();
                (obj).enabled = num5;
                continue;
            }
            default: {
                if (obj == null) {
                    PersistentSubEmittersModule obj1 = new PersistentSubEmittersModule();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                source.SkipField();
                continue;
            }
            }
        }
        if (obj == null) {
            PersistentSubEmittersModule obj2 = new PersistentSubEmittersModule();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }
    /// <summary>
    /// Emits size-over-lifetime fields 1 to 10 in ascending order: two bool flags, then four
    /// curve-and-multiplier pairs (size, x, y, z). The numbering must stay in step with the Read
    /// that follows, where size is 3, x is 5, y is 7 and z is 9.
    /// </summary>
    private static void Write(PersistentSizeOverLifetimeModule obj, ProtoWriter dest) {
        if (((((object)obj).GetType() != typeof(PersistentSizeOverLifetimeModule)))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSizeOverLifetimeModule), ((object)obj).GetType());
        }
        if (obj.enabled) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.enabled, dest);
        }
        if (obj.separateAxes) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.separateAxes, dest);
        }
        // Curves are written as length-delimited net objects with AsReference. A curve instance
        // referenced again later in the same stream can be written once and then emitted as a
        // reference, which is why Read registers objects through NoteObject.
        PersistentMinMaxCurve expObj = obj.size;
        if (expObj != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num = obj.sizeMultiplier;
        // A multiplier of exactly 0 is not written. For example, sizeMultiplier 0f emits nothing
        // for field 4, and on Read the member keeps whatever the constructed instance holds. A
        // value such as 1.5f emits header 4 with Fixed32 and four bytes.
        if (num != 0f) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        PersistentMinMaxCurve expObj0 = obj.x;
        if (expObj0 != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj0, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num0 = obj.xMultiplier;
        if (num0 != 0f) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num0, dest);
        }
        PersistentMinMaxCurve expObj1 = obj.y;
        if (expObj1 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj1, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num1 = obj.yMultiplier;
        if (num1 != 0f) {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num1, dest);
        }
        // A null curve writes no field 9 at all, and Read's null check then leaves the target's
        // existing z curve untouched rather than clearing it.
        PersistentMinMaxCurve expObj2 = obj.z;
        if (expObj2 != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj2, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num2 = obj.zMultiplier;
        if (num2 != 0f) {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
    }
    /// <summary>
    /// Reads the size-over-lifetime fields written above. Curves at 3, 5, 7 and 9 go through
    /// ReadNetObject, multipliers at 4, 6, 8 and 10 through ReadSingle, and bools at 1 and 2
    /// through ReadBoolean. The same lazy creation and empty-input handling apply as in the other
    /// Read methods.
    /// </summary>
    private static PersistentSizeOverLifetimeModule Read(PersistentSizeOverLifetimeModule obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj0 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj0, source);
                    obj = obj0;
                }
                bool num5 = source.ReadBoolean();
                (obj).enabled = num5;
                continue;
            }
            case 2: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj1 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                bool num6 = source.ReadBoolean();
                (obj).separateAxes = num6;
                continue;
            }
            case 3: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj2 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                // Reading field 3 with a Fixed32 float reader, or field 4 as a net object, would
                // misparse the stream, so each case must keep the wire type the writer used for
                // that number.
                PersistentMinMaxCurve newObj = (PersistentMinMaxCurve)BclHelpers.ReadNetObject((obj).size, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (newObj != null) {
                    (obj).size = newObj;
                }
                continue;
            }
            case 4: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj3 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                float num7 = source.ReadSingle();
                (obj).sizeMultiplier = num7;
                continue;
            }
            case 5: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj4 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                PersistentMinMaxCurve newObj0 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject((obj).x, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (newObj0 != null) {
                    (obj).x = newObj0;
                }
                continue;
            }
            case 6: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj5 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                float num8 = source.ReadSingle();
                (obj).xMultiplier = num8;
                continue;
            }
            case 7: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj6 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj6, source);
                    obj = obj6;
                }
                PersistentMinMaxCurve newObj1 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject((obj).y, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (newObj1 != null) {
                    (obj).y = newObj1;
                }
                continue;
            }
            case 8: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj7 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                float num9 = source.ReadSingle();
                (obj).yMultiplier = num9;
                continue;
            }
            case 9: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj8 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                PersistentMinMaxCurve newObj2 = (PersistentMinMaxCurve)BclHelpers.ReadNetObject((obj).z, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (newObj2 != null) {
                    (obj).z = newObj2;
                }
                continue;
            }
            case 10: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj9 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj9, source);
                    obj = obj9;
                }
                float num10 = source.ReadSingle();
                (obj).zMultiplier = num10;
                continue;
            }
            default: {
                if (obj == null) {
                    PersistentSizeOverLifetimeModule obj10 = new PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(obj10, source);
                    obj = obj10;
                }
                source.SkipField();
                continue;
            }
            }
        }
        // Reached when the message had no fields at all, so a caller always receives a registered
        // instance.
        if (obj == null) {
            PersistentSizeOverLifetimeModule obj11 = new PersistentSizeOverLifetimeModule();
            ProtoReader.NoteObject(obj11, source);
            obj = obj11;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as size-over-lifetime, except that range takes field 2. Every later member
    /// therefore sits one number higher: separateAxes is 3, size 4, sizeMultiplier 5, and z and
    /// zMultiplier 10 and 11. The matching Read must use this shifted numbering, not the
    /// size-over-lifetime one.
    /// </summary>
    private static void Write(PersistentSizeBySpeedModule obj, ProtoWriter dest) {
        if (((((object)obj).GetType() != typeof(PersistentSizeBySpeedModule)))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSizeBySpeedModule), ((object)obj).GetType());
        }
        if (obj.enabled) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.enabled, dest);
        }
        // range is a Vector2 struct and cannot be null, so unlike the other members it is written
        // unconditionally, even when both components are zero.
        Vector2 expObj = obj.range;
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem opens a length-prefixed nested message and returns a token. The Vector2
        // overload of Write fills it, and EndSubItem with that same token closes it. The two calls
        // must stay paired around the nested write or the field lengths in dest become
        // inconsistent.
        SubItemToken expRoot = ProtoWriter.StartSubItem(null, dest);
        Write(expObj, dest);
        ProtoWriter.EndSubItem(expRoot, dest);
        // separateAxes now goes out as field 3, while the size-over-lifetime writer uses 2 for the
        // same flag.
        if (obj.separateAxes) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.separateAxes, dest);
        }
        PersistentMinMaxCurve expObj0 = obj.size;
        if (expObj0 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj0, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num = obj.sizeMultiplier;
        if (num != 0f) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        PersistentMinMaxCurve expObj1 = obj.x;
        if (expObj1 != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj1, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num0 = obj.xMultiplier;
        if (num0 != 0f) {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num0, dest);
        }
        PersistentMinMaxCurve expObj2 = obj.y;
        if (expObj2 != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj2, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num1 = obj.yMultiplier;
        if (num1 != 0f) {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num1, dest);
        }
        // The z curve uses field 10 here, whereas size-over-lifetime uses 10 for zMultiplier. A
        // reader must not be shared between the two module types.
        PersistentMinMaxCurve expObj3 = obj.z;
        if (expObj3 != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            BclHelpers.WriteNetObject(expObj3, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float num2 = obj.zMultiplier;
        // As with the other multipliers, zMultiplier 0f is omitted entirely, so field 11 appears
        // only for non-zero values such as 2f.
        if (num2 != 0f) {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
    }
}
