/*
 * Serializes persistent renderer data objects to and from the protobuf wire format with
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload first rejects
 * subclasses, then emits fields in ascending field-number order and omits scalars that equal zero
 * or false, while struct values such as colors and vectors are always written as length-prefixed
 * sub-items through their own Write overloads. Each Read overload loops over field headers until
 * the current item ends, creates and registers its target on the first header if none was passed
 * in, and assigns only the fields it finds. A message with no fields therefore reads back as a
 * fresh instance, and fields with unknown numbers are skipped.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes fields 1 to 13 of a particle system renderer. Every scalar equal to zero is left out,
    /// so a zero reads back as whatever the target instance already holds. Pivot is the only field
    /// that is written unconditionally.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass instance makes protobuf-net throw rather
        // than silently dropping the subclass's extra fields.
        if ((object) obj.GetType() != typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer), obj.GetType());
        uint alignment = obj.alignment;
        // A zero alignment writes nothing, so the value takes no bytes; a uint is cast to int here
        // only for the comparison.
        if ((int) alignment != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(alignment, writer);
        }
        float cameraVelocityScale = obj.cameraVelocityScale;
        // The float is widened to double for the check, so both 0.0 and -0.0 are treated as zero
        // and skipped, while NaN compares unequal to zero and is written.
        if ((double) cameraVelocityScale != 0.0)
        {
            // Fixed32 matches WriteSingle, which always emits exactly four bytes regardless of the
            // value.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(cameraVelocityScale, writer);
        }
        float lengthScale = obj.lengthScale;
        if ((double) lengthScale != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(lengthScale, writer);
        }
        float maxParticleSize = obj.maxParticleSize;
        if ((double) maxParticleSize != 0.0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(maxParticleSize, writer);
        }
        // A long written as a plain varint takes ten bytes when negative, because its
        // two's-complement form sets the top bit.
        long mesh = obj.mesh;
        if (mesh != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(mesh, writer);
        }
        float minParticleSize = obj.minParticleSize;
        if ((double) minParticleSize != 0.0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(minParticleSize, writer);
        }
        float normalDirection = obj.normalDirection;
        if ((double) normalDirection != 0.0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(normalDirection, writer);
        }
        // Pivot has no zero check: even a zero vector is written, as a length-delimited sub-item
        // under field 8.
        UnityEngine.Vector3 pivot = obj.pivot;
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        // Null is passed because the struct has no identity to track; the token must reach
        // EndSubItem, which completes the sub-item's length prefix after the nested Write has run.
        SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
        // Resolves to the Vector3 overload of Write in this partial class.
        Write(pivot, writer);
        ProtoWriter.EndSubItem(token, writer);
        uint renderMode = obj.renderMode;
        if ((int) renderMode != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(renderMode, writer);
        }
        uint sortMode = obj.sortMode;
        if ((int) sortMode != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(sortMode, writer);
        }
        float sortingFudge = obj.sortingFudge;
        if ((double) sortingFudge != 0.0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(sortingFudge, writer);
        }
        long trailMaterial = obj.trailMaterial;
        if (trailMaterial != 0L)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt64(trailMaterial, writer);
        }
        float velocityScale = obj.velocityScale;
        // The last field uses an inverted check with an early return; the effect is the same as
        // the guarded blocks above.
        if ((double) velocityScale == 0.0)
            return;
        ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(velocityScale, writer);
    }

    /// <summary>
    /// Reads a particle system renderer, either merging into the instance passed in or, when obj is
    /// null, into one created on demand; the returned reference is the one to keep.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields zero or less once the current message or sub-item is exhausted,
        // which ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation, so the instance exists before any
                    // field is assigned; NoteObject registers the new instance with the reader.
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // Field 1 is read as uint32 to mirror WriteUInt32 in the writer; changing
                    // either side alone would desynchronize the format.
                    obj.alignment = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.cameraVelocityScale = reader.ReadSingle();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.lengthScale = reader.ReadSingle();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.maxParticleSize = reader.ReadSingle();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.mesh = reader.ReadInt64();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.minParticleSize = reader.ReadSingle();
                    continue;
                case 7:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.normalDirection = reader.ReadSingle();
                    continue;
                case 8:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // The current pivot is handed to the Vector3 Read overload as its starting
                    // value.
                    UnityEngine.Vector3 pivot = obj.pivot;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The Vector3 is passed by value, so the result has to be assigned back to
                    // obj.pivot; otherwise anything read would be lost.
                    UnityEngine.Vector3 readPivot = Read(pivot, reader);
                    // EndSubItem must be called with the token from StartSubItem so the reader
                    // returns to the enclosing message's limit.
                    ProtoReader.EndSubItem(token, reader);
                    UnityEngine.Vector3 newPivot = readPivot;
                    obj.pivot = newPivot;
                    continue;
                case 9:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.renderMode = reader.ReadUInt32();
                    continue;
                case 10:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.sortMode = reader.ReadUInt32();
                    continue;
                case 11:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.sortingFudge = reader.ReadSingle();
                    continue;
                case 12:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.trailMaterial = reader.ReadInt64();
                    continue;
                case 13:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.velocityScale = reader.ReadSingle();
                    continue;
                // Unknown field numbers are skipped instead of failing, so data carrying extra
                // fields still loads; the instance is still created first.
                default:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // If the message was empty and no target was supplied, a default instance is still created
        // and registered, so the method never returns null.
        if (obj == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer();
            ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }

    /// <summary>
    /// Writes fields 1 to 8 of a sprite renderer with the same zero-skipping rules; color and size
    /// are always written as sub-items, even when all their components are zero.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer obj, ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer), obj.GetType());
        float adaptiveModeThreshold = obj.adaptiveModeThreshold;
        if ((double) adaptiveModeThreshold != 0.0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(adaptiveModeThreshold, writer);
        }
        UnityEngine.Color color = obj.color;
        // Color is carried as a length-delimited sub-item through the Color overload of Write.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken colorToken = ProtoWriter.StartSubItem((object) null, writer);
        Write(color, writer);
        ProtoWriter.EndSubItem(colorToken, writer);
        uint drawMode = obj.drawMode;
        if ((int) drawMode != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(drawMode, writer);
        }
        bool flipX = obj.flipX;
        // Booleans are written only when true, so false is represented by absence. The flag field
        // on a new instance keeps its initial value when the field is missing.
        if (flipX)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flipX, writer);
        }
        bool flipY = obj.flipY;
        if (flipY)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flipY, writer);
        }
        UnityEngine.Vector2 size = obj.size;
        // Size uses field 6 and, like color, is emitted unconditionally through the Vector2
        // overload of Write.
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken sizeToken = ProtoWriter.StartSubItem((object) null, writer);
        Write(size, writer);
        ProtoWriter.EndSubItem(sizeToken, writer);
        long sprite = obj.sprite;
        if (sprite != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(sprite, writer);
        }
        uint tileMode = obj.tileMode;
        // Field 8 is last, so a zero tile mode simply returns without writing anything further.
        if ((int) tileMode == 0)
            return;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tileMode, writer);
    }

    /// <summary>
    /// Reads a sprite renderer with the same lazy-create, merge and skip-unknown pattern as the
    /// particle renderer reader.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.adaptiveModeThreshold = reader.ReadSingle();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // The color struct is read through a sub-item and assigned back, because the
                    // copy returned by Read is a separate value from obj.color.
                    UnityEngine.Color color = obj.color;
                    SubItemToken colorToken = ProtoReader.StartSubItem(reader);
                    UnityEngine.Color readColor = Read(color, reader);
                    ProtoReader.EndSubItem(colorToken, reader);
                    UnityEngine.Color newColor = readColor;
                    obj.color = newColor;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.drawMode = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // ReadBoolean mirrors WriteBoolean; a field that is absent leaves flipX
                    // untouched rather than setting it false.
                    obj.flipX = reader.ReadBoolean();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.flipY = reader.ReadBoolean();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // Size follows the same sub-item round trip as color, using the Vector2 Read
                    // overload and then assigning the result back.
                    UnityEngine.Vector2 size = obj.size;
                    SubItemToken sizeToken = ProtoReader.StartSubItem(reader);
                    UnityEngine.Vector2 readSize = Read(size, reader);
                    ProtoReader.EndSubItem(sizeToken, reader);
                    UnityEngine.Vector2 newSize = readSize;
                    obj.size = newSize;
                    continue;
                case 7:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.sprite = reader.ReadInt64();
                    continue;
                case 8:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    obj.tileMode = reader.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (obj == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer();
            ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }

    /// <summary>
    /// A mesh renderer carries a single field; when it is zero the early return leaves the message
    /// completely empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer obj, ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer), obj.GetType());
        long additionalVertexStreams = obj.additionalVertexStreams;
        if (additionalVertexStreams == 0L)
            return;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(additionalVertexStreams, writer);
    }

    /// <summary>
    /// With only one known field the switch becomes an if/else, but the behaviour matches the other
    /// readers: field 1 is assigned and all other fields are skipped.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 is read as int64, matching WriteInt64 in the writer above.
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.additionalVertexStreams = reader.ReadInt64();
            }
            else
            {
                if (obj == null)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                reader.SkipField();
            }
        }
        // An empty message, such as one written when the only field was zero, still produces a new
        // registered instance.
        if (obj == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer();
            ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }

    /// <summary>
    /// Writes fields 1 to 14 of a line renderer. It adds two reference-type fields, a gradient and
    /// a width curve, which are skipped when null, to the zero and false skipping used for scalars.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer obj, ProtoWriter writer)
    {
        if ((object) obj.GetType() != typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer), obj.GetType());
        uint alignment = obj.alignment;
        if ((int) alignment != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(alignment, writer);
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient colorGradient = obj.colorGradient;
        // A null gradient writes nothing, so the reader side keeps whatever gradient the target
        // already has.
        if (colorGradient != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // WriteNetObject with AsReference lets a gradient instance that appears more than once
            // be written once and referenced afterwards, while UseConstructor asks the reader to
            // build it through its constructor.
            BclHelpers.WriteNetObject((object) colorGradient, writer, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        UnityEngine.Color endColor = obj.endColor;
        // End color is always written, as a sub-item through the Color overload of Write.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        SubItemToken endColorToken = ProtoWriter.StartSubItem((object) null, writer);
        Write(endColor, writer);
        ProtoWriter.EndSubItem(endColorToken, writer);
        float endWidth = obj.endWidth;
        if ((double) endWidth != 0.0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(endWidth, writer);
        }
        bool loop = obj.loop;
        if (loop)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(loop, writer);
        }
        // WriteInt32 with a varint header encodes a negative count in ten bytes, and a zero count
        // is omitted entirely.
        int numCapVertices = obj.numCapVertices;
        if (numCapVertices != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(numCapVertices, writer);
        }
        int numCornerVertices = obj.numCornerVertices;
        if (numCornerVertices != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(numCornerVertices, writer);
        }
        // Position count is stored only as a number here; no position values are written by this
        // method.
        int positionCount = obj.positionCount;
        if (positionCount != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(positionCount, writer);
        }
        UnityEngine.Color startColor = obj.startColor;
        // Start color follows the same unconditional sub-item pattern as end color, under field 9.
        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        SubItemToken startColorToken = ProtoWriter.StartSubItem((object) null, writer);
        Write(startColor, writer);
        ProtoWriter.EndSubItem(startColorToken, writer);
        float startWidth = obj.startWidth;
        if ((double) startWidth != 0.0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(startWidth, writer);
        }
        uint textureMode = obj.textureMode;
        if ((int) textureMode != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(textureMode, writer);
        }
        bool useWorldSpace = obj.useWorldSpace;
        if (useWorldSpace)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useWorldSpace, writer);
        }
        // A null width curve writes nothing; otherwise the curve is nested as a length-delimited
        // sub-item under field 13.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve widthCurve = obj.widthCurve;
        if (widthCurve != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            // Unlike the struct sub-items, the curve object itself is passed to StartSubItem
            // instead of null.
            SubItemToken widthCurveToken = ProtoWriter.StartSubItem((object) widthCurve, writer);
            // The cast makes overload resolution pick the PersistentData overload of Write rather
            // than one specific to the curve type.
            Write((Battlehub.RTSaveLoad.PersistentData) widthCurve, writer);
            ProtoWriter.EndSubItem(widthCurveToken, writer);
        }
        float widthMultiplier = obj.widthMultiplier;
        // Width multiplier is the final field, so a zero value ends the method without writing
        // field 14.
        if ((double) widthMultiplier == 0.0)
            return;
        ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(widthMultiplier, writer);
    }
}
