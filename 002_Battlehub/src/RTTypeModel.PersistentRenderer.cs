/*
 * Converts a PersistentRenderer and its seven recognized subclasses to and from a protobuf-net
 * stream, one field at a time. Write first emits any subclass-specific data as a nested
 * sub-message under a field number from 1060 to 1066, then writes base fields 1 through 17,
 * leaving out most fields that hold a default value. Read walks the field headers in whatever
 * order they arrive and creates the object only when the first field appears. When a subclass
 * field shows up, Read upgrades the object to that subclass and merges in the base fields already
 * read. Nested data goes through the Vector4 and per-subclass overloads of Write and Read.
 */
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes the body of value into writer. Members of value are read unconditionally, so value
    /// must not be null. The subclass block comes before the base fields, so a reader meets the
    /// subclass tag first and can create the concrete type before any base field is assigned. Only
    /// the first matching type check, in the order below, is taken.
    /// </summary>
    private static void Write(PersistentRenderer value, ProtoWriter writer)
    {
        // Holds the token from StartSubItem. The same variable is reused for each nested block,
        // and each token must go back to its matching EndSubItem so that the block's length prefix
        // is completed.
        SubItemToken key;

        // Each subclass body becomes a length-delimited sub-message under its own field number.
        // For example, a PersistentTrailRenderer produces header 1062 with wire type String, then
        // its own fields inside the sub-item, then the base fields at the outer level. Read maps
        // the same numbers back, so a number must never change on only one side.
        if (value is PersistentBillboardRenderer)
        {
            ProtoWriter.WriteFieldHeader(1060, WireType.String, writer);
            key = ProtoWriter.StartSubItem(null, writer);
            Write((PersistentBillboardRenderer) value, writer);
            ProtoWriter.EndSubItem(key, writer);
        }
        else if (value is PersistentSkinnedMeshRenderer)
        {
            ProtoWriter.WriteFieldHeader(1061, WireType.String, writer);
            key = ProtoWriter.StartSubItem(null, writer);
            Write((PersistentSkinnedMeshRenderer) value, writer);
            ProtoWriter.EndSubItem(key, writer);
        }
        else if (value is PersistentTrailRenderer)
        {
            ProtoWriter.WriteFieldHeader(1062, WireType.String, writer);
            key = ProtoWriter.StartSubItem(null, writer);
            Write((PersistentTrailRenderer) value, writer);
            ProtoWriter.EndSubItem(key, writer);
        }
        else if (value is PersistentLineRenderer)
        {
            ProtoWriter.WriteFieldHeader(1063, WireType.String, writer);
            key = ProtoWriter.StartSubItem(null, writer);
            Write((PersistentLineRenderer) value, writer);
            ProtoWriter.EndSubItem(key, writer);
        }
        else if (value is PersistentMeshRenderer)
        {
            ProtoWriter.WriteFieldHeader(1064, WireType.String, writer);
            key = ProtoWriter.StartSubItem(null, writer);
            Write((PersistentMeshRenderer) value, writer);
            ProtoWriter.EndSubItem(key, writer);
        }
        else if (value is PersistentSpriteRenderer)
        {
            ProtoWriter.WriteFieldHeader(1065, WireType.String, writer);
            key = ProtoWriter.StartSubItem(null, writer);
            Write((PersistentSpriteRenderer) value, writer);
            ProtoWriter.EndSubItem(key, writer);
        }
        else if (value is PersistentParticleSystemRenderer)
        {
            ProtoWriter.WriteFieldHeader(1066, WireType.String, writer);
            key = ProtoWriter.StartSubItem(null, writer);
            Write((PersistentParticleSystemRenderer) value, writer);
            ProtoWriter.EndSubItem(key, writer);
        }
        else if (value.GetType() != typeof(PersistentRenderer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRenderer), value.GetType());
        }
        // A scalar field is written only when it differs from false, 0 or null. A missing field
        // leaves the reader's newly constructed value unchanged, so a value round trips only when
        // the constructor's default equals that zero value.
        bool enabled = value.enabled;
        if (enabled)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(enabled, writer);
        }
        // Long fields are plain varints written with WriteInt64, so they must be read with
        // ReadInt64, as Read does. Reading one side with a zigzag signed encoding would give a
        // different number.
        long lightProbeProxyVolumeOverride = value.lightProbeProxyVolumeOverride;
        if (lightProbeProxyVolumeOverride != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(lightProbeProxyVolumeOverride, writer);
        }
        uint lightProbeUsage = value.lightProbeUsage;
        if (lightProbeUsage != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lightProbeUsage, writer);
        }
        // Int32 fields use the plain varint form. A negative value such as -1 therefore takes ten
        // bytes on the wire instead of one, but it still reads back correctly through ReadInt32.
        int lightmapIndex = value.lightmapIndex;
        if (lightmapIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lightmapIndex, writer);
        }
        // Unlike the scalars, both Vector4 fields (5 and 9) are written every time, even when all
        // four components are zero. Each is a nested sub-message produced by the Vector4 overload
        // of Write.
        UnityEngine.Vector4 lightmapScaleOffset = value.lightmapScaleOffset;
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        key = ProtoWriter.StartSubItem(null, writer);
        Write(lightmapScaleOffset, writer);
        ProtoWriter.EndSubItem(key, writer);
        uint motionVectorGenerationMode = value.motionVectorGenerationMode;
        if (motionVectorGenerationMode != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(motionVectorGenerationMode, writer);
        }
        long probeAnchor = value.probeAnchor;
        if (probeAnchor != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(probeAnchor, writer);
        }
        int realtimeLightmapIndex = value.realtimeLightmapIndex;
        if (realtimeLightmapIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(realtimeLightmapIndex, writer);
        }
        UnityEngine.Vector4 realtimeLightmapScaleOffset = value.realtimeLightmapScaleOffset;
        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        key = ProtoWriter.StartSubItem(null, writer);
        Write(realtimeLightmapScaleOffset, writer);
        ProtoWriter.EndSubItem(key, writer);
        bool receiveShadows = value.receiveShadows;
        if (receiveShadows)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(receiveShadows, writer);
        }
        uint reflectionProbeUsage = value.reflectionProbeUsage;
        if (reflectionProbeUsage != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(reflectionProbeUsage, writer);
        }
        uint shadowCastingMode = value.shadowCastingMode;
        if (shadowCastingMode != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(shadowCastingMode, writer);
        }
        long sharedMaterial = value.sharedMaterial;
        if (sharedMaterial != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt64(sharedMaterial, writer);
        }
        // Every element gets its own field-14 header, the unpacked repeated form. For example, [7,
        // 9] writes header 14, 7, header 14, 9. A null array and an empty array both write
        // nothing, so a reader cannot tell them apart.
        long[] sharedMaterials = value.sharedMaterials;
        if (sharedMaterials != null)
        {
            int index = 0;
            while (index < sharedMaterials.Length)
            {
                long material = sharedMaterials[index];
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt64(material, writer);
                index++;
            }
        }
        int sortingLayerID = value.sortingLayerID;
        if (sortingLayerID != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sortingLayerID, writer);
        }
        // Only null is tested, so an empty string is still written. Read in turn assigns any
        // non-null string, including an empty one.
        string sortingLayerName = value.sortingLayerName;
        if (sortingLayerName != null)
        {
            ProtoWriter.WriteFieldHeader(0x10, WireType.String, writer);
            ProtoWriter.WriteString(sortingLayerName, writer);
        }
        int sortingOrder = value.sortingOrder;
        if (sortingOrder != 0)
        {
            ProtoWriter.WriteFieldHeader(0x11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sortingOrder, writer);
        }
    }

    /// <summary>
    /// Reads fields until the current message ends and returns the filled object. value may be null
    /// or an existing instance to merge into. When merging, scalar and vector fields are
    /// overwritten and sharedMaterials is appended to. A subclass tag can replace the instance with
    /// a new subclass object, so callers must use the returned reference.
    /// </summary>
    private static PersistentRenderer Read(PersistentRenderer value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order, and if a field appears twice the later value overwrites
        // the earlier one.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // Each case creates the object lazily and registers it with NoteObject before
                    // reading. The reader therefore records the same instance that receives the
                    // fields.
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    bool enabled = reader.ReadBoolean();
                    value.enabled = enabled;
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    long lightProbeProxyVolumeOverride = reader.ReadInt64();
                    value.lightProbeProxyVolumeOverride = lightProbeProxyVolumeOverride;
                    continue;
                }
                case 3:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    uint lightProbeUsage = reader.ReadUInt32();
                    value.lightProbeUsage = lightProbeUsage;
                    continue;
                }
                case 4:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int lightmapIndex = reader.ReadInt32();
                    value.lightmapIndex = lightmapIndex;
                    continue;
                }
                case 5:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The current vector is passed in as the starting value, and the result is
                    // stored back at the end. Vector4 is a struct, so the Vector4 Read overload
                    // works on a copy and its result would otherwise be lost.
                    UnityEngine.Vector4 lightmapScaleOffset = value.lightmapScaleOffset;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    UnityEngine.Vector4 result = Read(lightmapScaleOffset, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value.lightmapScaleOffset = result;
                    continue;
                }
                case 6:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    uint motionVectorGenerationMode = reader.ReadUInt32();
                    value.motionVectorGenerationMode = motionVectorGenerationMode;
                    continue;
                }
                case 7:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    long probeAnchor = reader.ReadInt64();
                    value.probeAnchor = probeAnchor;
                    continue;
                }
                case 8:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int realtimeLightmapIndex = reader.ReadInt32();
                    value.realtimeLightmapIndex = realtimeLightmapIndex;
                    continue;
                }
                case 9:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    UnityEngine.Vector4 realtimeLightmapScaleOffset = value.realtimeLightmapScaleOffset;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    UnityEngine.Vector4 result = Read(realtimeLightmapScaleOffset, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value.realtimeLightmapScaleOffset = result;
                    continue;
                }
                case 10:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    bool receiveShadows = reader.ReadBoolean();
                    value.receiveShadows = receiveShadows;
                    continue;
                }
                case 11:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    uint reflectionProbeUsage = reader.ReadUInt32();
                    value.reflectionProbeUsage = reflectionProbeUsage;
                    continue;
                }
                case 12:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    uint shadowCastingMode = reader.ReadUInt32();
                    value.shadowCastingMode = shadowCastingMode;
                    continue;
                }
                case 13:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    long sharedMaterial = reader.ReadInt64();
                    value.sharedMaterial = sharedMaterial;
                    continue;
                }
                case 14:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Values read are first collected in a list, then appended after any existing
                    // elements. For example, existing [3, 4] and incoming 5, 6 give [3, 4, 5, 6].
                    // A new array is allocated each time this field is seen.
                    long[] existing = value.sharedMaterials;
                    System.Collections.Generic.List<long> list = new System.Collections.Generic.List<long>();
                    // Both encodings of a repeated field are accepted. Wire type String means a
                    // packed block of varints, read until the sub-item runs out; anything else is
                    // an unpacked run with one value per header. Write produces only the unpacked
                    // form.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            long item = reader.ReadInt64();
                            list.Add(item);
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // The loop keeps consuming consecutive headers with the same field number,
                        // so a run such as 14, 7, 14, 9 is gathered in one pass. If the next
                        // header has a different number, TryReadFieldHeader leaves it unread for
                        // the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            long item = reader.ReadInt64();
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    // count is 0 when no array existed yet. In that case the copy of the old array
                    // is skipped, and the list fills the new array from index 0. Otherwise the
                    // list starts right after the old elements.
                    int count = (existing == null) ? 0 : existing.Length;
                    long[] merged = new long[count + list.Count];
                    if (count != 0)
                    {
                        existing.CopyTo(merged, 0);
                    }
                    list.CopyTo(merged, count);
                    if (merged != null)
                    {
                        value.sharedMaterials = merged;
                    }
                    continue;
                }
                case 15:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int sortingLayerID = reader.ReadInt32();
                    value.sortingLayerID = sortingLayerID;
                    continue;
                }
                // Fields 0x10 and 0x11 are 16 and 17, the same numbers Write uses for
                // sortingLayerName and sortingOrder.
                case 0x10:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        value.sortingLayerName = str;
                    }
                    continue;
                }
                case 0x11:
                {
                    if (value == null)
                    {
                        PersistentRenderer created = new PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int sortingOrder = reader.ReadInt32();
                    value.sortingOrder = sortingOrder;
                    continue;
                }
                case 1060:
                {
                    // A subclass tag means the object must be of that subclass. If base fields
                    // were already read into another type, a new subclass instance is created,
                    // registered, and filled through ProtoReader.Merge with the data read so far.
                    // A null value is passed through to the subclass Read unchanged.
                    if ((value != null) && !(value is PersistentBillboardRenderer))
                    {
                        PersistentBillboardRenderer target = new PersistentBillboardRenderer();
                        ProtoReader.NoteObject(target, reader);
                        value = (PersistentRenderer) ProtoReader.Merge(reader, value, target);
                    }
                    // At this point value is expected to be null, already this subclass, or the
                    // merged subclass instance, which is what makes this cast valid.
                    PersistentBillboardRenderer persistentBillboardRenderer = (PersistentBillboardRenderer) value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PersistentBillboardRenderer result = Read(persistentBillboardRenderer, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The subclass Read may return a different instance. Its result therefore
                    // replaces value, and any base fields that follow are assigned to that
                    // instance.
                    value = result;
                    continue;
                }
                case 1061:
                {
                    // Same upgrade-and-merge step as field 1060, here for
                    // PersistentSkinnedMeshRenderer under number 1061.
                    if ((value != null) && !(value is PersistentSkinnedMeshRenderer))
                    {
                        PersistentSkinnedMeshRenderer target = new PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(target, reader);
                        value = (PersistentRenderer) ProtoReader.Merge(reader, value, target);
                    }
                    PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer = (PersistentSkinnedMeshRenderer) value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PersistentSkinnedMeshRenderer result = Read(persistentSkinnedMeshRenderer, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value = result;
                    continue;
                }
                case 1062:
                {
                    if ((value != null) && !(value is PersistentTrailRenderer))
                    {
                        PersistentTrailRenderer target = new PersistentTrailRenderer();
                        ProtoReader.NoteObject(target, reader);
                        value = (PersistentRenderer) ProtoReader.Merge(reader, value, target);
                    }
                    PersistentTrailRenderer persistentTrailRenderer = (PersistentTrailRenderer) value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PersistentTrailRenderer result = Read(persistentTrailRenderer, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value = result;
                    continue;
                }
                case 1063:
                {
                    if ((value != null) && !(value is PersistentLineRenderer))
                    {
                        PersistentLineRenderer target = new PersistentLineRenderer();
                        ProtoReader.NoteObject(target, reader);
                        value = (PersistentRenderer) ProtoReader.Merge(reader, value, target);
                    }
                    PersistentLineRenderer persistentLineRenderer = (PersistentLineRenderer) value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PersistentLineRenderer result = Read(persistentLineRenderer, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value = result;
                    continue;
                }
                case 1064:
                {
                    if ((value != null) && !(value is PersistentMeshRenderer))
                    {
                        PersistentMeshRenderer target = new PersistentMeshRenderer();
                        ProtoReader.NoteObject(target, reader);
                        value = (PersistentRenderer) ProtoReader.Merge(reader, value, target);
                    }
                    PersistentMeshRenderer persistentMeshRenderer = (PersistentMeshRenderer) value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PersistentMeshRenderer result = Read(persistentMeshRenderer, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value = result;
                    continue;
                }
                case 1065:
                {
                    if ((value != null) && !(value is PersistentSpriteRenderer))
                    {
                        PersistentSpriteRenderer target = new PersistentSpriteRenderer();
                        ProtoReader.NoteObject(target, reader);
                        value = (PersistentRenderer) ProtoReader.Merge(reader, value, target);
                    }
                    PersistentSpriteRenderer persistentSpriteRenderer = (PersistentSpriteRenderer) value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PersistentSpriteRenderer result = Read(persistentSpriteRenderer, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value = result;
                    continue;
                }
                case 1066:
                {
                    // The seven subclass cases differ only in type and field number. A new
                    // subclass needs a matching block both here and in the type checks of Write,
                    // using the same number.
                    if ((value != null) && !(value is PersistentParticleSystemRenderer))
                    {
                        PersistentParticleSystemRenderer target = new PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(target, reader);
                        value = (PersistentRenderer) ProtoReader.Merge(reader, value, target);
                    }
                    PersistentParticleSystemRenderer persistentParticleSystemRenderer = (PersistentParticleSystemRenderer) value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PersistentParticleSystemRenderer result = Read(persistentParticleSystemRenderer, reader);
                    ProtoReader.EndSubItem(token, reader);
                    value = result;
                    continue;
                }
            }
            // Only field numbers no case handles reach this point. The object is still created,
            // and SkipField discards the field's payload according to its wire type, so
            // unrecognized fields are ignored rather than stopping the read.
            if (value == null)
            {
                value = new PersistentRenderer();
                ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
        }
        // If value is still null here, for example because the message held no fields at all, a
        // new default instance is created and registered so the caller gets an object rather than
        // null. Write itself always emits fields 5 and 9, so this path is reached only when those
        // fields are absent from the stream.
        if (value == null)
        {
            PersistentRenderer created = new PersistentRenderer();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
}
