/*
 * Converts three particle-module snapshot types to and from the protobuf wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each writer writes a field only when it is
 * not null or not its type's default, giving it a fixed field number and wire type. Each reader
 * loops over field headers in whatever order they arrive, creates the target object on first need,
 * and assigns each known field by number. Nested curve and gradient objects go through BclHelpers
 * with reference tracking, so shared instances are written once and resolved again on read. A
 * writer's field numbers and wire types must match its reader's exactly, or values land in the
 * wrong member.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
#pragma warning disable CS0162
#pragma warning disable CS0219

    /// <summary>
    /// Fills a velocity-over-lifetime snapshot from the reader's current message. If obj is null,
    /// an instance is created lazily, either at the first field header or after the loop, so the
    /// result is never null. Any field absent from the stream keeps the value the existing object
    /// or its constructor already holds. If a field number appears twice, scalar fields take the
    /// last value read.
    /// </summary>
    static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule obj, ProtoReader source)
    {
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or group, which ends the loop;
    // every case ends in continue, so no case falls through.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
            {
            case 1:
                {
                
                // NoteObject registers the new instance with the reader before any of its fields
                // are read, so reference tracking can tie it to its slot in the stream. The same
                // guard is repeated in every case because any field number may be the first to
                // arrive.
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                obj.enabled = source.ReadBoolean();
                continue;
                } 
            case 2:
                {
                
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                // Field 2 is read as an unsigned varint, so its writer must send it as
                // WireType.Variant. A different wire type here would make the reader fail or
                // misread the value.
                obj.space = source.ReadUInt32();
                continue;
                } 
            case 3:
                {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve val;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                // The current x value is passed in along with the expected type and the same
                // options the writer uses (UseConstructor, AsReference). If x was already read
                // earlier in the stream, the library can return that same instance rather than a
                // copy.
                val = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.x, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                // A null result leaves the existing x untouched rather than clearing it.
                if(val != null) {obj.x = val;}
                continue;
                } 
            case 4:
                {
                float val2;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                // Fixed32 float: four little-endian bytes, so 1.5f arrives as the bytes 00 00 C0
                // 3F.
                val2 = source.ReadSingle();
                obj.xMultiplier = val2;
                continue;
                } 
            case 5:
                {
                
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve val3;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                val3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.y, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if(val3 != null) {obj.y = val3;}
                continue;
                } 
            case 6:
                {
                float val4;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                val4 = source.ReadSingle();
                obj.yMultiplier = val4;
                continue;
                } 
            case 7:
                {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve val5;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                val5 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.z, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if(val5 != null) {obj.z = val5;}
                continue;
                } 
            case 8:
                {
                float val6;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                val6 = source.ReadSingle();
                obj.zMultiplier = val6;
                continue;
                } 
  
            default:
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
                // Unknown field numbers are skipped by their wire type, so streams carrying extra
                // fields still load and the known fields are kept.
                source.SkipField();
                continue;
            }
    }
    // Reached with obj still null only when the message had no fields at all. An empty message
    // therefore yields a freshly constructed, registered instance with constructor defaults.
    if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)newObj;}
    return obj;
    }

    /// <summary>
    /// Serializes a trail-module snapshot as fields 1 to 15, in ascending order. It must mirror the
    /// field numbers and wire types used by the trail reader below.
    /// </summary>
    static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule obj, ProtoWriter dest)
    {
    Type type = obj.GetType();
    // Only the exact type is accepted. A subclass instance throws here, because this writer knows
    // only this type's fields and would silently drop the subclass's own data.
    if(type != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule), type);
    }
    
        // Null references are omitted entirely. On read, the field then keeps whatever the target
        // object already holds.
        if (obj.colorOverLifetime != null)
        {
            
            // WireType.String marks a length-delimited payload. The header varint is (field << 3)
            // | 2, so field 1 becomes the byte 10, and the nested object's bytes follow it.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            
            // Key 261 and the options must be the same on the read side for the nested gradient to
            // round-trip.
            BclHelpers.WriteNetObject(obj.colorOverLifetime, dest, 261, BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
        }
    
        if (obj.colorOverTrail != null)
        {
            
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            
            BclHelpers.WriteNetObject(obj.colorOverTrail, dest, 261, BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
        }
    
        // A false bool is not written, so on read the field stays at the target's existing or
        // constructor value. True is written as header 24 ((3 << 3) | 0) followed by the byte 1.
        if (obj.dieWithParticles != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.dieWithParticles, dest);
        }
    
        if (obj.enabled != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.enabled, dest);
        }
    
        if (obj.inheritParticleColor != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.inheritParticleColor, dest);
        }
    
        if (obj.lifetime != null)
        {
            
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            
            BclHelpers.WriteNetObject(obj.lifetime, dest, 261, BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
        }
    
        // Zero floats are skipped. Because -0f == 0f, negative zero is also skipped, while NaN
        // compares unequal and is written.
        if (obj.lifetimeMultiplier != (float)default)
        {
            
            // The Fixed32 header for field 7 is (7 << 3) | 5 = 61, followed by four bytes.
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.lifetimeMultiplier, dest);
        }
    
        if (obj.minVertexDistance != (float)default)
        {
            
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.minVertexDistance, dest);
        }
    
        if (obj.ratio != (float)default)
        {
            
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.ratio, dest);
        }
    
        if (obj.sizeAffectsLifetime != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.sizeAffectsLifetime, dest);
        }
    
        if (obj.sizeAffectsWidth != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.sizeAffectsWidth, dest);
        }
    
        // An unsigned int of 0 is skipped. Other values are written as a varint, so 300 takes two
        // bytes (AC 02).
        if (obj.textureMode != (uint)default)
        {
            
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            
            ProtoWriter.WriteUInt32(obj.textureMode, dest);
        }
    
        // Width over trail uses the curve type, not the gradient type used by fields 1 and 2. Its
        // reader must cast to the same type.
        if (obj.widthOverTrail != null)
        {
            
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            
            BclHelpers.WriteNetObject(obj.widthOverTrail, dest, 261, BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
        }
    
        if (obj.widthOverTrailMultiplier != (float)default)
        {
            
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.widthOverTrailMultiplier, dest);
        }
    
        // Field 15 is the last one written. The reader accepts fields in any order, so adding a
        // new field means adding a new number on both sides rather than reusing an old one.
        if (obj.worldSpace != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.worldSpace, dest);
        }
    
    }

    /// <summary>
    /// Reads a trail-module snapshot field by field, mirroring the trail writer above. Fields that
    /// were omitted because they were null or default keep the target's existing values. If obj is
    /// null, a new instance is created and returned even when the message is empty.
    /// </summary>
    static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule obj, ProtoReader source)
    {
    int num;
    // The loop ends when ReadFieldHeader returns 0, at the end of this message.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
            {
            case 1:
                {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient val;
                // The instance is created and noted before the nested gradient is read, so a
                // reference inside the nested data that points back can resolve to it.
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                // Reads the length-delimited gradient written under field 1, using the same key
                // and options as the writer.
                val = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)BclHelpers.ReadNetObject(obj.colorOverLifetime, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                // Only a non-null result replaces the current value.
                if(val != null) {obj.colorOverLifetime = val;}
                continue;
                } 
            case 2:
                {
                
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient val2;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)BclHelpers.ReadNetObject(obj.colorOverTrail, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if(val2 != null) {obj.colorOverTrail = val2;}
                continue;
                } 
            case 3:
                {
                
                bool val3;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                // The varint is read as a bool, so any value other than 0 gives true.
                val3 = source.ReadBoolean();
                obj.dieWithParticles = val3;
                continue;
                } 
            case 4:
                {
                
                bool val4;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val4 = source.ReadBoolean();
                obj.enabled = val4;
                continue;
                } 
            case 5:
                {
                
                bool val5;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val5 = source.ReadBoolean();
                obj.inheritParticleColor = val5;
                continue;
                } 
            case 6:
                {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve val6;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                // Field 6 holds a curve, matching the type the writer uses for lifetime.
                val6 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.lifetime, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if(val6 != null) {obj.lifetime = val6;}
                continue;
                } 
            case 7:
                {
                float val7;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val7 = source.ReadSingle();
                obj.lifetimeMultiplier = val7;
                continue;
                } 
            case 8:
                {
                
                float val8;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val8 = source.ReadSingle();
                obj.minVertexDistance = val8;
                continue;
                } 
            case 9:
                {
                
                float val9;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val9 = source.ReadSingle();
                obj.ratio = val9;
                continue;
                } 
            case 10:
                {
                
                bool val10;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val10 = source.ReadBoolean();
                obj.sizeAffectsLifetime = val10;
                continue;
                } 
            case 11:
                {
                
                bool val11;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val11 = source.ReadBoolean();
                obj.sizeAffectsWidth = val11;
                continue;
                } 
            case 12:
                {
                
                uint val12;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                // Reads the unsigned varint written for field 12. For example, the bytes AC 02
                // decode to 300.
                val12 = source.ReadUInt32();
                obj.textureMode = val12;
                continue;
                } 
            case 13:
                {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve val13;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                // The curve for field 13 is resolved the same way as field 6. With AsReference, a
                // curve shared with lifetime in the written graph comes back as one shared
                // instance.
                val13 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)BclHelpers.ReadNetObject(obj.widthOverTrail, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if(val13 != null) {obj.widthOverTrail = val13;}
                continue;
                } 
            case 14:
                {
                float val14;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val14 = source.ReadSingle();
                obj.widthOverTrailMultiplier = val14;
                continue;
                } 
            case 15:
                {
                
                bool val15;
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                val15 = source.ReadBoolean();
                obj.worldSpace = val15;
                continue;
                } 
  
            default:
                if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
                // Field numbers above 15, or any other unknown number, are skipped rather than
                // treated as an error.
                source.SkipField();
                continue;
            }
    }
    // Makes sure a non-null object is returned even for an empty message.
    if(obj == null) {object newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule(); ProtoReader.NoteObject(newObj, source); obj = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)newObj;}
    return obj;
    }

    /// <summary>
    /// Serializes a texture-sheet-animation snapshot as fields 1 to 14 in ascending order. The same
    /// rule applies throughout: each null or default-valued member is omitted.
    /// </summary>
    static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule obj, ProtoWriter dest)
    {
    // The same exact-type check as the other writers applies. A subclass instance throws before
    // any bytes are written.
    Type type = obj.GetType();
    if(type != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule), type);
    }
    
        if (obj.animation != (uint)default)
        {
            
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            
            ProtoWriter.WriteUInt32(obj.animation, dest);
        }
    
        // A signed int is written as a varint. Positive values stay short, but a negative value
        // such as -1 takes ten bytes, because it is sign-extended to 64 bits.
        if (obj.cycleCount != (int)default)
        {
            
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            
            ProtoWriter.WriteInt32(obj.cycleCount, dest);
        }
    
        if (obj.enabled != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.enabled, dest);
        }
    
        // flipU is a float here and is written as Fixed32 (header 37). A matching reader must use
        // ReadSingle for field 4, not ReadBoolean.
        if (obj.flipU != (float)default)
        {
            
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.flipU, dest);
        }
    
        if (obj.flipV != (float)default)
        {
            
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.flipV, dest);
        }
    
        // frameOverTime is a nested object sent length-delimited with the shared key and options.
        // It is left out when null.
        if (obj.frameOverTime != null)
        {
            
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            
            BclHelpers.WriteNetObject(obj.frameOverTime, dest, 261, BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
        }
    
        if (obj.frameOverTimeMultiplier != (float)default)
        {
            
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.frameOverTimeMultiplier, dest);
        }
    
        // numTilesX and numTilesY are skipped when 0. A reader therefore cannot tell a stored 0
        // apart from a missing field, and sees the target's existing value in both cases.
        if (obj.numTilesX != (int)default)
        {
            
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            
            ProtoWriter.WriteInt32(obj.numTilesX, dest);
        }
    
        if (obj.numTilesY != (int)default)
        {
            
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            
            ProtoWriter.WriteInt32(obj.numTilesY, dest);
        }
    
        if (obj.rowIndex != (int)default)
        {
            
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            
            ProtoWriter.WriteInt32(obj.rowIndex, dest);
        }
    
        // startFrame follows the same null-omitted, reference-tracked rule as frameOverTime.
        if (obj.startFrame != null)
        {
            
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            
            BclHelpers.WriteNetObject(obj.startFrame, dest, 261, BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
        }
    
        if (obj.startFrameMultiplier != (float)default)
        {
            
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
            
            ProtoWriter.WriteSingle(obj.startFrameMultiplier, dest);
        }
    
        if (obj.useRandomRow != (bool)default)
        {
            
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            
            ProtoWriter.WriteBoolean(obj.useRandomRow, dest);
        }
    
        // uvChannelMask is an unsigned varint, skipped when 0. A mask of 5 is written as header
        // 112 ((14 << 3) | 0) followed by the byte 5.
        if (obj.uvChannelMask != (uint)default)
        {
            
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            
            ProtoWriter.WriteUInt32(obj.uvChannelMask, dest);
        }
    
    }
    

#pragma warning restore CS0219
#pragma warning restore CS0162
}
