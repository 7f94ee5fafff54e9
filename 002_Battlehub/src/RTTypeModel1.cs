/*
 * Reads and writes a set of persistent asset types in the protobuf wire format, with one static
 * Write and one Read overload per type inside the RTTypeModel type model. For every type here
 * except PersistentMaterial, Write only rejects derived classes and emits no fields. For those
 * types, and for PersistentSparseTexture, Read consumes and discards whatever fields arrive and
 * returns a non-null instance. PersistentMaterial is the one type with content. It first writes a
 * nested marker when the object is a PersistentProceduralMaterial, then its own fields 1 to 13,
 * handing colors, vectors and data contracts to other Write overloads as nested sub-items. Every
 * Write dereferences its argument, so callers must pass a non-null object.
 */
using ProtoBuf.Meta;
using System;

public sealed partial class RTTypeModel : TypeModel
    {
        /// <summary>
        /// Builds or fills a PersistentSparseTexture from the current message. A caller's instance
        /// is kept when one is passed; otherwise an object is created on the first field, or after
        /// the loop for an empty message. For example, a message with two fields of any number
        /// yields one new object, noted once, with both fields skipped.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            // ReadFieldHeader returns the field number, and zero at the end of the message, so
            // this loop visits every field. The number itself is never used because no field is
            // mapped to a member.
            while ((i = b.ReadFieldHeader()) > 0)
            {
                // Creating the object inside the loop, and only while a is still null, makes it
                // exist before the first field is skipped. It also limits creation to one object
                // per call.
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture();
                    // NoteObject registers the fresh instance with the reader immediately after
                    // construction. It runs once per created object and never for an instance
                    // passed in by the caller.
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;
                }
                // The field's payload must be consumed so the next header read starts at the right
                // position. Without this step the reader would parse payload bytes as field
                // headers.
                b.SkipField();
            }
            // Covers a message with no fields at all: the loop body never ran, so without this
            // block a null argument would come back as null instead of an empty object.
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;
            }
            // Never null here: it is either the caller's object or one created and noted above.
            return a;
        }

        /// <summary>
        /// Writes nothing for PersistentCubemapArray beyond the type check, so its message body is
        /// empty. The argument must be non-null because GetType is called on it.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray a, global::ProtoBuf.ProtoWriter b)
        {
            // Only the exact type passes. An instance of a derived class has no subtype field in
            // this writer, so ThrowUnexpectedSubtype is raised rather than silently writing it as
            // the base type.
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray), a.GetType());
            }
        }

        /// <summary>
        /// Follows the same pattern as the sparse texture reader: every incoming field is skipped,
        /// and the result is either the caller's PersistentCubemapArray or a newly created and
        /// noted one.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;
                    
                }
                // Skipping is required even though the value is unused, since the reader position
                // must move past each field's payload.
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;

            }
            return a;
        }

        /// <summary>
        /// Performs only the type check, as for the other empty types, so a
        /// PersistentTexture2DArray produces an empty message body.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray), a.GetType());
            }
        }

        /// <summary>
        /// Reader for PersistentTexture2DArray that discards all fields. An empty message still
        /// yields a new instance through the block after the loop.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;

                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;

            }
            return a;
        }

        /// <summary>
        /// PersistentTexture3D writer: subclasses are rejected, and the exact type writes no
        /// fields.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D), a.GetType());
            }
        }

        /// <summary>
        /// Returns a non-null PersistentTexture3D. Any field number, known or not, is skipped and
        /// leaves the object unchanged.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;
                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;
            }
            return a;
        }

        /// <summary>
        /// Cubemap writer: it checks the exact type and writes no fields.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap), a.GetType());
            }
        }

        /// <summary>
        /// Cubemap reader. A non-null argument is returned as is after its fields are skipped, so
        /// nothing already in it is overwritten.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;

                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;

            }
            return a;
        }

        /// <summary>
        /// PersistentTexture2D writer: it checks the exact type, and the message body stays empty.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D), a.GetType());
            }
        }

        /// <summary>
        /// PersistentTexture2D reader: all fields are skipped, and the object is created lazily on
        /// the first field or after an empty message.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;

                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;

            }
            return a;
        }

        /// <summary>
        /// PersistentProceduralTexture writer, which checks the type and writes no fields.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture), a.GetType());
            }
        }

        /// <summary>
        /// PersistentProceduralTexture reader, which discards every field and always returns an
        /// instance.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;

                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;

            }
            return a;
        }

        /// <summary>
        /// PersistentTextAsset writer: only the exact type is accepted, and nothing is written.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset), a.GetType());
            }
        }

        /// <summary>
        /// PersistentTextAsset reader: fields are skipped, and the caller's instance or a newly
        /// noted one is returned.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;
                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;
            }
            return a;
        }

        /// <summary>
        /// PersistentSprite writer: the exact-type check only, with an empty body.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite), a.GetType());
            }
        }

        /// <summary>
        /// PersistentSprite reader: it skips all fields and returns a non-null sprite object.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;

                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;

            }
            return a;
        }

        /// <summary>
        /// PersistentShaderVariantCollection writer, which rejects subclasses and emits no fields.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection), a.GetType());
            }
        }

        /// <summary>
        /// PersistentShaderVariantCollection reader, which ignores every field and creates the
        /// object once if none was passed.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection a, global::ProtoBuf.ProtoReader b)
        {
            int i;
            while ((i = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection newObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, b);
                    a = newObj;

                }
                b.SkipField();
            }
            if (a == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection newObj2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, b);
                a = newObj2;

            }
            return a;
        }

        /// <summary>
        /// Writes a PersistentMaterial: first a subtype block if the object is a
        /// PersistentProceduralMaterial, then fields 1 to 13 of the material itself. Default
        /// scalars and null arrays are left out, while color, offset and scale are always written.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial a, global::ProtoBuf.ProtoWriter b)
        {
            // The as cast yields null for any other type, including a plain PersistentMaterial,
            // which sends control to the exact-type check below.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial persistentProceduralMaterial = a as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial;
            if (persistentProceduralMaterial != null)
            {
                // Field 1073 carries the procedural material's data as a nested, length-delimited
                // message. It is written before the base fields, which follow in the same outer
                // message whichever branch ran.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1073, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
                // Calls the overload for the derived type inside the sub-item. The material's own
                // fields are written after the sub-item closes.
                RTTypeModel.Write(persistentProceduralMaterial, b);
                // Each StartSubItem in this method is paired with one EndSubItem using its own
                // token, which closes that length-prefixed block.
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            } else
            {
                // Reached only when a cannot be cast to PersistentProceduralMaterial. Any other
                // derived class throws, so only PersistentMaterial itself or a procedural material
                // gets past this point.
                if (a.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial), a.GetType());
                }
            }
            // The color is written unconditionally as sub-item field 1 through the Color overload,
            // even when it holds default values.
            UnityEngine.Color color = a.color;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            RTTypeModel.Write(color, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
            bool enableInstancing = a.enableInstancing;
            // Presence-based bool: false writes nothing, so the field appears on the wire only
            // when enableInstancing is true.
            if (enableInstancing)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteBoolean(enableInstancing, b);
            }
            uint globalIlluminationFlags = a.globalIlluminationFlags;
            // Zero flags are omitted. For example, flags 4 emit header 3 followed by varint 4,
            // while flags 0 emit nothing.
            if (globalIlluminationFlags != 0u)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(globalIlluminationFlags, b);
            }
            string[] keywords = a.m_keywords;
            // A null array writes nothing. Each non-null element becomes its own field-4 entry,
            // repeated in array order.
            if (keywords != null)
            {
                string[] array = keywords;
                for (int i = 0; i < array.Length; i++)
                {
                    string value = array[i];
                    // Null entries are dropped, so ["a", null, "b"] writes two field-4 strings and
                    // a reader receives two elements, not three.
                    if (value != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(value, b);
                    }
                }
            }
            // Uses the same repeated-string scheme as the keywords, under field 5; null names are
            // omitted.
            string[] propertyNames = a.m_propertyNames;
            if (propertyNames != null)
            {
                string[] array2 = propertyNames;
                for (int j = 0; j < array2.Length; j++)
                {
                    string value2 = array2[j];
                    if (value2 != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(value2, b);
                    }
                }
            }
            // Each shader property type becomes a separate field-6 varint. As an enum array it has
            // no null elements to skip.
            global::Battlehub.RTSaveLoad.RTShaderPropertyType[] propertyTypes = a.m_propertyTypes;
            if (propertyTypes != null)
            {
                global::Battlehub.RTSaveLoad.RTShaderPropertyType[] array3 = propertyTypes;
                for (int k = 0; k < array3.Length; k++)
                {
                    // The header is written before the value is chosen, so an unmapped enum value
                    // throws after the header is already in the output.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                    // The wire numbers are fixed here rather than taken from the enum's underlying
                    // values: Color 0, Vector 1, Float 2, Range 3, TexEnv 4, Int 5, Matrix 6.
                    switch (array3[k])
                    {
                        case global::Battlehub.RTSaveLoad.RTShaderPropertyType.Color:
                            global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                            break;
                        case global::Battlehub.RTSaveLoad.RTShaderPropertyType.Vector:
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                            break;
                        case global::Battlehub.RTSaveLoad.RTShaderPropertyType.Float:
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                            break;
                        case global::Battlehub.RTSaveLoad.RTShaderPropertyType.Range:
                            global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                            break;
                        // Matrix maps to 6 although its case comes before TexEnv. Reordering the
                        // cases changes nothing, but changing a number changes what readers
                        // decode.
                        case global::Battlehub.RTSaveLoad.RTShaderPropertyType.Matrix:
                            global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
                            break;
                        case global::Battlehub.RTSaveLoad.RTShaderPropertyType.TexEnv:
                            global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
                            break;
                        case global::Battlehub.RTSaveLoad.RTShaderPropertyType.Int:
                            global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
                            break;
                        default:
                            // Any value outside the seven named cases, such as an integer cast to
                            // the enum, ends the write with an enum exception.
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(b, array3[k]);
                            break;
                    }
                }
            }
            // Data contract values go out as repeated field 7, each as a nested message written by
            // the DataContract overload.
            global::Battlehub.RTSaveLoad.DataContract[] propertyValues = a.m_propertyValues;
            if (propertyValues != null)
            {
                global::Battlehub.RTSaveLoad.DataContract[] array4 = propertyValues;
                for (int l = 0; l < array4.Length; l++)
                {
                    global::Battlehub.RTSaveLoad.DataContract obj = array4[l];
                    // Null values are skipped like null strings, so this array can produce fewer
                    // entries than it has elements.
                    if (obj != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
                        // The element itself is passed to StartSubItem here, whereas the struct
                        // values above and below pass null.
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, b);
                        RTTypeModel.Write(obj, b);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token3, b);
                    }
                }
            }
            // A mainTexture value of zero is treated as absent and not written. Any other value,
            // negative included, goes out as an int64 varint in field 8.
            long mainTexture = a.mainTexture;
            if (mainTexture != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(mainTexture, b);
            }
            // Offset and scale (fields 9 and 10) are always written as Vector2 sub-items, with no
            // default-value check.
            UnityEngine.Vector2 mainTextureOffset = a.mainTextureOffset;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            RTTypeModel.Write(mainTextureOffset, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token4, b);
            UnityEngine.Vector2 mainTextureScale = a.mainTextureScale;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
            RTTypeModel.Write(mainTextureScale, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token5, b);
            int renderQueue = a.renderQueue;
            // A renderQueue of zero is omitted; any other value, negative too, is written as an
            // int32 varint in field 11.
            if (renderQueue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(renderQueue, b);
            }
            long shader = a.shader;
            // A shader value of zero is omitted; otherwise it is written as an int64 varint in
            // field 12.
            if (shader != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(shader, b);
            }
            // The last field, 13, repeats strings from the shaderKeywords member, written
            // independently of m_keywords in field 4.
            string[] shaderKeywords = a.shaderKeywords;
            if (shaderKeywords != null)
            {
                string[] array5 = shaderKeywords;
                for (int m = 0; m < array5.Length; m++)
                {
                    string value3 = array5[m];
                    // As with the other string arrays, a null element writes neither a header nor
                    // a value.
                    if (value3 != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
                        global::ProtoBuf.ProtoWriter.WriteString(value3, b);
                    }
                }
            }
        }
    }
