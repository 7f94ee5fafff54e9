/*
 * Converts several persistent rendering objects to and from the protobuf wire format by hand
 * through ProtoReader and ProtoWriter, as part of the partial RTTypeModel. Each Read loops over
 * field headers until the message ends, routes each known field number to one member and skips any
 * other. Each Read creates its instance on first need and registers it with the reader, and it
 * returns a non-null object even for an empty message. Each Write sends only members that differ
 * from their defaults, so the matching Read leaves absent members as they are.
 * PersistentMaterial's Read hands field 1073 on to the PersistentProceduralMaterial Read, which
 * turns the object into that subtype.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad.PersistentObjects;

using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects.Rendering;
using Battlehub.RTSaveLoad.PersistentObjects.Rendering.Surrogates;

public sealed partial class RTTypeModel : TypeModel
{
        #region PersistentMaterial
    /// <summary>
    /// Fills obj from the current message, or from a new instance when obj is null, and returns it.
    /// The result can be a PersistentProceduralMaterial rather than the instance passed in, so
    /// callers must use the returned reference.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial obj, ProtoReader source)
    {
        // Shared by both enum-decoding loops in case 6, so it holds the last decoded value between
        // iterations.
        Battlehub.RTSaveLoad.RTShaderPropertyType val = default(Battlehub.RTSaveLoad.RTShaderPropertyType);
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                // Unknown field numbers are skipped, but an instance is still created first so
                // that a message made up only of unknown fields still yields a registered object.
                default:
                    // NoteObject registers the new instance with the reader before its fields are
                    // read, and every case repeats this so that the first field seen, whichever it
                    // is, creates the object.
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    source.SkipField();
                    break;
                case 1: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // The current color is passed in so the nested Read can update it, and the
                    // value it returns is then stored back.
                    UnityEngine.Color oldValue01 = obj.color;
                    // The color is a length-delimited sub-message, and StartSubItem and EndSubItem
                    // limit the nested Read to its bytes.
                    SubItemToken token01330= ProtoReader.StartSubItem(source);
                    UnityEngine.Color value01330 = RTTypeModel.Read(oldValue01, source);
                    ProtoReader.EndSubItem(token01330, source);
                    UnityEngine.Color newValue01330 = value01330;
                    obj.color = newValue01330;
                    break;
                }
                case 2: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    bool value = source.ReadBoolean();
                    obj.enableInstancing = value;
                    break;
                }
                case 3: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    uint value = source.ReadUInt32();
                    obj.globalIlluminationFlags = value;
                    break;
                }
                case 4: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // Repeated strings are appended to any keywords already present rather than
                    // replacing them. For example, 2 existing keywords and 3 read here give a
                    // 5-element array with the old ones at indexes 0–1 and the new ones at 2–4.
                    string[] oldValue = obj.m_keywords;
                    List<string> list = new List<string>();
                    // The header of the first element has already been consumed by the outer loop,
                    // so the do-while reads that value before it checks for more.
                    int fieldNumber = source.FieldNumber;
                    do {
                        list.Add(source.ReadString());
                    } while(source.TryReadFieldHeader(fieldNumber));
                    int oldLen = oldValue == null ? 0 : oldValue.Length;
                    // The variable now holds the copy offset, which is the count of existing
                    // elements, and no longer a field number.
                    fieldNumber = oldLen;
                    string[] newValue  =new string[oldLen + list.Count];
                    // When there are no existing elements, oldValue may be null, so the copy is
                    // skipped and the new items start at index 0.
                    if(fieldNumber != 0)
                    {
                        oldValue.CopyTo(newValue, 0);
                    }
                    list.CopyTo(newValue, fieldNumber);
                    if(newValue != null)
                    {
                        obj.m_keywords = newValue;
                    }
                    break;
                }
                case 5: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // Property names follow the same append rule as keywords: existing names stay
                    // first and the values read here are added after them.
                    string[] oldValue = obj.m_propertyNames;
                    List<string> list = new List<string>();
                    int fieldNumber = source.FieldNumber;
                    do {
                        list.Add(source.ReadString());
                    } while(source.TryReadFieldHeader(fieldNumber));
                    int oldLen = oldValue == null ? 0 : oldValue.Length;
                    fieldNumber = oldLen;
                    string[] newValue  =new string[oldLen + list.Count];
                    if(fieldNumber != 0)
                    {
                        oldValue.CopyTo(newValue, 0);
                    }
                    list.CopyTo(newValue, fieldNumber);
                    if(newValue != null)
                    {
                        obj.m_propertyNames = newValue;
                    }
                    break;
                }
                case 6: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // Property types are enum values and may arrive either packed in one
                    // length-delimited block or as one field per value, so both encodings are
                    // accepted.
                    Battlehub.RTSaveLoad.RTShaderPropertyType[] oldValue = obj.m_propertyTypes;
                    List<Battlehub.RTSaveLoad.RTShaderPropertyType> list = new List<Battlehub.RTSaveLoad.RTShaderPropertyType>();
                    
                        // The String wire type marks the packed form, with all varints inside a
                        // single sub-item.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue keeps reading varints until the packed block is used up.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                int raw = source.ReadInt32();
                                switch (raw)
                                {
                                    // Only raw values 0 through 6 are accepted, and any other
                                    // number makes the reader throw an enum exception.
                                    default: source.ThrowEnumException(typeof(Battlehub.RTSaveLoad.RTShaderPropertyType), raw); break;
                                    case 0: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)0; break;
                                    case 1: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)1; break;
                                    case 2: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)2; break;
                                    case 3: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)3; break;
                                    case 4: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)4; break;
                                    case 5: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)5; break;
                                    case 6: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)6; break;
                                }
                                list.Add(val);
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked form: each value has its own header with this field number,
                            // read until a different field appears.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                int raw = source.ReadInt32();
                                switch (raw)
                                {
                                    default: source.ThrowEnumException(typeof(Battlehub.RTSaveLoad.RTShaderPropertyType), raw); break;
                                    case 0: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)0; break;
                                    case 1: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)1; break;
                                    case 2: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)2; break;
                                    case 3: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)3; break;
                                    case 4: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)4; break;
                                    case 5: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)5; break;
                                    case 6: val = (Battlehub.RTSaveLoad.RTShaderPropertyType)6; break;
                                }
                                list.Add(val);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                    int oldLen = oldValue == null ? 0 : oldValue.Length;
                    int offset = oldLen;
                    // The decoded types are appended after any existing ones, in the same way as
                    // the string arrays above.
                    Battlehub.RTSaveLoad.RTShaderPropertyType[] newValue  =new Battlehub.RTSaveLoad.RTShaderPropertyType[oldLen + list.Count];
                    if(offset != 0)
                    {
                        oldValue.CopyTo(newValue, 0);
                    }
                    list.CopyTo(newValue, offset);
                    if(newValue != null)
                    {
                        obj.m_propertyTypes = newValue;
                    }
                    break;
                }
                case 7: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // Property values are DataContract sub-messages, each read into a new object
                    // because null is passed in, and then appended to the existing array.
                    Battlehub.RTSaveLoad.DataContract[] oldValue = obj.m_propertyValues;
                    List<Battlehub.RTSaveLoad.DataContract> list = new List<Battlehub.RTSaveLoad.DataContract>();
                    int fieldNumber = source.FieldNumber;
                    do {
                        SubItemToken token01335= ProtoReader.StartSubItem(source);
                        // Passing null lets the DataContract Read create and register its own
                        // instance for each element.
                        Battlehub.RTSaveLoad.DataContract value01335 = RTTypeModel.Read((Battlehub.RTSaveLoad.DataContract) null, source);
                        ProtoReader.EndSubItem(token01335, source);
                        Battlehub.RTSaveLoad.DataContract dataContract = value01335;
                        list.Add(dataContract);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    int oldLen = oldValue == null ? 0 : oldValue.Length;
                    fieldNumber = oldLen;
                    Battlehub.RTSaveLoad.DataContract[] newValue  =new Battlehub.RTSaveLoad.DataContract[oldLen + list.Count];
                    if(fieldNumber != 0)
                    {
                        oldValue.CopyTo(newValue, 0);
                    }
                    list.CopyTo(newValue, fieldNumber);
                    if(newValue != null)
                    {
                        obj.m_propertyValues = newValue;
                    }
                    break;
                }
                case 8: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // The main texture is carried as a signed 64-bit value and is stored as read.
                    long value = source.ReadInt64();
                    obj.mainTexture = value;
                    break;
                }
                case 9: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // The offset is a nested Vector2 message, and its current value is passed in
                    // so the nested Read can update it.
                    UnityEngine.Vector2 oldValue01 = obj.mainTextureOffset;
                    SubItemToken token01340= ProtoReader.StartSubItem(source);
                    UnityEngine.Vector2 value01340 = RTTypeModel.Read(oldValue01, source);
                    ProtoReader.EndSubItem(token01340, source);
                    UnityEngine.Vector2 newValue01340 = value01340;
                    obj.mainTextureOffset = newValue01340;
                    break;
                }
                case 10: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // The scale uses the same sub-item pattern as the offset, and the result is
                    // written back to the material.
                    UnityEngine.Vector2 oldValue01 = obj.mainTextureScale;
                    SubItemToken token01345= ProtoReader.StartSubItem(source);
                    UnityEngine.Vector2 value01345 = RTTypeModel.Read(oldValue01, source);
                    ProtoReader.EndSubItem(token01345, source);
                    UnityEngine.Vector2 newValue01345 = value01345;
                    obj.mainTextureScale = newValue01345;
                    break;
                }
                case 11: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // The render queue is read as a 32-bit varint, so negative values are
                    // accepted.
                    int value = source.ReadInt32();
                    obj.renderQueue = value;
                    break;
                }
                case 12: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // The shader is held as a 64-bit value, in the same way as the main texture.
                    long value = source.ReadInt64();
                    obj.shader = value;
                    break;
                }
                case 13: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
                    // Shader keywords are appended to any already present, using the same rule as
                    // the other string arrays.
                    string[] oldValue = obj.shaderKeywords;
                    List<string> list = new List<string>();
                    int fieldNumber = source.FieldNumber;
                    do {
                        list.Add(source.ReadString());
                    } while(source.TryReadFieldHeader(fieldNumber));
                    int oldLen = oldValue == null ? 0 : oldValue.Length;
                    fieldNumber = oldLen;
                    string[] newValue  =new string[oldLen + list.Count];
                    if(fieldNumber != 0)
                    {
                        oldValue.CopyTo(newValue, 0);
                    }
                    list.CopyTo(newValue, fieldNumber);
                    if(newValue != null)
                    {
                        obj.shaderKeywords = newValue;
                    }
                    break;
                }
                // Field 1073 carries the data of the PersistentProceduralMaterial subtype as a
                // nested message.
                case 1073: {
                    // If base-class fields were already read into a plain PersistentMaterial, a
                    // subtype instance is created and ProtoReader.Merge carries those values over
                    // to it, so nothing read so far is lost.
                    if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial))
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial subtype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial();
                        ProtoReader.NoteObject(subtype, source);
                        obj = (PersistentMaterial) ProtoReader.Merge(source, obj, subtype);
                    }
                    // When obj is still null this cast yields null, and the procedural Read then
                    // creates the instance itself.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial oldValue = (Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial) obj;
                    SubItemToken token01350= ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial value01350 = RTTypeModel.Read(oldValue, source);
                    ProtoReader.EndSubItem(token01350, source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial newValue01350 = value01350;
                    // obj now refers to the subtype instance, so any base fields that follow are
                    // set on it, and it is what the method returns.
                    obj = newValue01350;
                    break;
                }
            }
        // An empty message or one with no fields still produces a new, registered instance, so the
        // method never returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial(), source);
        return obj;
        
    }
    #endregion
    #region PersistentProceduralMaterial
    /// <summary>
    /// Writes the procedural-material fields 1 to 5. Each is written only when it differs from its
    /// default value (0, Tiny, false, false or null), so a stream with none of them gives an empty
    /// sub-message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial obj, ProtoWriter dest)
    {
        // Only the exact type is accepted here, and any derived type makes the write throw.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial), obj.GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial object01355 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial) obj;
        int object01355_animationUpdateRate = object01355.animationUpdateRate;
        // Zero is not written, and on reading a missing field 1 leaves animationUpdateRate as the
        // instance already holds it.
        if (object01355_animationUpdateRate != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(object01355_animationUpdateRate, dest);
        }
        UnityEngine.ProceduralCacheSize object01355_cacheSize = object01355.cacheSize;
        // Tiny is the value encoded as 0 and is not written. Read maps 0 back to Tiny when the
        // field is present.
        if (object01355_cacheSize != UnityEngine.ProceduralCacheSize.Tiny)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // Each known cache size is mapped to a fixed wire number: Tiny 0, Medium 1, Heavy 2,
            // NoLimit 3, None 4. Any other value throws.
            switch (object01355_cacheSize)
            {
                default: ProtoWriter.ThrowEnumException(dest, object01355_cacheSize); break;
                case UnityEngine.ProceduralCacheSize.Tiny: ProtoWriter.WriteInt32(0, dest); break;
                case UnityEngine.ProceduralCacheSize.Medium: ProtoWriter.WriteInt32(1, dest); break;
                case UnityEngine.ProceduralCacheSize.Heavy: ProtoWriter.WriteInt32(2, dest); break;
                case UnityEngine.ProceduralCacheSize.NoLimit: ProtoWriter.WriteInt32(3, dest); break;
                case UnityEngine.ProceduralCacheSize.None: ProtoWriter.WriteInt32(4, dest); break;
            }
        }
        bool object01355_isLoadTimeGenerated = object01355.isLoadTimeGenerated;
        // A boolean is written only when true, so false and an absent field read back the same
        // way.
        if (object01355_isLoadTimeGenerated)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(object01355_isLoadTimeGenerated, dest);
        }
        bool object01355_isReadable = object01355.isReadable;
        if (object01355_isReadable)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(object01355_isReadable, dest);
        }
        string object01355_preset = object01355.preset;
        // A null preset is left out. An empty string is still written as a present but zero-length
        // field.
        if (object01355_preset != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(object01355_preset, dest);
        }
    }
    /// <summary>
    /// Reads the procedural-material fields. It is called either directly or through field 1073 of
    /// the PersistentMaterial Read, which may already supply a merged instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial obj, ProtoReader source)
    {
        // Holds the decoded cache size. Raw values outside 0 to 4 throw before it is used.
        UnityEngine.ProceduralCacheSize val = default(UnityEngine.ProceduralCacheSize);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial(), source);
                    source.SkipField();
                    break;
                case 1: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial(), source);
                    int value = source.ReadInt32();
                    obj.animationUpdateRate = value;
                    break;
                }
                case 2: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial(), source);
                    int raw = source.ReadInt32();
                    switch (raw)
                    {
                        // Reverses the mapping from Write: wire value 3, for example, becomes
                        // NoLimit, and 5 or more throws an enum exception.
                        default: source.ThrowEnumException(typeof(UnityEngine.ProceduralCacheSize), raw); break;
                        case 0: val = UnityEngine.ProceduralCacheSize.Tiny; break;
                        case 1: val = UnityEngine.ProceduralCacheSize.Medium; break;
                        case 2: val = UnityEngine.ProceduralCacheSize.Heavy; break;
                        case 3: val = UnityEngine.ProceduralCacheSize.NoLimit; break;
                        case 4: val = UnityEngine.ProceduralCacheSize.None; break;
                    }
                    UnityEngine.ProceduralCacheSize value01360 = val;
                    val = value01360;
                    obj.cacheSize = val;
                    break;
                }
                case 3: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial(), source);
                    bool value = source.ReadBoolean();
                    obj.isLoadTimeGenerated = value;
                    break;
                }
                case 4: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial(), source);
                    bool value = source.ReadBoolean();
                    obj.isReadable = value;
                    break;
                }
                case 5: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial(), source);
                    string value = source.ReadString();
                    // A null result leaves the preset that is already present unchanged.
                    if(value != null) obj.preset = value;
                    break;
                }
            }
        // An empty procedural sub-message still yields a registered new instance.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial(), source);
        return obj;
        
    }
    #endregion
    #region PersistentShader
    /// <summary>
    /// Writes only maximumLOD as field 1, and only when it is nonzero.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentShader obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentShader)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentShader), obj.GetType());
        Battlehub.RTSaveLoad.PersistentObjects.PersistentShader object01365 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentShader) obj;
        int object01365_maximumLOD = object01365.maximumLOD;
        // A maximumLOD of 0 is left out, so it reads back as the value the new instance starts
        // with.
        if (object01365_maximumLOD != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(object01365_maximumLOD, dest);
        }
    }
    /// <summary>
    /// Reads field 1 into maximumLOD, skips every other field, and returns the given object or a
    /// new one.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentShader Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentShader obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentShader(), source);
                    source.SkipField();
                    break;
                case 1: {
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentShader(), source);
                    int value = source.ReadInt32();
                    // The value is read as a signed 32-bit varint, so negative LOD values
                    // round-trip.
                    obj.maximumLOD = value;
                    break;
                }
            }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentShader(), source);
        return obj;
        
    }
    #endregion
    #region PersistentGraphicsSettings
    /// <summary>
    /// Writes no fields: only the exact-type check runs, so the serialized message is always empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings), obj.GetType());
    }
    /// <summary>
    /// Accepts any message body by skipping every field, and always returns an instance, creating
    /// one when obj is null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings Read(Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    // Every field is unknown to this type, so the object is created on the first
                    // field seen and the rest of the content is discarded.
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings(), source);
                    source.SkipField();
                    break;
            }
        // An empty message, which is what Write produces, reaches this point with obj still null,
        // so the instance is created here.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings(), source);
        return obj;
        
    }
    #endregion
}
