/*
 * Hand-written protobuf-net write and read routines for several persistent types on the partial
 * RTTypeModel, one Write/Read pair per type. Write rejects subclasses, then emits only fields that
 * are set, and nests messages between StartSubItem and EndSubItem. Read walks field headers until
 * none remain. It creates and registers the target object on the first field, dispatches on field
 * number, collects runs of repeated fields and appends them to any existing array, and skips
 * unknown numbers. PersistentMotion's Write only forwards a PersistentAnimationClip subtype as
 * field 1107.
 */
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using UnityEngine;

using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.Video;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes TypeName as field 1, baseObjectData as nested field 2, and each dictionary entry as
    /// its own nested field-3 record.
    /// </summary>
    private static void Write(PersistentScript obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, because these fields alone would silently drop anything
        // a subclass adds.
        if (obj.GetType() != typeof(PersistentScript))
        {
            ThrowUnexpectedSubtype(typeof(PersistentScript), obj.GetType());
        }

        string typeName = obj.TypeName;
        // A null name is not written at all, so Read leaves TypeName at whatever the target
        // already holds.
        if (typeName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(typeName, writer);
        }

        PersistentData baseObjectData = obj.baseObjectData;
        if (baseObjectData != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The nested message is framed by a token; EndSubItem must receive the same token so
            // the writer can close the length-prefixed block.
            SubItemToken token = ProtoWriter.StartSubItem(baseObjectData, writer);
            Write(baseObjectData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        Dictionary<string, DataContract> fields = obj.fields;
        if (fields != null)
        {
            // An empty dictionary writes no field 3, and Read only creates a dictionary when field
            // 3 appears, so an empty dictionary read into a fresh object comes back as null.
            foreach (KeyValuePair<string, DataContract> pair in fields)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// obj may be null, in which case a new instance is built, or an existing instance whose values
    /// are overwritten or merged.
    /// </summary>
    private static PersistentScript Read(PersistentScript obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creation is deferred to the first field and registered with NoteObject before any
            // nested read, so the reader can associate the instance with this message.
            if (obj == null)
            {
                obj = new PersistentScript();
                ProtoReader.NoteObject(obj, reader);
            }

            switch (field)
            {
                case 1:
                {
                    string typeName = reader.ReadString();
                    if (typeName != null)
                    {
                        obj.TypeName = typeName;
                    }
                    break;
                }
                case 2:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The current baseObjectData is handed in so the nested Read can fill it
                    // rather than replace it.
                    PersistentData baseObjectData = Read(obj.baseObjectData, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result leaves the previous baseObjectData in place.
                    if (baseObjectData != null)
                    {
                        obj.baseObjectData = baseObjectData;
                    }
                    break;
                }
                case 3:
                {
                    // The original reference is kept so the property is assigned only when a new
                    // dictionary had to be created.
                    Dictionary<string, DataContract> original = obj.fields;
                    Dictionary<string, DataContract> fields = original;
                    if (fields == null)
                    {
                        fields = new Dictionary<string, DataContract>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    // Consumes the run of consecutive field-3 records; TryReadFieldHeader advances
                    // only when the next header has the same number, otherwise the outer loop sees
                    // it.
                    do
                    {
                        // Entries go through ICollection.Add, which on a Dictionary throws when a
                        // key is already present, whether from the existing dictionary or earlier
                        // in the stream.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        KeyValuePair<string, DataContract> pair = Read(default(KeyValuePair<string, DataContract>), reader);
                        ProtoReader.EndSubItem(token, reader);
                        ((ICollection<KeyValuePair<string, DataContract>>)fields).Add(pair);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    if (original != fields)
                    {
                        obj.fields = fields;
                    }
                    break;
                }
                // Field numbers not handled here are skipped, so their bytes are consumed and
                // reading continues.
                default:
                    reader.SkipField();
                    break;
            }
        }

        // A message with no fields still produces a registered, default instance rather than null.
        if (obj == null)
        {
            obj = new PersistentScript();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// No fields are written, so a PersistentVideoClip serializes as an empty nested message; only
    /// the exact-type check runs.
    /// </summary>
    private static void Write(PersistentVideoClip obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PersistentVideoClip))
        {
            ThrowUnexpectedSubtype(typeof(PersistentVideoClip), obj.GetType());
        }
    }

    /// <summary>
    /// Every field is skipped; the loop exists only to consume the message and create the instance
    /// on the first header.
    /// </summary>
    private static PersistentVideoClip Read(PersistentVideoClip obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new PersistentVideoClip();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }

        if (obj == null)
        {
            obj = new PersistentVideoClip();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes each CharacterInfo as a nested field 1, each non-null font name as field 2, and
    /// material as field 3 when non-zero.
    /// </summary>
    private static void Write(PersistentFont obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PersistentFont))
        {
            ThrowUnexpectedSubtype(typeof(PersistentFont), obj.GetType());
        }

        CharacterInfo[] characterInfo = obj.characterInfo;
        if (characterInfo != null)
        {
            // CharacterInfo is written unconditionally for every element, with null passed to
            // StartSubItem in place of an object.
            foreach (CharacterInfo info in characterInfo)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                Write(info, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        string[] fontNames = obj.fontNames;
        if (fontNames != null)
        {
            foreach (string fontName in fontNames)
            {
                // Null names are dropped, so an array such as three names with a null in the
                // middle reads back with two elements.
                if (fontName != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(fontName, writer);
                }
            }
        }

        long material = obj.material;
        // A zero material is omitted; reading then leaves material at the target's existing value.
        if (material != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(material, writer);
        }
    }

    /// <summary>
    /// Repeated fields are appended to the target's current arrays instead of replacing them, so
    /// reading into a populated object grows the arrays.
    /// </summary>
    private static PersistentFont Read(PersistentFont obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new PersistentFont();
                ProtoReader.NoteObject(obj, reader);
            }

            switch (field)
            {
                case 1:
                {
                    // The run of field-1 records is gathered into a list first, because the final
                    // array length is unknown until the run ends.
                    CharacterInfo[] existing = obj.characterInfo;
                    List<CharacterInfo> items = new List<CharacterInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        CharacterInfo info = Read(default(CharacterInfo), reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(info);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    // With 2 existing entries and 3 read, the result has length 5: the old entries
                    // at indices 0–1 and the new ones at 2–4.
                    int existingLength = existing == null ? 0 : existing.Length;
                    CharacterInfo[] result = new CharacterInfo[existingLength + items.Count];
                    if (existingLength != 0)
                    {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, existingLength);
                    obj.characterInfo = result;
                    break;
                }
                case 2:
                {
                    // Same append scheme as case 1; ReadString is called once per field-2 record
                    // in the run.
                    string[] existing = obj.fontNames;
                    List<string> items = new List<string>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        items.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    int existingLength = existing == null ? 0 : existing.Length;
                    string[] result = new string[existingLength + items.Count];
                    if (existingLength != 0)
                    {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, existingLength);
                    obj.fontNames = result;
                    break;
                }
                case 3:
                    // A varint read as Int64, matching WriteInt64 in Write.
                    obj.material = reader.ReadInt64();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }

        if (obj == null)
        {
            obj = new PersistentFont();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Scalars are written only when non-zero, prototype arrays skip null elements, and the Vector3
    /// size (field 5) and Color tint (field 13) are written unconditionally.
    /// </summary>
    private static void Write(PersistentTerrainData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PersistentTerrainData))
        {
            ThrowUnexpectedSubtype(typeof(PersistentTerrainData), obj.GetType());
        }

        // Zero resolutions are omitted, so reading into a fresh object yields 0 again while
        // reading into an existing one keeps its value.
        int alphamapResolution = obj.alphamapResolution;
        if (alphamapResolution != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(alphamapResolution, writer);
        }

        int baseMapResolution = obj.baseMapResolution;
        if (baseMapResolution != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(baseMapResolution, writer);
        }

        SubItemToken token;
        PersistentDetailPrototype[] detailPrototypes = obj.detailPrototypes;
        if (detailPrototypes != null)
        {
            foreach (PersistentDetailPrototype prototype in detailPrototypes)
            {
                // Null prototypes are skipped, so the array read back is shorter by the number of
                // nulls.
                if (prototype != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    // Reference-type prototypes pass themselves to StartSubItem, unlike the struct
                    // fields, which pass null.
                    token = ProtoWriter.StartSubItem(prototype, writer);
                    Write(prototype, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        int heightmapResolution = obj.heightmapResolution;
        if (heightmapResolution != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(heightmapResolution, writer);
        }

        // Size is always written, even when zero, because it has no null or zero check.
        Vector3 size = obj.size;
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(size, writer);
        ProtoWriter.EndSubItem(token, writer);

        PersistentSplatPrototype[] splatPrototypes = obj.splatPrototypes;
        if (splatPrototypes != null)
        {
            foreach (PersistentSplatPrototype prototype in splatPrototypes)
            {
                if (prototype != null)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(prototype, writer);
                    Write(prototype, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        float thickness = obj.thickness;
        // Floats use Fixed32 encoding, and a value equal to 0f is not written.
        if (thickness != 0f)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(thickness, writer);
        }

        TreeInstance[] treeInstances = obj.treeInstances;
        if (treeInstances != null)
        {
            // Every TreeInstance is written, because as struct elements they are never null.
            foreach (TreeInstance instance in treeInstances)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                token = ProtoWriter.StartSubItem(null, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        PersistentTreePrototype[] treePrototypes = obj.treePrototypes;
        if (treePrototypes != null)
        {
            foreach (PersistentTreePrototype prototype in treePrototypes)
            {
                if (prototype != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(prototype, writer);
                    Write(prototype, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        float wavingGrassAmount = obj.wavingGrassAmount;
        if (wavingGrassAmount != 0f)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(wavingGrassAmount, writer);
        }

        float wavingGrassSpeed = obj.wavingGrassSpeed;
        if (wavingGrassSpeed != 0f)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(wavingGrassSpeed, writer);
        }

        float wavingGrassStrength = obj.wavingGrassStrength;
        if (wavingGrassStrength != 0f)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(wavingGrassStrength, writer);
        }

        // The tint is written even when it is the default colour.
        Color wavingGrassTint = obj.wavingGrassTint;
        ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(wavingGrassTint, writer);
        ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Field numbers 1–13 mirror Write; the four array fields append to any existing arrays exactly
    /// as in PersistentFont.
    /// </summary>
    private static PersistentTerrainData Read(PersistentTerrainData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new PersistentTerrainData();
                ProtoReader.NoteObject(obj, reader);
            }

            switch (field)
            {
                case 1:
                    obj.alphamapResolution = reader.ReadInt32();
                    break;
                case 2:
                    obj.baseMapResolution = reader.ReadInt32();
                    break;
                case 3:
                {
                    PersistentDetailPrototype[] existing = obj.detailPrototypes;
                    List<PersistentDetailPrototype> items = new List<PersistentDetailPrototype>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A null target is passed so that each element is a new instance rather
                        // than one shared object filled repeatedly.
                        PersistentDetailPrototype prototype = Read((PersistentDetailPrototype)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(prototype);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    // With no existing array, existingLength is 0, and the result holds only the
                    // elements just read.
                    int existingLength = existing == null ? 0 : existing.Length;
                    PersistentDetailPrototype[] result = new PersistentDetailPrototype[existingLength + items.Count];
                    if (existingLength != 0)
                    {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, existingLength);
                    obj.detailPrototypes = result;
                    break;
                }
                case 4:
                    obj.heightmapResolution = reader.ReadInt32();
                    break;
                case 5:
                {
                    // Reading starts from the current size, so components absent from the nested
                    // message keep their existing values, and the struct is then stored back.
                    Vector3 size = obj.size;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    size = Read(size, reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj.size = size;
                    break;
                }
                case 6:
                {
                    PersistentSplatPrototype[] existing = obj.splatPrototypes;
                    List<PersistentSplatPrototype> items = new List<PersistentSplatPrototype>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        PersistentSplatPrototype prototype = Read((PersistentSplatPrototype)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(prototype);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    int existingLength = existing == null ? 0 : existing.Length;
                    PersistentSplatPrototype[] result = new PersistentSplatPrototype[existingLength + items.Count];
                    if (existingLength != 0)
                    {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, existingLength);
                    obj.splatPrototypes = result;
                    break;
                }
                case 7:
                    obj.thickness = reader.ReadSingle();
                    break;
                case 8:
                {
                    TreeInstance[] existing = obj.treeInstances;
                    List<TreeInstance> items = new List<TreeInstance>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // TreeInstance is a struct, so default is the starting value for each
                        // element.
                        TreeInstance instance = Read(default(TreeInstance), reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(instance);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    int existingLength = existing == null ? 0 : existing.Length;
                    TreeInstance[] result = new TreeInstance[existingLength + items.Count];
                    if (existingLength != 0)
                    {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, existingLength);
                    obj.treeInstances = result;
                    break;
                }
                case 9:
                {
                    PersistentTreePrototype[] existing = obj.treePrototypes;
                    List<PersistentTreePrototype> items = new List<PersistentTreePrototype>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        PersistentTreePrototype prototype = Read((PersistentTreePrototype)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(prototype);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    int existingLength = existing == null ? 0 : existing.Length;
                    PersistentTreePrototype[] result = new PersistentTreePrototype[existingLength + items.Count];
                    if (existingLength != 0)
                    {
                        existing.CopyTo(result, 0);
                    }
                    items.CopyTo(result, existingLength);
                    obj.treePrototypes = result;
                    break;
                }
                case 10:
                    obj.wavingGrassAmount = reader.ReadSingle();
                    break;
                case 11:
                    obj.wavingGrassSpeed = reader.ReadSingle();
                    break;
                case 12:
                    obj.wavingGrassStrength = reader.ReadSingle();
                    break;
                case 13:
                {
                    // As with size, the struct is read through a local copy and stored back,
                    // because changing the property's returned copy would not update obj.
                    Color tint = obj.wavingGrassTint;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    tint = Read(tint, reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj.wavingGrassTint = tint;
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }

        // A TerrainData message with no fields still returns a new, registered instance.
        if (obj == null)
        {
            obj = new PersistentTerrainData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// PersistentMotion writes no fields of its own; a PersistentAnimationClip is nested under
    /// field 1107 so a reader can tell the subtype from the field number.
    /// </summary>
    private static void Write(PersistentMotion obj, ProtoWriter writer)
    {
        // The subtype test has to come first; the exact-type check that follows would otherwise
        // throw for every clip.
        PersistentAnimationClip clip = obj as PersistentAnimationClip;
        if (clip != null)
        {
            ProtoWriter.WriteFieldHeader(1107, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(clip, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj.GetType() != typeof(PersistentMotion))
        {
            // Any other derived type has no field number here and is rejected rather than written
            // as a bare base.
            ThrowUnexpectedSubtype(typeof(PersistentMotion), obj.GetType());
        }
    }
}
