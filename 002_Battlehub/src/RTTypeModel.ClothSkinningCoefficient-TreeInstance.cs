/*
 * Serializes Unity's ClothSkinningCoefficient, BoneWeight and TreeInstance values, plus arrays and
 * lists of the first two and arrays of TreeInstance, in protobuf format using the protobuf-net
 * ProtoWriter and ProtoReader primitives. BoneWeight and TreeInstance pass through surrogate
 * classes: Write converts the struct to its surrogate and emits the surrogate's fields, and Read
 * fills a surrogate and converts it back. Each collection writer emits every element as a repeated
 * field 1, a length-delimited sub-item whose body comes from the matching element Write overload.
 * Each collection reader collects those sub-items through the element Read overload. Every
 * StartSubItem is paired with an EndSubItem on the same token, so nested messages stay correctly
 * framed.
 */
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes the array held by the contract as a repeated field 1, with each coefficient as its
    /// own length-delimited sub-item. Nothing else is written, so the wrapper has no field of its
    /// own.
    /// </summary>
    private static void Write(PrimitiveContract<ClothSkinningCoefficient[]> pv, ProtoWriter writer)
    {
        // Only the exact PrimitiveContract type is accepted, because a subclass could carry
        // members that this fixed layout would silently drop. ThrowUnexpectedSubtype reports the
        // expected and actual types.
        if (pv.GetType() != typeof(PrimitiveContract<ClothSkinningCoefficient[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<ClothSkinningCoefficient[]>), pv.GetType());

        ClothSkinningCoefficient[] value = ((PrimitiveContract<ClothSkinningCoefficient[]>) pv).Value;
        // A null array writes no bytes at all. Reading that back gives a contract whose Value was
        // never assigned, so null and empty arrays cannot be told apart after a round trip.
        if (value != null)
        {
            ClothSkinningCoefficient[] coefficientArray = value;
            for (int index = 0; index < coefficientArray.Length; ++index)
            {
                ClothSkinningCoefficient coefficient = coefficientArray[index];
                // WireType.String is protobuf's length-delimited wire type. The header must come
                // before StartSubItem so the element's length prefix follows field 1's tag.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token ties this sub-item to the EndSubItem call below, which closes it and
                // fixes its length. Nested Write calls open their own sub-items in between, so the
                // pairs must nest strictly.
                SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
                RTTypeModel.Write(coefficient, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads fields until the current message ends and returns the contract passed in, or a new one
    /// when pv is null. Decoded coefficients are appended after any array Value already holds.
    /// </summary>
    private static PrimitiveContract<ClothSkinningCoefficient[]> Read(
      PrimitiveContract<ClothSkinningCoefficient[]> pv,
      ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the enclosing sub-item or the stream has no more fields,
        // which ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Any field other than 1 is unknown to this layout and is skipped. The contract is
            // still created first, so an input holding only unknown fields yields a contract
            // rather than null.
            if (fieldNumber != 1)
            {
                if (pv == null)
                {
                    pv = new PrimitiveContract<ClothSkinningCoefficient[]>();
                    // NoteObject registers the newly created instance with the reader as the
                    // object now being built.
                    ProtoReader.NoteObject((object) pv, reader);
                }
                reader.SkipField();
            }
            else
            {
                if (pv == null)
                {
                    pv = new PrimitiveContract<ClothSkinningCoefficient[]>();
                    ProtoReader.NoteObject((object) pv, reader);
                }
                ClothSkinningCoefficient[] skinningCoefficientArray = pv.Value;
                List<ClothSkinningCoefficient> clothSkinningCoefficientList = new List<ClothSkinningCoefficient>();
                // The current field number is kept so the loop below keeps reading only while the
                // following headers repeat that same field.
                int fieldNumber1 = reader.FieldNumber;
                do
                {
                    // Each element is a length-delimited sub-item. StartSubItem limits the nested
                    // Read to that element's bytes, and EndSubItem moves the reader to the end of
                    // the element.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ClothSkinningCoefficient coefficient = RTTypeModel.Read(new ClothSkinningCoefficient(), reader);
                    ProtoReader.EndSubItem(token, reader);
                    clothSkinningCoefficientList.Add(coefficient);
                }
                while (reader.TryReadFieldHeader(fieldNumber1));
                ClothSkinningCoefficient[] skinningCoefficientArray1 = skinningCoefficientArray;
                int num;
                if (skinningCoefficientArray != null)
                {
                    num = skinningCoefficientArray1.Length;
                }
                else
                {
                    int length0 = 0;
                    num = length0;
                }
                int length1 = num;
                // The result array holds the old elements followed by the new ones. For example,
                // with 2 existing coefficients and 3 just read, the new array has length 5: the
                // old ones at indexes 0 and 1, the new ones at 2 to 4.
                ClothSkinningCoefficient[] skinningCoefficientArray2 = new ClothSkinningCoefficient[length1 + clothSkinningCoefficientList.Count];
                // When no earlier array exists, length1 is 0 and the copy is skipped, so the null
                // array is never dereferenced.
                if (length1 != 0)
                    skinningCoefficientArray.CopyTo((Array) skinningCoefficientArray2, 0);
                clothSkinningCoefficientList.CopyTo(skinningCoefficientArray2, length1);
                ClothSkinningCoefficient[] skinningCoefficientArray3 = skinningCoefficientArray2;
                if (skinningCoefficientArray3 != null)
                    pv.Value = skinningCoefficientArray3;
            }
        }
        // Empty input, where the first header is already 0, still returns a non-null contract
        // whose Value is unassigned.
        if (pv == null)
        {
            pv = new PrimitiveContract<ClothSkinningCoefficient[]>();
            ProtoReader.NoteObject((object) pv, reader);
        }
        return pv;
    }

    /// <summary>
    /// Writes each list element as a repeated field 1 sub-item, which is the same wire layout as
    /// the array contract. Data written by either form can therefore be read by the other's reader
    /// element by element.
    /// </summary>
    private static void Write(List<ClothSkinningCoefficient> values, ProtoWriter writer)
    {
        // Only an exact List<ClothSkinningCoefficient> is accepted, not a derived list type.
        if (((object) values).GetType() != typeof(List<ClothSkinningCoefficient>)) ThrowUnexpectedSubtype(typeof(List<ClothSkinningCoefficient>), ((object) values).GetType());

        foreach (ClothSkinningCoefficient skinningCoefficient in values)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
            RTTypeModel.Write(skinningCoefficient, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends decoded coefficients straight onto the list passed in, so existing items are kept
    /// ahead of the new ones. A new list is created only when the argument is null.
    /// </summary>
    private static List<ClothSkinningCoefficient> Read(
      List<ClothSkinningCoefficient> values,
      ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Unknown fields are skipped after making sure a list exists, so the return value is
            // never null even if no field 1 appears.
            if (fieldNumber != 1)
            {
                if (values == null)
                {
                    values = new List<ClothSkinningCoefficient>();
                    ProtoReader.NoteObject((object) values, reader);
                }
                reader.SkipField();
            }
            else
            {
                if (values == null)
                {
                    values = new List<ClothSkinningCoefficient>();
                    ProtoReader.NoteObject((object) values, reader);
                }
                if (values == null)
                    values = new List<ClothSkinningCoefficient>();
                // As in the array reader, a consecutive run of field-1 sub-items is read in one
                // pass, and each element is added as soon as its sub-item closes.
                int fieldNumber1 = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ClothSkinningCoefficient coefficient = RTTypeModel.Read(new ClothSkinningCoefficient(), reader);
                    ProtoReader.EndSubItem(token, reader);
                    values.Add(coefficient);
                }
                while (reader.TryReadFieldHeader(fieldNumber1));
            }
        }
        // An empty message yields an empty, registered list rather than null.
        if (values == null)
        {
            values = new List<ClothSkinningCoefficient>();
            ProtoReader.NoteObject((object) values, reader);
        }
        return values;
    }

    /// <summary>
    /// Writes a BoneWeight as eight optional fields through its surrogate. Fields 1 to 4 are the
    /// bone indexes as Variant int32, and fields 5 to 8 are the weights as Fixed32 floats. A field
    /// equal to zero is left out entirely, following protobuf's convention of omitting default
    /// values.
    /// </summary>
    private static void Write(BoneWeight pv, ProtoWriter writer)
    {
        // The explicit conversion to BoneWeightSurrogate comes from that class's operator; the
        // fields written below are read from the surrogate, not from the struct.
        BoneWeightSurrogate boneWeightSurrogate = (BoneWeightSurrogate) pv;
        if (((object) boneWeightSurrogate).GetType() != typeof(BoneWeightSurrogate)) ThrowUnexpectedSubtype(typeof(BoneWeightSurrogate), ((object) boneWeightSurrogate).GetType());

        int boneIndex0 = boneWeightSurrogate.boneIndex0;
        // Zero is treated as the default. A bone index of 0 therefore produces no bytes, and on
        // read the field keeps whatever value the surrogate starts with.
        if (boneIndex0 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(boneIndex0, writer);
        }
        int boneIndex1 = boneWeightSurrogate.boneIndex1;
        if (boneIndex1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(boneIndex1, writer);
        }
        int boneIndex2 = boneWeightSurrogate.boneIndex2;
        if (boneIndex2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(boneIndex2, writer);
        }
        int boneIndex3 = boneWeightSurrogate.boneIndex3;
        if (boneIndex3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(boneIndex3, writer);
        }
        float weight0 = boneWeightSurrogate.weight0;
        // The float is widened to double only for the comparison. Only exactly 0 is omitted, so a
        // tiny nonzero weight such as 0.0001 is still written.
        if ((double) weight0 != 0.0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(weight0, writer);
        }
        float weight1 = boneWeightSurrogate.weight1;
        if ((double) weight1 != 0.0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(weight1, writer);
        }
        float weight2 = boneWeightSurrogate.weight2;
        if ((double) weight2 != 0.0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(weight2, writer);
        }
        float weight3 = boneWeightSurrogate.weight3;
        // The last field uses an early return instead of an if block; a zero weight3 simply ends
        // the method without writing field 8.
        if ((double) weight3 == 0.0) return;

        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(weight3, writer);
    }

    /// <summary>
    /// Converts pv to a surrogate, then overwrites only the fields present in the input, in
    /// whatever order they arrive. Fields left out on write, which were zero, keep the values
    /// obtained from converting pv. The finished surrogate is converted back to BoneWeight.
    /// </summary>
    private static BoneWeight Read(BoneWeight pv, ProtoReader reader)
    {
        BoneWeightSurrogate boneWeightSurrogate = (BoneWeightSurrogate) pv;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Each case reads the wire type that Write used for that field number: ReadInt32 for
            // the Variant indexes and ReadSingle for the Fixed32 weights.
            switch (fieldNumber)
            {
                case 1:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    // If the same field appears twice, the later value overwrites the earlier one.
                    boneWeightSurrogate.boneIndex0 = reader.ReadInt32();
                    continue;
                case 2:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    boneWeightSurrogate.boneIndex1 = reader.ReadInt32();
                    continue;
                case 3:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    boneWeightSurrogate.boneIndex2 = reader.ReadInt32();
                    continue;
                case 4:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    boneWeightSurrogate.boneIndex3 = reader.ReadInt32();
                    continue;
                case 5:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    boneWeightSurrogate.weight0 = reader.ReadSingle();
                    continue;
                case 6:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    boneWeightSurrogate.weight1 = reader.ReadSingle();
                    continue;
                case 7:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    boneWeightSurrogate.weight2 = reader.ReadSingle();
                    continue;
                case 8:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    boneWeightSurrogate.weight3 = reader.ReadSingle();
                    continue;
                // Field numbers outside 1 to 8 are skipped so that data carrying extra fields can
                // still be read.
                default:
                    if (boneWeightSurrogate == null)
                    {
                        boneWeightSurrogate = new BoneWeightSurrogate();
                        ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (boneWeightSurrogate == null)
        {
            boneWeightSurrogate = new BoneWeightSurrogate();
            ProtoReader.NoteObject((object) boneWeightSurrogate, reader);
        }
        // The surrogate's conversion operator rebuilds the BoneWeight, and that rebuilt value is
        // what the caller receives.
        pv = (BoneWeight) boneWeightSurrogate;
        return pv;
    }

    /// <summary>
    /// Writes a BoneWeight array as a repeated field 1 of length-delimited sub-items, each encoded
    /// by the BoneWeight Write above. A null Value writes nothing.
    /// </summary>
    private static void Write(PrimitiveContract<BoneWeight[]> pv, ProtoWriter writer)
    {
        // Only the exact PrimitiveContract type is accepted; a subclass raises
        // ThrowUnexpectedSubtype.
        if (pv.GetType() != typeof(PrimitiveContract<BoneWeight[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<BoneWeight[]>), pv.GetType());
        
        BoneWeight[] value = ((PrimitiveContract<BoneWeight[]>) pv).Value;
        if (value != null)
        {
            BoneWeight[] boneWeightArray = value;
            for (int index = 0; index < boneWeightArray.Length; ++index)
            {
                BoneWeight boneWeight = boneWeightArray[index];
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
                RTTypeModel.Write(boneWeight, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads repeated field 1 BoneWeight sub-items and appends them after the contract's existing
    /// array. A contract is created and registered when pv is null, and unknown fields are skipped.
    /// </summary>
    private static PrimitiveContract<BoneWeight[]> Read(
      PrimitiveContract<BoneWeight[]> pv,
      ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (pv == null)
                {
                    pv = new PrimitiveContract<BoneWeight[]>();
                    ProtoReader.NoteObject((object) pv, reader);
                }
                reader.SkipField();
            }
            else
            {
                if (pv == null)
                {
                    pv = new PrimitiveContract<BoneWeight[]>();
                    ProtoReader.NoteObject((object) pv, reader);
                }
                BoneWeight[] boneWeightArray = pv.Value;
                List<BoneWeight> boneWeightList = new List<BoneWeight>();
                // Consecutive field-1 headers are consumed as one run. Each element starts from a
                // default BoneWeight that the element reader overwrites field by field.
                int fieldNumber1 = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    BoneWeight boneWeight = RTTypeModel.Read(new BoneWeight(), reader);
                    ProtoReader.EndSubItem(token, reader);
                    boneWeightList.Add(boneWeight);
                }
                while (reader.TryReadFieldHeader(fieldNumber1));
                BoneWeight[] boneWeightArray1 = boneWeightArray;
                int num;
                if (boneWeightArray != null)
                {
                    num = boneWeightArray1.Length;
                }
                else
                {
                    int length0 = 0;
                    num = length0;
                }
                int length1 = num;
                // The combined array is sized as old length plus new count. For example, no
                // earlier array and 4 decoded weights gives length 0 + 4 = 4, and the copy of the
                // old array is skipped.
                BoneWeight[] boneWeightArray2 = new BoneWeight[length1 + boneWeightList.Count];
                if (length1 != 0)
                    boneWeightArray.CopyTo((Array) boneWeightArray2, 0);
                boneWeightList.CopyTo(boneWeightArray2, length1);
                BoneWeight[] boneWeightArray3 = boneWeightArray2;
                if (boneWeightArray3 != null)
                    pv.Value = boneWeightArray3;
            }
        }
        // With no fields in the input, a fresh contract whose Value is unassigned is returned.
        if (pv == null)
        {
            pv = new PrimitiveContract<BoneWeight[]>();
            ProtoReader.NoteObject((object) pv, reader);
        }
        return pv;
    }

    /// <summary>
    /// Writes each BoneWeight in the list as a field 1 sub-item, the same layout as the array form.
    /// The list's exact runtime type is checked first.
    /// </summary>
    private static void Write(List<BoneWeight> values, ProtoWriter writer)
    {
        if (((object) values).GetType() != typeof(List<BoneWeight>)) ThrowUnexpectedSubtype(typeof(List<BoneWeight>), ((object) values).GetType());

        foreach (BoneWeight boneWeight in values)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
            RTTypeModel.Write(boneWeight, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Adds decoded BoneWeights onto the given list, creating and registering a list when none is
    /// supplied. Items already in the list stay ahead of the decoded ones.
    /// </summary>
    private static List<BoneWeight> Read(List<BoneWeight> values, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (values == null)
                {
                    values = new List<BoneWeight>();
                    ProtoReader.NoteObject((object) values, reader);
                }
                reader.SkipField();
            }
            else
            {
                if (values == null)
                {
                    values = new List<BoneWeight>();
                    ProtoReader.NoteObject((object) values, reader);
                }
                if (values == null)
                    values = new List<BoneWeight>();
                // The run of consecutive field-1 sub-items is read here. A later run of the same
                // field, after some other field, is appended by a further pass of the outer loop.
                int fieldNumber1 = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    BoneWeight boneWeight = RTTypeModel.Read(new BoneWeight(), reader);
                    ProtoReader.EndSubItem(token, reader);
                    values.Add(boneWeight);
                }
                while (reader.TryReadFieldHeader(fieldNumber1));
            }
        }
        // An empty message returns an empty list, never null.
        if (values == null)
        {
            values = new List<BoneWeight>();
            ProtoReader.NoteObject((object) values, reader);
        }
        return values;
    }

    /// <summary>
    /// Writes a TreeInstance through its surrogate. Field 1 is color, 3 is lightmapColor and 4 is
    /// position, each as a nested sub-item. Field 2 is heightScale, 6 is rotation and 7 is
    /// widthScale, each as Fixed32. Field 5 is prototypeIndex as Variant. The three sub-item fields
    /// are always written, while the four scalar fields are omitted when they are zero.
    /// </summary>
    private static void Write(TreeInstance pv, ProtoWriter writer)
    {
        TreeInstanceSurrogate instanceSurrogate = (TreeInstanceSurrogate) pv;
        if (((object) instanceSurrogate).GetType() != typeof(TreeInstanceSurrogate)) ThrowUnexpectedSubtype(typeof(TreeInstanceSurrogate), ((object) instanceSurrogate).GetType());

        // Color32 is always emitted as a sub-item, even when every component is 0. The nested
        // Write decides which of its own fields appear inside.
        Color32 color = instanceSurrogate.color;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token1 = ProtoWriter.StartSubItem((object) null, writer);
        RTTypeModel.Write(color, writer);
        ProtoWriter.EndSubItem(token1, writer);
        float heightScale = instanceSurrogate.heightScale;
        // A heightScale of exactly 0 is left out, so on read the surrogate keeps its current value
        // for that field.
        if ((double) heightScale != 0.0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(heightScale, writer);
        }
        Color32 lightmapColor = instanceSurrogate.lightmapColor;
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        SubItemToken token2 = ProtoWriter.StartSubItem((object) null, writer);
        RTTypeModel.Write(lightmapColor, writer);
        ProtoWriter.EndSubItem(token2, writer);
        // The position sub-item uses the Vector3 Write overload. Its header is written before
        // StartSubItem so the length prefix follows field 4's tag.
        Vector3 position = instanceSurrogate.position;
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken token3 = ProtoWriter.StartSubItem((object) null, writer);
        RTTypeModel.Write(position, writer);
        ProtoWriter.EndSubItem(token3, writer);
        int prototypeIndex = instanceSurrogate.prototypeIndex;
        // A prototypeIndex of 0 is omitted; any other value, negative ones included, goes out as a
        // Variant int32.
        if (prototypeIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(prototypeIndex, writer);
        }
        float rotation = instanceSurrogate.rotation;
        if ((double) rotation != 0.0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(rotation, writer);
        }
        float widthScale = instanceSurrogate.widthScale;
        // The early return ends the method when widthScale is zero, so field 7 is written last and
        // only when nonzero.
        if ((double) widthScale == 0.0) return;

        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(widthScale, writer);
    }

    /// <summary>
    /// Fills a surrogate converted from pv, field by field, then converts it back. Scalar fields
    /// replace the stored value. Sub-item fields pass the surrogate's current Color32 or Vector3
    /// into the nested Read as a starting value, so any component missing inside the sub-item keeps
    /// that value.
    /// </summary>
    private static TreeInstance Read(TreeInstance pv, ProtoReader reader)
    {
        TreeInstanceSurrogate treeInstanceSurrogate = (TreeInstanceSurrogate) pv;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    // The existing color is handed to the nested Read instead of a new default,
                    // which is what lets components that are absent in the input survive.
                    Color32 color = treeInstanceSurrogate.color;
                    // StartSubItem limits the nested Read to this field's length-delimited bytes;
                    // EndSubItem then returns the reader to the outer message.
                    SubItemToken token4 = ProtoReader.StartSubItem(reader);
                    Color32 color32_1 = RTTypeModel.Read(color, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    Color32 color32_2 = color32_1;
                    treeInstanceSurrogate.color = color32_2;
                    continue;
                case 2:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    treeInstanceSurrogate.heightScale = reader.ReadSingle();
                    continue;
                case 3:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    Color32 lightmapColor = treeInstanceSurrogate.lightmapColor;
                    SubItemToken token5 = ProtoReader.StartSubItem(reader);
                    Color32 color32_3 = RTTypeModel.Read(lightmapColor, reader);
                    ProtoReader.EndSubItem(token5, reader);
                    Color32 color32_4 = color32_3;
                    treeInstanceSurrogate.lightmapColor = color32_4;
                    continue;
                case 4:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    // Position is read the same way as the colors: the current Vector3 is the
                    // starting value for the nested Read, and the result is stored back on the
                    // surrogate.
                    Vector3 position = treeInstanceSurrogate.position;
                    SubItemToken token6 = ProtoReader.StartSubItem(reader);
                    Vector3 vector3_1 = RTTypeModel.Read(position, reader);
                    ProtoReader.EndSubItem(token6, reader);
                    Vector3 vector3_2 = vector3_1;
                    treeInstanceSurrogate.position = vector3_2;
                    continue;
                case 5:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    treeInstanceSurrogate.prototypeIndex = reader.ReadInt32();
                    continue;
                case 6:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    treeInstanceSurrogate.rotation = reader.ReadSingle();
                    continue;
                case 7:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    treeInstanceSurrogate.widthScale = reader.ReadSingle();
                    continue;
                // Any field number not in 1 to 7 is skipped, after making sure a surrogate exists.
                default:
                    if (treeInstanceSurrogate == null)
                    {
                        treeInstanceSurrogate = new TreeInstanceSurrogate();
                        ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (treeInstanceSurrogate == null)
        {
            treeInstanceSurrogate = new TreeInstanceSurrogate();
            ProtoReader.NoteObject((object) treeInstanceSurrogate, reader);
        }
        // The surrogate's conversion operator turns the filled surrogate back into the
        // TreeInstance that is returned.
        pv = (TreeInstance) treeInstanceSurrogate;
        return pv;
    }

    /// <summary>
    /// Writes a TreeInstance array as a repeated field 1 of sub-items, each produced by the
    /// TreeInstance Write above. A null Value emits nothing.
    /// </summary>
    private static void Write(PrimitiveContract<TreeInstance[]> pv, ProtoWriter writer)
    {
        // Only the exact PrimitiveContract type is accepted; a subclass raises
        // ThrowUnexpectedSubtype.
        if (pv.GetType() != typeof(PrimitiveContract<TreeInstance[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<TreeInstance[]>), pv.GetType());
        
        TreeInstance[] value = ((PrimitiveContract<TreeInstance[]>) pv).Value;
        if (value != null)
        {
            TreeInstance[] treeInstanceArray = value;
            for (int index = 0; index < treeInstanceArray.Length; ++index)
            {
                TreeInstance treeInstance = treeInstanceArray[index];
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) null, writer);
                RTTypeModel.Write(treeInstance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads repeated field 1 TreeInstance sub-items and appends them after the contract's current
    /// array, creating the contract when pv is null. Every other field number is skipped.
    /// </summary>
    private static PrimitiveContract<TreeInstance[]> Read(
      PrimitiveContract<TreeInstance[]> pv,
      ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (pv == null)
                {
                    pv = new PrimitiveContract<TreeInstance[]>();
                    ProtoReader.NoteObject((object) pv, reader);
                }
                reader.SkipField();
            }
            else
            {
                if (pv == null)
                {
                    pv = new PrimitiveContract<TreeInstance[]>();
                    ProtoReader.NoteObject((object) pv, reader);
                }
                TreeInstance[] treeInstanceArray = pv.Value;
                List<TreeInstance> treeInstanceList = new List<TreeInstance>();
                int fieldNumber1 = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element starts from a default TreeInstance that the element Read
                    // converts to a surrogate and fills from the sub-item.
                    TreeInstance treeInstance = RTTypeModel.Read(new TreeInstance(), reader);
                    ProtoReader.EndSubItem(token, reader);
                    treeInstanceList.Add(treeInstance);
                }
                while (reader.TryReadFieldHeader(fieldNumber1));
                TreeInstance[] treeInstanceArray1 = treeInstanceArray;
                int num;
                if (treeInstanceArray != null)
                {
                    num = treeInstanceArray1.Length;
                }
                else
                {
                    int length0 = 0;
                    num = length0;
                }
                int length1 = num;
                // Old elements go first, then the new ones. For example, 1 existing tree plus 2
                // decoded gives a 3-element array with the decoded trees at indexes 1 and 2.
                TreeInstance[] treeInstanceArray2 = new TreeInstance[length1 + treeInstanceList.Count];
                if (length1 != 0)
                    treeInstanceArray.CopyTo((Array) treeInstanceArray2, 0);
                treeInstanceList.CopyTo(treeInstanceArray2, length1);
                TreeInstance[] treeInstanceArray3 = treeInstanceArray2;
                if (treeInstanceArray3 != null)
                    pv.Value = treeInstanceArray3;
            }
        }
        // When the message holds no fields, a new registered contract is returned so callers never
        // get null.
        if (pv == null)
        {
            pv = new PrimitiveContract<TreeInstance[]>();
            ProtoReader.NoteObject((object) pv, reader);
        }
        return pv;
    }
}
