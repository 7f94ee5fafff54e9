/*
 * Protobuf-net serializers for bone-weight and tree-instance surrogates, plus the array wrappers
 * and lists that hold them, all written as partial members of a TypeModel subclass. Each Write
 * sends fields to a ProtoWriter in ascending field-number order. It nests an element or struct as
 * a length-delimited sub-item, opened by StartSubItem and closed by EndSubItem. Each Read loops
 * over field headers, handles the known numbers and skips the rest. The container methods pass
 * each element to the matching single-object Write or Read overload, so an element's layout is
 * defined once. Readers create their target on the first header, or at the end for an empty
 * message, register it with NoteObject, and never return null.
 */
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using System;
using System.Collections.Generic;
using UnityEngine;
public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a bone-weight surrogate as eight optional fields. The four bone indices go out as
    /// varint fields 1 to 4 and the four weights as Fixed32 fields 5 to 8. A zero value is left
    /// out, and a reader that starts from a fresh instance keeps its own default in its place. For
    /// example, indices (3,0,0,0) with weights (1,0,0,0) produce only fields 1 and 5.
    /// </summary>
    private static void Write(BoneWeightSurrogate tmp, ProtoBuf.ProtoWriter dest)
    {
        // The runtime type must match exactly. A subclass instance is rejected with an exception,
        // since only the base members below would be written.
        if (tmp.GetType() != typeof(BoneWeightSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BoneWeightSurrogate), tmp.GetType());
        int num1 = tmp.boneIndex0;
        if (num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        int num2 = tmp.boneIndex1;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = tmp.boneIndex2;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = tmp.boneIndex3;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        float num5 = tmp.weight0;
        // The float is widened to double only for the zero test. A negative zero also compares
        // equal and is left out, while NaN compares unequal and is written.
        if ((double)num5 != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num5, dest);
        }
        float num6 = tmp.weight1;
        if ((double)num6 != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num6, dest);
        }
        float num7 = tmp.weight2;
        if ((double)num7 != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num7, dest);
        }
        float num8 = tmp.weight3;
        // The last field uses an inverted test and an early return, which has the same effect as
        // the blocks above.
        if ((double)num8 == 0.0)
            return;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num8, dest);
    }

    /// <summary>
    /// Merges fields from the current message into value, or into a new instance when value is
    /// null. ReadFieldHeader returns zero at the end of the enclosing sub-item or stream, which
    /// ends the loop. Fields may arrive in any order. A field that appears twice overwrites the
    /// earlier value, so the last one wins.
    /// </summary>
    private static BoneWeightSurrogate Read(BoneWeightSurrogate value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created on the first header and registered with the reader
                    // through NoteObject before any member is set. That gives the reader the
                    // object for this position before its contents are filled in.
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    int num1 = source.ReadInt32();
                    value.boneIndex0 = num1;
                    continue;
                case 2:
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    int num2 = source.ReadInt32();
                    value.boneIndex1 = num2;
                    continue;
                case 3:
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    int num3 = source.ReadInt32();
                    value.boneIndex2 = num3;
                    continue;
                case 4:
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    int num4 = source.ReadInt32();
                    value.boneIndex3 = num4;
                    continue;
                case 5:
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    float num5 = source.ReadSingle();
                    value.weight0 = num5;
                    continue;
                case 6:
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    float num6 = source.ReadSingle();
                    value.weight1 = num6;
                    continue;
                case 7:
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    float num7 = source.ReadSingle();
                    value.weight2 = num7;
                    continue;
                case 8:
                    if (value == null)
                    {
                        BoneWeightSurrogate instance = new BoneWeightSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    float num8 = source.ReadSingle();
                    value.weight3 = num8;
                    continue;
            }
            // An unrecognised field number still makes an instance exist. SkipField then consumes
            // the payload according to its wire type, so the loop stays aligned on the next
            // header.
            if (value == null)
            {
                BoneWeightSurrogate instance = new BoneWeightSurrogate();
                ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                value = instance;
            }
            source.SkipField();
        }
        // A message with no headers at all still yields a fresh default instance, so this method
        // never returns null.
        if (value == null)
        {
            BoneWeightSurrogate instance = new BoneWeightSurrogate();
            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
            value = instance;
        }
        return value;
    }

    /// <summary>
    /// Writes the wrapped array as a repeated field 1, with one length-delimited sub-item per
    /// element. A null array writes nothing, and so does an empty one, so both read back the same
    /// way.
    /// </summary>
    private static void Write(PrimitiveContract<BoneWeightSurrogate[]> tmp, ProtoBuf.ProtoWriter dest)
    {
        if (tmp.GetType() != typeof(PrimitiveContract<BoneWeightSurrogate[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<BoneWeightSurrogate[]>), tmp.GetType());
        BoneWeightSurrogate[] nullable1 = tmp.Value;
        if (nullable1 == null)
            return;
        foreach (BoneWeightSurrogate tmp1 in nullable1)
        {
            // Null elements are skipped and do not survive a round trip. For example, {a, null, b}
            // reads back as {a, b}, with b moving from index 2 to index 1.
            if (tmp1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem receives the element so the writer can tie the nested block to that
                // object. EndSubItem closes the length-delimited block opened here.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)tmp1, dest);
                RTTypeModel.Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads repeated field 1 into the wrapped array and appends to any array already present
    /// rather than replacing it. Write emits nothing for a null or empty array, so a fresh wrapper
    /// reading such data keeps whatever Value its constructor set.
    /// </summary>
    private static PrimitiveContract<BoneWeightSurrogate[]> Read(PrimitiveContract<BoneWeightSurrogate[]> value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    PrimitiveContract<BoneWeightSurrogate[]> instance = new PrimitiveContract<BoneWeightSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                BoneWeightSurrogate[] nullable = value.Value;
                List<BoneWeightSurrogate> objList = new List<BoneWeightSurrogate>();
                // source.FieldNumber holds the number from the header just read.
                // TryReadFieldHeader consumes the next header only when it carries that same
                // number, so the do-while gathers one contiguous run of elements.
                int field = source.FieldNumber;
                ProtoBuf.SubItemToken token;
                do
                {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is read with a null seed, so every entry is a new instance made
                    // by the element reader.
                    BoneWeightSurrogate boneWeightSurrogate = RTTypeModel.Read((BoneWeightSurrogate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    objList.Add(boneWeightSurrogate);
                }
                while (source.TryReadFieldHeader(field));
                // The run is appended after the existing elements. With 2 elements already present
                // and 3 read, a 5-element array is built with the old ones at 0 and 1 and the new
                // ones at 2 to 4. A later run of field 1 in the same message appends again the
                // same way.
                int length = nullable == null ? 0 : nullable.Length;
                BoneWeightSurrogate[] boneWeightSurrogateArray = new BoneWeightSurrogate[length + objList.Count];
                if (length != 0)
                    nullable.CopyTo(boneWeightSurrogateArray, 0);
                objList.CopyTo(boneWeightSurrogateArray, length);

                if (boneWeightSurrogateArray != null)
                {
                    value.Value = boneWeightSurrogateArray;
                }
            }
            else
            {
                // Other field numbers are skipped once an instance exists.
                if (value == null)
                {
                    PrimitiveContract<BoneWeightSurrogate[]> instance = new PrimitiveContract<BoneWeightSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                source.SkipField();
            }
        }
        // An empty message still yields a new, registered wrapper.
        if (value == null)
        {
            PrimitiveContract<BoneWeightSurrogate[]> instance = new PrimitiveContract<BoneWeightSurrogate[]>();
            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
            value = instance;
        }
        return value;
    }

    /// <summary>
    /// Writes each list element as its own field-1 sub-item, in list order. For non-null elements
    /// the bytes match what the array wrapper writer produces.
    /// </summary>
    private static void Write(List<BoneWeightSurrogate> tmp, ProtoBuf.ProtoWriter dest)
    {
        if (tmp.GetType() != typeof(List<BoneWeightSurrogate>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<BoneWeightSurrogate>), tmp.GetType());
        // Unlike the array writer, no element is skipped, so the number of entries written equals
        // the list's Count.
        List<BoneWeightSurrogate>.Enumerator enumerator = tmp.GetEnumerator();
        while (enumerator.MoveNext())
        {
            BoneWeightSurrogate current = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
            RTTypeModel.Write(current, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends the elements from each run of field 1 to value. A list is created and registered
    /// only when none was passed in, and items already in a passed list stay ahead of the new ones.
    /// </summary>
    private static List<BoneWeightSurrogate> Read(List<BoneWeightSurrogate> value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    List<BoneWeightSurrogate> instance = new List<BoneWeightSurrogate>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                if (value == null)
                    value = new List<BoneWeightSurrogate>();
                // This is the same contiguous-run loop as the array reader, but elements are added
                // straight to the list instead of being staged and copied.
                int field = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    BoneWeightSurrogate boneWeightSurrogate = RTTypeModel.Read((BoneWeightSurrogate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value.Add(boneWeightSurrogate);
                }
                while (source.TryReadFieldHeader(field));
            }
            else
            {
                if (value == null)
                {
                    List<BoneWeightSurrogate> instance = new List<BoneWeightSurrogate>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                source.SkipField();
            }
        }
        if (value == null)
        {
            List<BoneWeightSurrogate> instance = new List<BoneWeightSurrogate>();
            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
            value = instance;
        }
        return value;
    }

    /// <summary>
    /// Writes a tree-instance surrogate as seven fields. The two Color32 values and the Vector3
    /// position are always written as nested sub-items, even when they hold defaults. Only
    /// heightScale, prototypeIndex, rotation and widthScale get the skip-if-zero test.
    /// </summary>
    private static void Write(TreeInstanceSurrogate tmp, ProtoBuf.ProtoWriter dest)
    {
        if (tmp.GetType() != typeof(TreeInstanceSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TreeInstanceSurrogate), tmp.GetType());
        Color32 color = tmp.color;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // The struct is passed to StartSubItem as null because it is a value, not an object the
        // writer could track. The Color32 overload of Write fills the block.
        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object)null, dest);
        RTTypeModel.Write(color, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        float num1 = tmp.heightScale;
        if ((double)num1 != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num1, dest);
        }
        // The lightmap color uses the same always-written sub-item pattern as field 1, here on
        // field 3.
        Color32 lightmapColor = tmp.lightmapColor;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem((object)null, dest);
        RTTypeModel.Write(lightmapColor, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        Vector3 position = tmp.position;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem((object)null, dest);
        RTTypeModel.Write(position, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        // prototypeIndex is the only integer here and travels as a varint on field 5. The floats
        // use Fixed32, four bytes each.
        int num2 = tmp.prototypeIndex;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        float num3 = tmp.rotation;
        if ((double)num3 != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num3, dest);
        }
        float num4 = tmp.widthScale;
        if ((double)num4 == 0.0)
            return;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num4, dest);
    }

    /// <summary>
    /// Merges a tree-instance message into value, creating and registering an instance on the first
    /// header, or at the end if none arrive. Scalar fields are simply overwritten. Struct fields
    /// are read by their own overloads inside a bracketed sub-item.
    /// </summary>
    private static TreeInstanceSurrogate Read(TreeInstanceSurrogate value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    // The current color is passed to the Color32 reader as its starting value, and
                    // the result is assigned back. Color32 is a struct, so the local is a copy,
                    // and only the assignment updates value.
                    Color32 color = value.color;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Color32 num1 = RTTypeModel.Read(color, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    Color32 color1 = num1;
                    value.color = color1;
                    continue;
                case 2:
                    if (value == null)
                    {
                        TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    float num2 = source.ReadSingle();
                    value.heightScale = num2;
                    continue;
                case 3:
                    if (value == null)
                    {
                        TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    Color32 lightmapColor = value.lightmapColor;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Color32 num3 = RTTypeModel.Read(lightmapColor, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    Color32 color2 = num3;
                    value.lightmapColor = color2;
                    continue;
                case 4:
                    if (value == null)
                    {
                        TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    // Position follows the same seed, read and assign-back pattern as the colors.
                    // StartSubItem and EndSubItem limit the Vector3 reader to its own block.
                    Vector3 position = value.position;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Vector3 num4 = RTTypeModel.Read(position, source);
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    Vector3 nullable = num4;
                    value.position = nullable;
                    continue;
                case 5:
                    if (value == null)
                    {
                        TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    int num5 = source.ReadInt32();
                    value.prototypeIndex = num5;
                    continue;
                case 6:
                    if (value == null)
                    {
                        TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    float num6 = source.ReadSingle();
                    value.rotation = num6;
                    continue;
                case 7:
                    if (value == null)
                    {
                        TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        value = instance;
                    }
                    float num7 = source.ReadSingle();
                    value.widthScale = num7;
                    continue;
            }
            // An unknown field still makes an instance exist before SkipField consumes its
            // payload.
            if (value == null)
            {
                TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
                ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                value = instance;
            }
            source.SkipField();
        }
        // Guarantees a non-null result when the message is empty.
        if (value == null)
        {
            TreeInstanceSurrogate instance = new TreeInstanceSurrogate();
            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
            value = instance;
        }
        return value;
    }

    /// <summary>
    /// Array wrapper writer for tree instances, with the same shape as the bone-weight one. A null
    /// Value writes nothing, and null elements are dropped, so on read each index after a null
    /// shifts down by one.
    /// </summary>
    private static void Write(PrimitiveContract<TreeInstanceSurrogate[]> tmp, ProtoBuf.ProtoWriter dest)
    {
        if (tmp.GetType() != typeof(PrimitiveContract<TreeInstanceSurrogate[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<TreeInstanceSurrogate[]>), tmp.GetType());
        TreeInstanceSurrogate[] nullable1 = tmp.Value;
        if (nullable1 == null)
            return;
        foreach (TreeInstanceSurrogate tmp1 in nullable1)
        {
            if (tmp1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)tmp1, dest);
                RTTypeModel.Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Collects each contiguous run of field 1 and appends it to the wrapped array, so the new
    /// length is the old length plus the number of elements read. For example, a null Value and a
    /// run of 4 gives a 4-element array.
    /// </summary>
    private static PrimitiveContract<TreeInstanceSurrogate[]> Read(PrimitiveContract<TreeInstanceSurrogate[]> value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    PrimitiveContract<TreeInstanceSurrogate[]> instance = new PrimitiveContract<TreeInstanceSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                TreeInstanceSurrogate[] nullable = value.Value;
                List<TreeInstanceSurrogate> objList = new List<TreeInstanceSurrogate>();
                // The remembered number lets TryReadFieldHeader keep reading only while the
                // following headers repeat field 1.
                int field = source.FieldNumber;
                ProtoBuf.SubItemToken token;
                do
                {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    TreeInstanceSurrogate instanceSurrogate = RTTypeModel.Read((TreeInstanceSurrogate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    objList.Add(instanceSurrogate);
                }
                while (source.TryReadFieldHeader(field));
                // The existing elements are copied first and the new run after them, so the
                // earlier order is preserved.
                int length = nullable == null ? 0 : nullable.Length;
                TreeInstanceSurrogate[] instanceSurrogateArray = new TreeInstanceSurrogate[length + objList.Count];
                if (length != 0)
                    nullable.CopyTo(instanceSurrogateArray, 0);
                objList.CopyTo(instanceSurrogateArray, length);

                if (instanceSurrogateArray != null)
                {
                    value.Value = instanceSurrogateArray;
                }
            }
            else
            {
                if (value == null)
                {
                    PrimitiveContract<TreeInstanceSurrogate[]> instance = new PrimitiveContract<TreeInstanceSurrogate[]>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                source.SkipField();
            }
        }
        if (value == null)
        {
            PrimitiveContract<TreeInstanceSurrogate[]> instance = new PrimitiveContract<TreeInstanceSurrogate[]>();
            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
            value = instance;
        }
        return value;
    }

    /// <summary>
    /// Writes every list element as a field-1 sub-item through the tree-instance element writer,
    /// with no element skipped.
    /// </summary>
    private static void Write(List<TreeInstanceSurrogate> tmp, ProtoBuf.ProtoWriter dest)
    {
        if (tmp.GetType() != typeof(List<TreeInstanceSurrogate>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<TreeInstanceSurrogate>), tmp.GetType());
        List<TreeInstanceSurrogate>.Enumerator enumerator = tmp.GetEnumerator();
        while (enumerator.MoveNext())
        {
            TreeInstanceSurrogate current = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
            RTTypeModel.Write(current, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends each run of field 1 to value, keeping any items a passed-in list already holds. A
    /// new list is created and registered only when value is null.
    /// </summary>
    private static List<TreeInstanceSurrogate> Read(List<TreeInstanceSurrogate> value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    List<TreeInstanceSurrogate> instance = new List<TreeInstanceSurrogate>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                if (value == null)
                    value = new List<TreeInstanceSurrogate>();
                // The do-while reads at least one element, because the header that led here
                // already announced field 1.
                int field = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    TreeInstanceSurrogate treeInstanceSurrogate = RTTypeModel.Read((TreeInstanceSurrogate)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    value.Add(treeInstanceSurrogate);
                }
                while (source.TryReadFieldHeader(field));
            }
            else
            {
                if (value == null)
                {
                    List<TreeInstanceSurrogate> instance = new List<TreeInstanceSurrogate>();
                    ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                    value = instance;
                }
                source.SkipField();
            }
        }
        // An empty message yields a new, empty, registered list rather than null.
        if (value == null)
        {
            List<TreeInstanceSurrogate> instance = new List<TreeInstanceSurrogate>();
            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
            value = instance;
        }
        return value;
    }
}
