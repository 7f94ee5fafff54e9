/*
 * Converts texture records to and from protobuf-net's tagged binary format by hand, inside a
 * partial TypeModel. The base-texture reader walks field headers until the current message ends.
 * Low field numbers fill shared texture settings, while numbers 1074 to 1083 mark a nested subtype
 * message: the object is upgraded to that concrete texture class and the nested part goes to that
 * class's own reader. Each subtype writer emits only non-default values under fixed field numbers,
 * and its reader maps the same numbers and wire types back. Readers never return null.
 */
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Rendering;

public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// Reads one base-texture message into texture, which may be null or an object to fill, and
    /// returns whichever object ends up holding the data; after a subtype field that is a subtype
    /// instance rather than the argument.
    /// </summary>
    private static PersistentTexture Read(PersistentTexture texture, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // Fields 1074 to 1083 announce a subtype, so no plain PersistentTexture is built for
            // them; the subtype case creates the concrete object itself instead of a base instance
            // that would be discarded.
            bool isSubtype = field >= 1074 && field <= 1083;
            if (!isSubtype && texture == null) {
                texture = new PersistentTexture();
                // The object is registered with the reader as soon as it exists, before any field
                // value is assigned to it.
                ProtoReader.NoteObject(texture, reader);
            }
            int number;
            switch (field) {
                case 1:
                    texture.anisoLevel = reader.ReadInt32();
                    break;
                case 2:
                    // Dimension arrives as its integer value; -1 through 6 map to the listed
                    // members, and any other number, for example 7, throws through
                    // ThrowEnumException rather than storing an undefined enum value.
                    number = reader.ReadInt32();
                    switch (number) {
                        case -1: texture.dimension = TextureDimension.Unknown; break;
                        case 0: texture.dimension = TextureDimension.None; break;
                        case 1: texture.dimension = TextureDimension.Any; break;
                        case 2: texture.dimension = TextureDimension.Tex2D; break;
                        case 3: texture.dimension = TextureDimension.Tex3D; break;
                        case 4: texture.dimension = TextureDimension.Cube; break;
                        case 5: texture.dimension = TextureDimension.Tex2DArray; break;
                        case 6: texture.dimension = TextureDimension.CubeArray; break;
                        default: reader.ThrowEnumException(typeof(TextureDimension), number); break;
                    }
                    break;
                case 3:
                    // Only 0, 1 and 2 are accepted for filter mode; a stored 3 throws instead of
                    // being cast.
                    number = reader.ReadInt32();
                    switch (number) {
                        case 0: texture.filterMode = FilterMode.Point; break;
                        case 1: texture.filterMode = FilterMode.Bilinear; break;
                        case 2: texture.filterMode = FilterMode.Trilinear; break;
                        default: reader.ThrowEnumException(typeof(FilterMode), number); break;
                    }
                    break;
                case 4:
                    texture.height = reader.ReadInt32();
                    break;
                case 5:
                    texture.mipMapBias = reader.ReadSingle();
                    break;
                case 6:
                    texture.width = reader.ReadInt32();
                    break;
                case 7:
                    // Wrap mode accepts 0 to 3; a value such as 4 throws through
                    // ThrowEnumException.
                    number = reader.ReadInt32();
                    switch (number) {
                        case 0: texture.wrapMode = TextureWrapMode.Repeat; break;
                        case 1: texture.wrapMode = TextureWrapMode.Clamp; break;
                        case 2: texture.wrapMode = TextureWrapMode.Mirror; break;
                        case 3: texture.wrapMode = TextureWrapMode.MirrorOnce; break;
                        default: reader.ThrowEnumException(typeof(TextureWrapMode), number); break;
                    }
                    break;
                // If base fields were already read into a plain object, a
                // PersistentProceduralTexture is created and Merge carries those values into it,
                // so earlier base fields survive the type change; if texture is still null, the
                // cast below yields null and the subtype reader creates the object.
                case 1074: {
                    if (texture != null && !(texture is PersistentProceduralTexture)) {
                        PersistentProceduralTexture created = new PersistentProceduralTexture();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentProceduralTexture subtype = (PersistentProceduralTexture)texture;
                    // StartSubItem bounds the nested read to the length-delimited subtype message,
                    // so the subtype reader's loop stops at its end instead of consuming the rest
                    // of the base message; EndSubItem must be called with the same token
                    // afterwards.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The returned object replaces texture, so any base fields that follow in this
                    // loop land on the subtype instance.
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1075: {
                    // Same upgrade, merge and nested-read sequence as field 1074, here producing a
                    // PersistentTexture2D.
                    if (texture != null && !(texture is PersistentTexture2D)) {
                        PersistentTexture2D created = new PersistentTexture2D();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentTexture2D subtype = (PersistentTexture2D)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1076: {
                    if (texture != null && !(texture is PersistentCubemap)) {
                        PersistentCubemap created = new PersistentCubemap();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentCubemap subtype = (PersistentCubemap)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1077: {
                    if (texture != null && !(texture is PersistentTexture3D)) {
                        PersistentTexture3D created = new PersistentTexture3D();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentTexture3D subtype = (PersistentTexture3D)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1078: {
                    if (texture != null && !(texture is PersistentTexture2DArray)) {
                        PersistentTexture2DArray created = new PersistentTexture2DArray();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentTexture2DArray subtype = (PersistentTexture2DArray)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1079: {
                    if (texture != null && !(texture is PersistentCubemapArray)) {
                        PersistentCubemapArray created = new PersistentCubemapArray();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentCubemapArray subtype = (PersistentCubemapArray)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1080: {
                    if (texture != null && !(texture is PersistentSparseTexture)) {
                        PersistentSparseTexture created = new PersistentSparseTexture();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentSparseTexture subtype = (PersistentSparseTexture)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1081: {
                    // For render textures, the nested message holds fields 1 to 8 as emitted by
                    // the PersistentRenderTexture writer below.
                    if (texture != null && !(texture is PersistentRenderTexture)) {
                        PersistentRenderTexture created = new PersistentRenderTexture();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentRenderTexture subtype = (PersistentRenderTexture)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1082: {
                    if (texture != null && !(texture is PersistentMovieTexture)) {
                        PersistentMovieTexture created = new PersistentMovieTexture();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentMovieTexture subtype = (PersistentMovieTexture)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 1083: {
                    // Webcam data in the nested message uses fields 1 to 4 from the
                    // PersistentWebCamTexture writer; an existing object of another texture type
                    // is merged into a new webcam instance first.
                    if (texture != null && !(texture is PersistentWebCamTexture)) {
                        PersistentWebCamTexture created = new PersistentWebCamTexture();
                        ProtoReader.NoteObject(created, reader);
                        texture = (PersistentTexture)ProtoReader.Merge(reader, texture, created);
                    }
                    PersistentWebCamTexture subtype = (PersistentWebCamTexture)texture;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    texture = Read(subtype, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    // Unrecognised field numbers are skipped, so data carrying extra fields still
                    // loads with the known ones applied.
                    reader.SkipField();
                    break;
            }
        }
        // A message with no fields at all still yields a registered default PersistentTexture, so
        // callers always get a non-null result.
        if (texture == null) {
            texture = new PersistentTexture();
            ProtoReader.NoteObject(texture, reader);
        }
        return texture;
    }
    /// <summary>
    /// Writes the webcam-specific fields, each only when it differs from its default, under field
    /// numbers 1 to 4 that the matching reader expects.
    /// </summary>
    private static void Write(PersistentWebCamTexture texture, ProtoWriter writer) {
        // Only an exact PersistentWebCamTexture is accepted; an instance of any derived type is
        // rejected through ThrowUnexpectedSubtype before anything is written.
        if (texture.GetType() != typeof(PersistentWebCamTexture)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentWebCamTexture), texture.GetType());
        }
        string deviceName = texture.deviceName;
        // A null device name is left out entirely, so on reading the field keeps whatever value
        // the new or supplied object already had.
        if (deviceName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(deviceName, writer);
        }
        float requestedFPS = texture.requestedFPS;
        // Only exactly 0 is omitted; any other value, including a negative one, is written as a
        // 4-byte Fixed32 float.
        if (requestedFPS != 0f) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(requestedFPS, writer);
        }
        int requestedHeight = texture.requestedHeight;
        if (requestedHeight != 0) {
            // Heights are written as varints; a zero height produces no bytes, and reading then
            // leaves requestedHeight at the object's default.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(requestedHeight, writer);
        }
        int requestedWidth = texture.requestedWidth;
        if (requestedWidth != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(requestedWidth, writer);
        }
    }
    /// <summary>
    /// Reads the fields written by the webcam writer above, matching numbers 1 to 4 and their wire
    /// types, into texture or a newly created instance.
    /// </summary>
    private static PersistentWebCamTexture Read(PersistentWebCamTexture texture, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created lazily when the first field header arrives, so an object
            // passed in is filled in place rather than replaced.
            if (texture == null) {
                texture = new PersistentWebCamTexture();
                ProtoReader.NoteObject(texture, reader);
            }
            switch (field) {
                case 1:
                    string deviceName = reader.ReadString();
                    // A null read result leaves the existing deviceName untouched instead of
                    // overwriting it.
                    if (deviceName != null) {
                        texture.deviceName = deviceName;
                    }
                    break;
                case 2:
                    texture.requestedFPS = reader.ReadSingle();
                    break;
                case 3:
                    texture.requestedHeight = reader.ReadInt32();
                    break;
                case 4:
                    texture.requestedWidth = reader.ReadInt32();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        // An empty message still produces a registered default instance rather than null.
        if (texture == null) {
            texture = new PersistentWebCamTexture();
            ProtoReader.NoteObject(texture, reader);
        }
        return texture;
    }
    /// <summary>
    /// Writes the movie texture's single flag; false is the default and is represented by the field
    /// being absent.
    /// </summary>
    private static void Write(PersistentMovieTexture texture, ProtoWriter writer) {
        if (texture.GetType() != typeof(PersistentMovieTexture)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentMovieTexture), texture.GetType());
        }
        bool loop = texture.loop;
        if (loop) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(loop, writer);
        }
    }
    /// <summary>
    /// Reads field 1 as the loop flag and skips any other field; with no field present, loop stays
    /// at the object's existing or default value.
    /// </summary>
    private static PersistentMovieTexture Read(PersistentMovieTexture texture, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (texture == null) {
                texture = new PersistentMovieTexture();
                ProtoReader.NoteObject(texture, reader);
            }
            if (field == 1) {
                texture.loop = reader.ReadBoolean();
            } else {
                reader.SkipField();
            }
        }
        if (texture == null) {
            texture = new PersistentMovieTexture();
            ProtoReader.NoteObject(texture, reader);
        }
        return texture;
    }
    /// <summary>
    /// Writes up to eight render-texture settings as varints under fields 1 to 8; zero integers and
    /// false flags are omitted, so a fully default render texture produces an empty message.
    /// </summary>
    private static void Write(PersistentRenderTexture texture, ProtoWriter writer) {
        // An exact-type check like the other writers; a subclass instance throws rather than being
        // written with only these fields.
        if (texture.GetType() != typeof(PersistentRenderTexture)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRenderTexture), texture.GetType());
        }
        int antiAliasing = texture.antiAliasing;
        if (antiAliasing != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(antiAliasing, writer);
        }
        bool autoGenerateMips = texture.autoGenerateMips;
        if (autoGenerateMips) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(autoGenerateMips, writer);
        }
        int depth = texture.depth;
        if (depth != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(depth, writer);
        }
        bool enableRandomWrite = texture.enableRandomWrite;
        if (enableRandomWrite) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(enableRandomWrite, writer);
        }
        // Format is an unsigned value written with WriteUInt32 and read back with ReadUInt32 at
        // field 5; zero is omitted like the other defaults.
        uint format = texture.format;
        if (format != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(format, writer);
        }
        bool isPowerOfTwo = texture.isPowerOfTwo;
        if (isPowerOfTwo) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isPowerOfTwo, writer);
        }
        bool useMipMap = texture.useMipMap;
        if (useMipMap) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useMipMap, writer);
        }
        int volumeDepth = texture.volumeDepth;
        if (volumeDepth != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(volumeDepth, writer);
        }
    }
    /// <summary>
    /// Reads render-texture fields 1 to 8 in whatever order they arrive, each assignment
    /// overwriting the previous one if a number repeats, and skips unknown numbers.
    /// </summary>
    private static PersistentRenderTexture Read(PersistentRenderTexture texture, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (texture == null) {
                texture = new PersistentRenderTexture();
                ProtoReader.NoteObject(texture, reader);
            }
            switch (field) {
                case 1:
                    texture.antiAliasing = reader.ReadInt32();
                    break;
                case 2:
                    texture.autoGenerateMips = reader.ReadBoolean();
                    break;
                case 3:
                    texture.depth = reader.ReadInt32();
                    break;
                case 4:
                    texture.enableRandomWrite = reader.ReadBoolean();
                    break;
                case 5:
                    texture.format = reader.ReadUInt32();
                    break;
                case 6:
                    texture.isPowerOfTwo = reader.ReadBoolean();
                    break;
                case 7:
                    texture.useMipMap = reader.ReadBoolean();
                    break;
                case 8:
                    texture.volumeDepth = reader.ReadInt32();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        // With no fields present, a default render texture is created and registered so the result
        // is never null.
        if (texture == null) {
            texture = new PersistentRenderTexture();
            ProtoReader.NoteObject(texture, reader);
        }
        return texture;
    }
    /// <summary>
    /// After the exact-type check this writer emits no fields, so a sparse texture's nested message
    /// is empty and reading it back yields only defaults.
    /// </summary>
    private static void Write(PersistentSparseTexture texture, ProtoWriter writer) {
        if (texture.GetType() != typeof(PersistentSparseTexture)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSparseTexture), texture.GetType());
        }
    }
}
