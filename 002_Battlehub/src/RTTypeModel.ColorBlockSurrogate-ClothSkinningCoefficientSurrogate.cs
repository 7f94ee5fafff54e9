/*
 * Serializes and deserializes three surrogate types, plus array wrappers and lists of them, in the
 * protobuf wire format with hand-written field logic and no reflection. Each Write rejects any
 * runtime subtype and then emits fields. Each Read loops over field headers until its sub-message
 * ends, creates its target on the first field, and returns a fresh registered instance when the
 * input is empty. Collections use field 1 for every element, framing each one as a
 * length-delimited sub-item that is passed to the per-element Read or Write overload. Array
 * wrappers append what they read to the existing array, and lists add to the list passed in, so
 * repeated reads accumulate rather than replace.
 */
using System;

using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using Battlehub.RTSaveLoad.UnityEngineNS.AINS;
using Battlehub.RTSaveLoad.UnityEngineNS.UINS;


public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes the wrapped array as a repeated field 1, one length-delimited sub-message per
    /// element, with no count or wrapper header; the reader works out the length from how many
    /// field-1 entries follow. The caller must pass a non-null obj, because GetType is called on it
    /// first.
    /// </summary>
    private static void Write(PrimitiveContract<ColorBlockSurrogate[]> obj, ProtoWriter proto)
    {
        // Only an exact type match is accepted. A subclass of the wrapper could carry fields this
        // method does not know, so the model throws instead of writing a partial message.
        if (obj.GetType() != typeof(PrimitiveContract<ColorBlockSurrogate[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<ColorBlockSurrogate[]>), obj.GetType());
        }
        ColorBlockSurrogate[] value = obj.Value;
        // A null array writes nothing. The matching Read then never enters its field-1 branch, so
        // Value stays as the wrapper already held it.
        if (value != null)
        {
            ColorBlockSurrogate[] items = value;
            foreach (ColorBlockSurrogate colorBlockSurrogate in items)
            {
                // Null elements are dropped rather than encoded. An array such as [a, null, b] is
                // written as two entries and reads back with length 2, which moves b to index 1.
                if (colorBlockSurrogate != null)
                {
                    // WireType.String is the length-prefixed wire type, used here for embedded
                    // messages, not text.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
                    // StartSubItem reserves the length prefix, and EndSubItem fills it in after
                    // the element's own Write has emitted its fields. The token ties the two calls
                    // together, so they must stay paired around the nested Write.
                    SubItemToken token = ProtoWriter.StartSubItem(colorBlockSurrogate, proto);
                    RTTypeModel.Write(colorBlockSurrogate, proto);
                    ProtoWriter.EndSubItem(token, proto);
                }
            }
        }
    }

    /// <summary>
    /// Reads a wrapper message and creates the wrapper only once a field arrives. Elements found
    /// under field 1 are appended after those already in obj.Value instead of replacing them.
    /// </summary>
    private static PrimitiveContract<ColorBlockSurrogate[]> Read(PrimitiveContract<ColorBlockSurrogate[]> obj, ProtoReader proto)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current sub-message or stream, which ends
        // the loop.
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            // Other field numbers are skipped so that a message carrying extra fields can still be
            // read; their content is discarded.
            if (field != 1)
            {
                if (obj == null)
                {
                    PrimitiveContract<ColorBlockSurrogate[]> created = new PrimitiveContract<ColorBlockSurrogate[]>();
                    // Registers the newly created wrapper with the reader before any of its
                    // content is read.
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                proto.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    PrimitiveContract<ColorBlockSurrogate[]> created = new PrimitiveContract<ColorBlockSurrogate[]>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                // Holds the current array, which becomes the prefix of the merged result.
                ColorBlockSurrogate[] value = obj.Value;
                int offset;
                ColorBlockSurrogate[] merged;
                List<ColorBlockSurrogate> list = new List<ColorBlockSurrogate>();
                // Consumes a run of consecutive field-1 entries. The body runs once for the header
                // already read. TryReadFieldHeader then consumes the next header only if it has
                // the same field number, so a different field ends the run and is left for the
                // outer while loop.
                for (int fieldNumber = proto.FieldNumber; ; fieldNumber = proto.FieldNumber)
                {
                    List<ColorBlockSurrogate> target = list;
                    // Each element is its own length-delimited sub-message. StartSubItem bounds
                    // the nested Read to those bytes, and EndSubItem returns to the outer
                    // message's bounds before the next header is read.
                    SubItemToken token = ProtoReader.StartSubItem(proto);
                    ColorBlockSurrogate item = RTTypeModel.Read(default(ColorBlockSurrogate), proto);
                    ProtoReader.EndSubItem(token, proto);
                    target.Add(item);
                    if (!proto.TryReadFieldHeader(fieldNumber))
                    {
                        break;
                    }
                }
                ColorBlockSurrogate[] existing = value;
                int length;
                // A wrapper whose array was never set contributes no prefix.
                if (value == null)
                {
                    length = 0;
                }
                else
                {
                    ColorBlockSurrogate[] existingItems = existing;
                    length = existingItems.Length;
                }
                offset = length;
                // Allocates a new array sized for the old items plus the new ones. For example, 2
                // existing and 3 read gives length 5, with the old items at indexes 0 and 1 and
                // the new ones at 2 to 4. A later field-1 run in the same message repeats this
                // merge on the grown array.
                merged = new ColorBlockSurrogate[length + list.Count];
                if (offset > 0)
                {
                    // This copy is skipped when there is nothing to copy, which also keeps CopyTo
                    // from being called on a null value.
                    value.CopyTo(merged, 0);
                }
                list.CopyTo(merged, offset);
                ColorBlockSurrogate[] result = merged;
                if (result != null)
                {
                    obj.Value = result;
                }
            }
        }
        // A message with no fields still yields a newly created, registered wrapper, so a call
        // that passes null never gets null back.
        if (obj == null)
        {
            PrimitiveContract<ColorBlockSurrogate[]> created = new PrimitiveContract<ColorBlockSurrogate[]>();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the list like the array wrapper, one field-1 sub-message per element in list order,
    /// but without the null-element filter, so each entry goes to the element Write as it is.
    /// </summary>
    private static void Write(List<ColorBlockSurrogate> obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(List<ColorBlockSurrogate>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<ColorBlockSurrogate>), obj.GetType());
        }
        foreach (ColorBlockSurrogate colorBlockSurrogate in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
            SubItemToken token = ProtoWriter.StartSubItem(colorBlockSurrogate, proto);
            RTTypeModel.Write(colorBlockSurrogate, proto);
            ProtoWriter.EndSubItem(token, proto);
        }
    }

    /// <summary>
    /// Adds every field-1 element to the list passed in, or to a new registered list when obj is
    /// null. Existing entries stay ahead of the newly read ones.
    /// </summary>
    private static List<ColorBlockSurrogate> Read(List<ColorBlockSurrogate> obj, ProtoReader proto)
    {
        int field;
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    List<ColorBlockSurrogate> created = new List<ColorBlockSurrogate>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                proto.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    List<ColorBlockSurrogate> created = new List<ColorBlockSurrogate>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                if (obj == null)
                {
                    obj = new List<ColorBlockSurrogate>();
                }
                // Uses the same run-reading loop as the array reader, but items go straight into
                // the target list, so no merge copy is needed.
                for (int fieldNumber = proto.FieldNumber; ; fieldNumber = proto.FieldNumber)
                {
                    List<ColorBlockSurrogate> target = obj;
                    SubItemToken token = ProtoReader.StartSubItem(proto);
                    ColorBlockSurrogate item = RTTypeModel.Read(default(ColorBlockSurrogate), proto);
                    ProtoReader.EndSubItem(token, proto);
                    target.Add(item);
                    // When the next header is not field 1 or the message has ended, the run stops
                    // and the outer loop continues.
                    if (!proto.TryReadFieldHeader(fieldNumber))
                    {
                        break;
                    }
                }
            }
        }
        // An empty message gives a new, empty, registered list.
        if (obj == null)
        {
            List<ColorBlockSurrogate> created = new List<ColorBlockSurrogate>();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }

    /// <summary>
    /// No members of NavMeshPathSurrogate are serialized. After the exact-type check nothing is
    /// written, so each element becomes an empty sub-message.
    /// </summary>
    private static void Write(NavMeshPathSurrogate obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(NavMeshPathSurrogate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NavMeshPathSurrogate), obj.GetType());
        }
    }

    /// <summary>
    /// Every field in this message is skipped; the result only records that an instance existed.
    /// </summary>
    private static NavMeshPathSurrogate Read(NavMeshPathSurrogate obj, ProtoReader proto)
    {
        int field;
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field even though that field's value is then
            // discarded.
            if (obj == null)
            {
                NavMeshPathSurrogate navMeshPathSurrogate = new NavMeshPathSurrogate();
                ProtoReader.NoteObject(navMeshPathSurrogate, proto);
                obj = navMeshPathSurrogate;
            }
            proto.SkipField();
        }
        // Empty input takes this branch and returns a new registered instance. This is the usual
        // case, since Write emits no fields.
        if (obj == null)
        {
            NavMeshPathSurrogate created = new NavMeshPathSurrogate();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }

    /// <summary>
    /// Array wrapper for NavMeshPathSurrogate, laid out like the ColorBlockSurrogate one: only
    /// non-null elements, each as a field-1 sub-message. Because each element writes no fields,
    /// every entry is just a header and a zero length.
    /// </summary>
    private static void Write(PrimitiveContract<NavMeshPathSurrogate[]> obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(PrimitiveContract<NavMeshPathSurrogate[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<NavMeshPathSurrogate[]>), obj.GetType());
        }
        NavMeshPathSurrogate[] value = obj.Value;
        if (value != null)
        {
            NavMeshPathSurrogate[] items = value;
            foreach (NavMeshPathSurrogate navMeshPathSurrogate in items)
            {
                if (navMeshPathSurrogate != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
                    SubItemToken token = ProtoWriter.StartSubItem(navMeshPathSurrogate, proto);
                    RTTypeModel.Write(navMeshPathSurrogate, proto);
                    ProtoWriter.EndSubItem(token, proto);
                }
            }
        }
    }

    /// <summary>
    /// Reads the wrapper as for ColorBlockSurrogate: field-1 runs are collected and then appended
    /// after the current array. Each element Read gets an empty sub-message and returns a new
    /// instance, so the number of elements added equals the number of non-null elements written.
    /// </summary>
    private static PrimitiveContract<NavMeshPathSurrogate[]> Read(PrimitiveContract<NavMeshPathSurrogate[]> obj, ProtoReader proto)
    {
        int field;
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    PrimitiveContract<NavMeshPathSurrogate[]> created = new PrimitiveContract<NavMeshPathSurrogate[]>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                proto.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    PrimitiveContract<NavMeshPathSurrogate[]> created = new PrimitiveContract<NavMeshPathSurrogate[]>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                NavMeshPathSurrogate[] value = obj.Value;
                int offset;
                NavMeshPathSurrogate[] merged;
                List<NavMeshPathSurrogate> list = new List<NavMeshPathSurrogate>();
                for (int fieldNumber = proto.FieldNumber; ; fieldNumber = proto.FieldNumber)
                {
                    List<NavMeshPathSurrogate> target = list;
                    SubItemToken token = ProtoReader.StartSubItem(proto);
                    NavMeshPathSurrogate item = RTTypeModel.Read(default(NavMeshPathSurrogate), proto);
                    ProtoReader.EndSubItem(token, proto);
                    target.Add(item);
                    if (!proto.TryReadFieldHeader(fieldNumber))
                    {
                        break;
                    }
                }
                NavMeshPathSurrogate[] existing = value;
                int length;
                if (value == null)
                {
                    length = 0;
                }
                else
                {
                    NavMeshPathSurrogate[] existingItems = existing;
                    length = existingItems.Length;
                }
                offset = length;
                // For example, a wrapper that already holds 1 path and reads 2 more ends with a
                // 3-element array.
                merged = new NavMeshPathSurrogate[length + list.Count];
                if (offset > 0)
                {
                    value.CopyTo(merged, 0);
                }
                list.CopyTo(merged, offset);
                NavMeshPathSurrogate[] result = merged;
                if (result != null)
                {
                    obj.Value = result;
                }
            }
        }
        if (obj == null)
        {
            PrimitiveContract<NavMeshPathSurrogate[]> created = new PrimitiveContract<NavMeshPathSurrogate[]>();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }

    /// <summary>
    /// Writes each list entry as an empty field-1 sub-message, so the list's content on the wire is
    /// just how many entries it has.
    /// </summary>
    private static void Write(List<NavMeshPathSurrogate> obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(List<NavMeshPathSurrogate>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<NavMeshPathSurrogate>), obj.GetType());
        }
        foreach (NavMeshPathSurrogate navMeshPathSurrogate in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
            SubItemToken token = ProtoWriter.StartSubItem(navMeshPathSurrogate, proto);
            RTTypeModel.Write(navMeshPathSurrogate, proto);
            ProtoWriter.EndSubItem(token, proto);
        }
    }

    /// <summary>
    /// Appends one new NavMeshPathSurrogate per field-1 entry to the given or newly created list.
    /// </summary>
    private static List<NavMeshPathSurrogate> Read(List<NavMeshPathSurrogate> obj, ProtoReader proto)
    {
        int field;
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    List<NavMeshPathSurrogate> created = new List<NavMeshPathSurrogate>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                proto.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    List<NavMeshPathSurrogate> created = new List<NavMeshPathSurrogate>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                if (obj == null)
                {
                    obj = new List<NavMeshPathSurrogate>();
                }
                for (int fieldNumber = proto.FieldNumber; ; fieldNumber = proto.FieldNumber)
                {
                    List<NavMeshPathSurrogate> target = obj;
                    SubItemToken token = ProtoReader.StartSubItem(proto);
                    NavMeshPathSurrogate item = RTTypeModel.Read(default(NavMeshPathSurrogate), proto);
                    ProtoReader.EndSubItem(token, proto);
                    target.Add(item);
                    if (!proto.TryReadFieldHeader(fieldNumber))
                    {
                        break;
                    }
                }
            }
        }
        if (obj == null)
        {
            List<NavMeshPathSurrogate> created = new List<NavMeshPathSurrogate>();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the two floats as fixed 32-bit fields 1 and 2, each only when it is not zero. A zero
    /// value is omitted entirely, and so is negative zero, because -0f != 0f is false.
    /// </summary>
    private static void Write(ClothSkinningCoefficientSurrogate obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(ClothSkinningCoefficientSurrogate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ClothSkinningCoefficientSurrogate), obj.GetType());
        }
        float collisionSphereDistance = obj.collisionSphereDistance;
        if (collisionSphereDistance != 0f)
        {
            // Fixed32 stores the float's raw 4 bytes, so any non-zero value round-trips bit for
            // bit.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, proto);
            ProtoWriter.WriteSingle(collisionSphereDistance, proto);
        }
        float maxDistance = obj.maxDistance;
        if (maxDistance != 0f)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, proto);
            ProtoWriter.WriteSingle(maxDistance, proto);
        }
    }

    /// <summary>
    /// Fills obj, or a new registered instance, from fields 1 and 2. An omitted field leaves that
    /// member as the instance already holds it, which matches a written zero only if the instance
    /// starts with zero there.
    /// </summary>
    private static ClothSkinningCoefficientSurrogate Read(ClothSkinningCoefficientSurrogate obj, ProtoReader proto)
    {
        int field;
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            // Fields may arrive in any order or more than once; the last occurrence of each wins.
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            ClothSkinningCoefficientSurrogate created = new ClothSkinningCoefficientSurrogate();
                            ProtoReader.NoteObject(created, proto);
                            obj = created;
                        }
                        // ReadSingle expects the Fixed32 encoding that Write uses.
                        float collisionSphereDistance = proto.ReadSingle();
                        obj.collisionSphereDistance = collisionSphereDistance;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            ClothSkinningCoefficientSurrogate created = new ClothSkinningCoefficientSurrogate();
                            ProtoReader.NoteObject(created, proto);
                            obj = created;
                        }
                        float maxDistance = proto.ReadSingle();
                        obj.maxDistance = maxDistance;
                        break;
                    }
                // Any other field number is skipped, but the instance is created first, so a
                // message carrying only unknown fields still returns a registered object.
                default:
                    {
                        if (obj == null)
                        {
                            ClothSkinningCoefficientSurrogate created = new ClothSkinningCoefficientSurrogate();
                            ProtoReader.NoteObject(created, proto);
                            obj = created;
                        }
                        proto.SkipField();
                        break;
                    }
            }
        }
        // No fields at all is what Write produces when both values are zero. In that case a new
        // instance is returned with its members as constructed.
        if (obj == null)
        {
            ClothSkinningCoefficientSurrogate created = new ClothSkinningCoefficientSurrogate();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }

    /// <summary>
    /// Array wrapper for ClothSkinningCoefficientSurrogate, with the same layout as the others and
    /// null elements left out.
    /// </summary>
    private static void Write(PrimitiveContract<ClothSkinningCoefficientSurrogate[]> obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(PrimitiveContract<ClothSkinningCoefficientSurrogate[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<ClothSkinningCoefficientSurrogate[]>), obj.GetType());
        }
        ClothSkinningCoefficientSurrogate[] value = obj.Value;
        if (value != null)
        {
            ClothSkinningCoefficientSurrogate[] items = value;
            foreach (ClothSkinningCoefficientSurrogate clothSkinningCoefficientSurrogate in items)
            {
                if (clothSkinningCoefficientSurrogate != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
                    SubItemToken token = ProtoWriter.StartSubItem(clothSkinningCoefficientSurrogate, proto);
                    RTTypeModel.Write(clothSkinningCoefficientSurrogate, proto);
                    ProtoWriter.EndSubItem(token, proto);
                }
            }
        }
    }

    /// <summary>
    /// Appends field-1 elements after the existing array. An element whose floats were both zero
    /// arrives as an empty sub-message but still counts as one entry, so it keeps its place in the
    /// array.
    /// </summary>
    private static PrimitiveContract<ClothSkinningCoefficientSurrogate[]> Read(PrimitiveContract<ClothSkinningCoefficientSurrogate[]> obj, ProtoReader proto)
    {
        int field;
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    PrimitiveContract<ClothSkinningCoefficientSurrogate[]> created = new PrimitiveContract<ClothSkinningCoefficientSurrogate[]>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                proto.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    PrimitiveContract<ClothSkinningCoefficientSurrogate[]> created = new PrimitiveContract<ClothSkinningCoefficientSurrogate[]>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                ClothSkinningCoefficientSurrogate[] value = obj.Value;
                int offset;
                ClothSkinningCoefficientSurrogate[] merged;
                List<ClothSkinningCoefficientSurrogate> list = new List<ClothSkinningCoefficientSurrogate>();
                for (int fieldNumber = proto.FieldNumber; ; fieldNumber = proto.FieldNumber)
                {
                    List<ClothSkinningCoefficientSurrogate> target = list;
                    SubItemToken token = ProtoReader.StartSubItem(proto);
                    ClothSkinningCoefficientSurrogate item = RTTypeModel.Read(default(ClothSkinningCoefficientSurrogate), proto);
                    ProtoReader.EndSubItem(token, proto);
                    target.Add(item);
                    if (!proto.TryReadFieldHeader(fieldNumber))
                    {
                        break;
                    }
                }
                ClothSkinningCoefficientSurrogate[] existing = value;
                int length;
                if (value == null)
                {
                    length = 0;
                }
                else
                {
                    ClothSkinningCoefficientSurrogate[] existingItems = existing;
                    length = existingItems.Length;
                }
                offset = length;
                merged = new ClothSkinningCoefficientSurrogate[length + list.Count];
                if (offset > 0)
                {
                    value.CopyTo(merged, 0);
                }
                list.CopyTo(merged, offset);
                ClothSkinningCoefficientSurrogate[] result = merged;
                if (result != null)
                {
                    obj.Value = result;
                }
            }
        }
        if (obj == null)
        {
            PrimitiveContract<ClothSkinningCoefficientSurrogate[]> created = new PrimitiveContract<ClothSkinningCoefficientSurrogate[]>();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }

    /// <summary>
    /// List form: one field-1 sub-message per entry, in list order, with no null filtering.
    /// </summary>
    private static void Write(List<ClothSkinningCoefficientSurrogate> obj, ProtoWriter proto)
    {
        if (obj.GetType() != typeof(List<ClothSkinningCoefficientSurrogate>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<ClothSkinningCoefficientSurrogate>), obj.GetType());
        }
        foreach (ClothSkinningCoefficientSurrogate clothSkinningCoefficientSurrogate in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
            SubItemToken token = ProtoWriter.StartSubItem(clothSkinningCoefficientSurrogate, proto);
            RTTypeModel.Write(clothSkinningCoefficientSurrogate, proto);
            ProtoWriter.EndSubItem(token, proto);
        }
    }

    /// <summary>
    /// Adds each field-1 element to the list. A given list keeps its old entries ahead of the new
    /// ones, and unknown fields are skipped.
    /// </summary>
    private static List<ClothSkinningCoefficientSurrogate> Read(List<ClothSkinningCoefficientSurrogate> obj, ProtoReader proto)
    {
        int field;
        while ((field = proto.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    List<ClothSkinningCoefficientSurrogate> created = new List<ClothSkinningCoefficientSurrogate>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                proto.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    List<ClothSkinningCoefficientSurrogate> created = new List<ClothSkinningCoefficientSurrogate>();
                    ProtoReader.NoteObject(created, proto);
                    obj = created;
                }
                if (obj == null)
                {
                    obj = new List<ClothSkinningCoefficientSurrogate>();
                }
                for (int fieldNumber = proto.FieldNumber; ; fieldNumber = proto.FieldNumber)
                {
                    List<ClothSkinningCoefficientSurrogate> target = obj;
                    SubItemToken token = ProtoReader.StartSubItem(proto);
                    ClothSkinningCoefficientSurrogate item = RTTypeModel.Read(default(ClothSkinningCoefficientSurrogate), proto);
                    ProtoReader.EndSubItem(token, proto);
                    target.Add(item);
                    // When the next header is not field 1 or the message has ended, the run stops
                    // and the outer loop continues.
                    if (!proto.TryReadFieldHeader(fieldNumber))
                    {
                        break;
                    }
                }
            }
        }
        if (obj == null)
        {
            List<ClothSkinningCoefficientSurrogate> created = new List<ClothSkinningCoefficientSurrogate>();
            ProtoReader.NoteObject(created, proto);
            return created;
        }
        return obj;
    }
}
