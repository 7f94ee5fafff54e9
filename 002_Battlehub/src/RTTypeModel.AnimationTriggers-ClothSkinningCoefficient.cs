/*
 * Reads and writes Unity values for RTTypeModel through protobuf-net's ProtoReader and
 * ProtoWriter. The values covered are AnimationTriggers containers, ColorBlock with its arrays and
 * lists, NavMeshPath with its containers, and ClothSkinningCoefficient. Single values are
 * converted by explicit cast to a surrogate class, and each member of the surrogate is written
 * under its own field number. Arrays and lists become repeated field 1, with each element wrapped
 * between StartSubItem and EndSubItem around a call to the element-level overload. Every reader
 * loops over field headers, creates and registers its target with NoteObject when it needs one,
 * and skips unknown fields.
 */
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using Battlehub.RTSaveLoad.UnityEngineNS.AINS;
using Battlehub.RTSaveLoad.UnityEngineNS.UINS;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel {
    #region Sub-Type Surrogates
    /// <summary>
    /// Reads a wrapper around an AnimationTriggers array. Each field-1 entry is one
    /// length-delimited element, and any other field number is skipped. The method cannot return
    /// null: an empty message still produces a wrapper, which is registered with the reader.
    /// </summary>
    private static PrimitiveContract<AnimationTriggers[]> Read(PrimitiveContract<AnimationTriggers[]> instance, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, and that
        // ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1: {
                        // NoteObject registers the newly created wrapper with the reader as soon
                        // as it exists, before any of its contents are read.
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PrimitiveContract<AnimationTriggers[]>(), source);
                        // The current array is kept so that new elements are appended after it
                        // rather than replacing it. A wrapper passed in with a filled Value
                        // therefore grows.
                        AnimationTriggers[] snapshot = instance == null ? default(AnimationTriggers[]) : instance.Value;
                        AnimationTriggers[] append;
                        List<AnimationTriggers> list = new List<AnimationTriggers>();
                        // This value is only a placeholder; oldLength is reassigned from the
                        // previous array once the run has been read.
                        int oldLength = fieldNumber;
                        // Collects one contiguous run of field-1 entries. TryReadFieldHeader
                        // consumes the next header only when it is field 1 again. A run broken by
                        // another field is picked up by a later pass through this case, and that
                        // pass appends again.
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            AnimationTriggers item = Read((AnimationTriggers)(null), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        AnimationTriggers[] oldArr = snapshot;
                        oldLength = oldArr == null ? 0 : oldArr.Length;
                        // fieldNumber is reused here to hold the old length. The outer while loop
                        // reads a fresh header before the value is tested again.
                        fieldNumber = oldLength;
                        // Example: a wrapper already holding 2 elements plus a run of 3 entries
                        // gives a 5-slot array, with the old items at 0 and 1 and the new ones at
                        // 2 to 4. With no previous array, the copy is skipped and the list fills
                        // the array from index 0.
                        append = new AnimationTriggers[oldLength + list.Count];
                        if (fieldNumber != 0) Array.Copy(snapshot, append, fieldNumber);
                        list.CopyTo(append, fieldNumber);
                        AnimationTriggers[] resized = append;
                        if (resized != null) { instance.Value = resized; }
                    }
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PrimitiveContract<AnimationTriggers[]>(), source);
                    // SkipField discards the payload of a field this reader does not map, so the
                    // stream stays positioned at the next header.
                    source.SkipField();
                    break;
            }
        // Reached with a null instance only when no field arrived. The wrapper is then created and
        // registered with its Value left as constructed.
        if (instance == null)
            ProtoReader.NoteObject(instance = new PrimitiveContract<AnimationTriggers[]>(), source);
        return instance;
    }
    /// <summary>
    /// Writes a list of AnimationTriggers as repeated field 1. The list must not be null, because
    /// GetType is called on it. A subclass of List is rejected through ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(List<AnimationTriggers> instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(List<AnimationTriggers>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<AnimationTriggers>), instance.GetType());
        foreach (AnimationTriggers o in instance) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The element itself is handed to StartSubItem. The matching EndSubItem closes the
            // length-prefixed block, so the two calls must stay paired around the element write.
            SubItemToken token = ProtoWriter.StartSubItem(o, dest);
            Write(o, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads the list format written above. Each field-1 element is added to the list passed in, or
    /// to a new registered list when none is given, so existing items are kept and new ones follow
    /// them.
    /// </summary>
    private static List<AnimationTriggers> Read(List<AnimationTriggers> instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new List<AnimationTriggers>(), source);
                    if (instance == null)
                        instance = new List<AnimationTriggers>();
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null as the target makes every element a freshly read object
                        // rather than an update of an earlier one.
                        AnimationTriggers item = Read((AnimationTriggers)(null), source);
                        ProtoReader.EndSubItem(token, source);
                        instance.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new List<AnimationTriggers>(), source);
                    source.SkipField();
                    break;
            }
        if (instance == null)
            ProtoReader.NoteObject(instance = new List<AnimationTriggers>(), source);
        return instance;
    }
    /// <summary>
    /// Converts the ColorBlock to its surrogate and writes it. The two floats are written only when
    /// nonzero; the four colors are always written, each as a length-delimited sub-message.
    /// </summary>
    private static void Write(ColorBlock instance, ProtoWriter dest) {
        ColorBlockSurrogate value = (ColorBlockSurrogate)instance;
        if (value.GetType() != typeof(ColorBlockSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(ColorBlockSurrogate), value.GetType());
        float num1 = value.colorMultiplier;
        // A zero colorMultiplier writes nothing at all. The reader then never sees field 1 and
        // leaves the surrogate's own value in place.
        if (num1 != 0F) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num1, dest);
        }
        Color disabledColor = value.disabledColor;
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // A color is written with no object reference, so StartSubItem receives null.
        SubItemToken token = ProtoWriter.StartSubItem(null, dest);
        Write(disabledColor, dest);
        ProtoWriter.EndSubItem(token, dest);
        // fadeDuration follows the same rule: zero is omitted from the stream.
        float num2 = value.fadeDuration;
        if (num2 != 0F) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
        // The colors have no zero check, so they appear even when every channel is zero.
        Color highlightedColor = value.highlightedColor;
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        token = ProtoWriter.StartSubItem(null, dest);
        Write(highlightedColor, dest);
        ProtoWriter.EndSubItem(token, dest);
        Color normalColor = value.normalColor;
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        token = ProtoWriter.StartSubItem(null, dest);
        Write(normalColor, dest);
        ProtoWriter.EndSubItem(token, dest);
        Color pressedColor = value.pressedColor;
        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
        token = ProtoWriter.StartSubItem(null, dest);
        Write(pressedColor, dest);
        ProtoWriter.EndSubItem(token, dest);
    }
    /// <summary>
    /// Fills a ColorBlockSurrogate field by field and converts it back to ColorBlock on return.
    /// Fields may arrive in any order, and each case updates only its own member. A field missing
    /// from the stream leaves that member as it was.
    /// </summary>
    private static ColorBlock Read(ColorBlock instance, ProtoReader source) {
        // The incoming ColorBlock is converted first, so its current values are the starting
        // point. A fresh surrogate is made only if the conversion gives null.
        ColorBlockSurrogate value = (ColorBlockSurrogate)instance;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
                    float num1 = source.ReadSingle();
                    value.colorMultiplier = num1;
                    break;
                case 2:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
                    // The current color is handed to the Color reader as its starting value, and
                    // the returned color replaces it once the sub-item is closed.
                    Color num2 = value.disabledColor, num3;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    num3 = Read(num2, source);
                    ProtoReader.EndSubItem(token, source);
                    value.disabledColor = num3;
                    break;
                case 3:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
                    float num4 = source.ReadSingle();
                    value.fadeDuration = num4;
                    break;
                case 4:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
                    Color num5 = value.highlightedColor, num6;
                    token = ProtoReader.StartSubItem(source);
                    num6 = Read(num5, source);
                    ProtoReader.EndSubItem(token, source);
                    value.highlightedColor = num6;
                    break;
                case 5:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
                    Color num7 = value.normalColor, num8;
                    token = ProtoReader.StartSubItem(source);
                    num8 = Read(num7, source);
                    ProtoReader.EndSubItem(token, source);
                    value.normalColor = num8;
                    break;
                case 6:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
                    Color num9 = value.pressedColor, num10;
                    token = ProtoReader.StartSubItem(source);
                    num10 = Read(num9, source);
                    ProtoReader.EndSubItem(token, source);
                    value.pressedColor = num10;
                    break;
                default:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
                    source.SkipField();
                    break;
            }
        if (value == null)
            ProtoReader.NoteObject(value = new ColorBlockSurrogate(), source);
        // Assigning the surrogate to the ColorBlock parameter applies the conversion back to the
        // Unity type.
        instance = value;
        return instance;
    }
    /// <summary>
    /// Writes a ColorBlock array wrapper as repeated field 1. A null Value and an empty array both
    /// write nothing, so either one reads back as a wrapper whose Value is left as constructed.
    /// </summary>
    private static void Write(PrimitiveContract<ColorBlock[]> instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(PrimitiveContract<ColorBlock[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<ColorBlock[]>), instance.GetType());
        ColorBlock[] value = instance.Value;
        if (value == null) return;
        foreach (ColorBlock o in value) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(o, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Uses the same append-style array read as the AnimationTriggers wrapper. Elements start from
    /// default(ColorBlock) rather than null.
    /// </summary>
    private static PrimitiveContract<ColorBlock[]> Read(PrimitiveContract<ColorBlock[]> instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1: {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PrimitiveContract<ColorBlock[]>(), source);
                        ColorBlock[] snapshot = instance == null ? default(ColorBlock[]) : instance.Value;
                        ColorBlock[] append;
                        List<ColorBlock> list = new List<ColorBlock>();
                        int oldLength = fieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            ColorBlock item = Read(default(ColorBlock), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        ColorBlock[] oldArr = snapshot;
                        oldLength = oldArr == null ? 0 : oldArr.Length;
                        fieldNumber = oldLength;
                        append = new ColorBlock[oldLength + list.Count];
                        // Array.Copy runs only when there is a previous array to keep. fieldNumber
                        // holds the old length at this point, not a field number.
                        if (fieldNumber != 0) Array.Copy(snapshot, append, fieldNumber);
                        list.CopyTo(append, fieldNumber);
                        ColorBlock[] resized = append;
                        if (resized != null) { instance.Value = resized; }
                    }
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PrimitiveContract<ColorBlock[]>(), source);
                    source.SkipField();
                    break;
            }
        if (instance == null)
            ProtoReader.NoteObject(instance = new PrimitiveContract<ColorBlock[]>(), source);
        return instance;
    }
    /// <summary>
    /// Writes each ColorBlock in the list as a field-1 sub-message started with null. The same
    /// exact-type check as the other list writers applies.
    /// </summary>
    private static void Write(List<ColorBlock> instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(List<ColorBlock>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<ColorBlock>), instance.GetType());
        foreach (ColorBlock o in instance) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(o, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Appends every field-1 element to the given or newly created list, reading each element from
    /// default(ColorBlock).
    /// </summary>
    private static List<ColorBlock> Read(List<ColorBlock> instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new List<ColorBlock>(), source);
                    if (instance == null)
                        instance = new List<ColorBlock>();
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        ColorBlock item = Read(default(ColorBlock), source);
                        ProtoReader.EndSubItem(token, source);
                        instance.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new List<ColorBlock>(), source);
                    source.SkipField();
                    break;
            }
        if (instance == null)
            ProtoReader.NoteObject(instance = new List<ColorBlock>(), source);
        return instance;
    }
    /// <summary>
    /// After the subtype check the surrogate contributes no fields, so each NavMeshPath is written
    /// as an empty sub-message.
    /// </summary>
    private static void Write(NavMeshPath instance, ProtoWriter dest) {
        NavMeshPathSurrogate value = (NavMeshPathSurrogate)instance;
        if (value.GetType() != typeof(NavMeshPathSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(NavMeshPathSurrogate), value.GetType());
    }
    /// <summary>
    /// Every field is skipped, so nothing from the stream is stored. The result is always a
    /// surrogate, the converted input or a new one, turned back into NavMeshPath.
    /// </summary>
    private static NavMeshPath Read(NavMeshPath instance, ProtoReader source) {
        NavMeshPathSurrogate value = (NavMeshPathSurrogate)instance;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (value == null)
                        ProtoReader.NoteObject(value = new NavMeshPathSurrogate(), source);
                    source.SkipField();
                    break;
            }
        if (value == null)
            ProtoReader.NoteObject(value = new NavMeshPathSurrogate(), source);
        instance = value;
        return instance;
    }
    /// <summary>
    /// Writes the NavMeshPath array, and null entries are skipped. Example: [a, null, b] writes two
    /// field-1 entries and reads back as a two-element array, so the positions after a null shift
    /// down by one.
    /// </summary>
    private static void Write(PrimitiveContract<NavMeshPath[]> instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(PrimitiveContract<NavMeshPath[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<NavMeshPath[]>), instance.GetType());
        NavMeshPath[] value = instance.Value;
        if (value == null) return;
        foreach (NavMeshPath o in value) {
            if (o == null) { continue; }
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(o, dest);
            Write(o, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Uses the same append-style array read as the other wrappers. Each element is read from a
    /// null target, so each path in the result is newly created.
    /// </summary>
    private static PrimitiveContract<NavMeshPath[]> Read(PrimitiveContract<NavMeshPath[]> instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1: {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new PrimitiveContract<NavMeshPath[]>(), source);
                        NavMeshPath[] snapshot = instance == null ? default(NavMeshPath[]) : instance.Value;
                        NavMeshPath[] append;
                        List<NavMeshPath> list = new List<NavMeshPath>();
                        int oldLength = fieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            NavMeshPath item = Read((NavMeshPath)(null), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        NavMeshPath[] oldArr = snapshot;
                        oldLength = oldArr == null ? 0 : oldArr.Length;
                        fieldNumber = oldLength;
                        append = new NavMeshPath[oldLength + list.Count];
                        if (fieldNumber != 0) Array.Copy(snapshot, append, fieldNumber);
                        list.CopyTo(append, fieldNumber);
                        NavMeshPath[] resized = append;
                        if (resized != null) { instance.Value = resized; }
                    }
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new PrimitiveContract<NavMeshPath[]>(), source);
                    source.SkipField();
                    break;
            }
        if (instance == null)
            ProtoReader.NoteObject(instance = new PrimitiveContract<NavMeshPath[]>(), source);
        return instance;
    }
    /// <summary>
    /// Writes each list element through the NavMeshPath writer as a field-1 sub-message, passing
    /// the element to StartSubItem.
    /// </summary>
    private static void Write(List<NavMeshPath> instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(List<NavMeshPath>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<NavMeshPath>), instance.GetType());
        foreach (NavMeshPath o in instance) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(o, dest);
            Write(o, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Appends each field-1 path to the given or newly created list. Unknown fields are skipped,
    /// and a list is returned even for an empty message.
    /// </summary>
    private static List<NavMeshPath> Read(List<NavMeshPath> instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new List<NavMeshPath>(), source);
                    if (instance == null)
                        instance = new List<NavMeshPath>();
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        NavMeshPath item = Read((NavMeshPath)(null), source);
                        ProtoReader.EndSubItem(token, source);
                        instance.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new List<NavMeshPath>(), source);
                    source.SkipField();
                    break;
            }
        if (instance == null)
            ProtoReader.NoteObject(instance = new List<NavMeshPath>(), source);
        return instance;
    }
    /// <summary>
    /// Writes the ClothSkinningCoefficient surrogate's two floats, each as Fixed32 and only when
    /// nonzero. Example: collisionSphereDistance 0 and maxDistance 0.5 writes only field 2.
    /// </summary>
    private static void Write(ClothSkinningCoefficient instance, ProtoWriter dest) {
        ClothSkinningCoefficientSurrogate value = (ClothSkinningCoefficientSurrogate)instance;
        if (value.GetType() != typeof(ClothSkinningCoefficientSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(ClothSkinningCoefficientSurrogate), value.GetType());
        float num1 = value.collisionSphereDistance;
        if (num1 != 0F) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num1, dest);
        }
        float num2 = value.maxDistance;
        if (num2 != 0F) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 into the surrogate and skips any other field. A missing field keeps
    /// whatever the converted incoming value held, and the surrogate is converted back on return.
    /// </summary>
    private static ClothSkinningCoefficient Read(ClothSkinningCoefficient instance, ProtoReader source) {
        ClothSkinningCoefficientSurrogate value = (ClothSkinningCoefficientSurrogate)instance;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ClothSkinningCoefficientSurrogate(), source);
                    float num1 = source.ReadSingle();
                    value.collisionSphereDistance = num1;
                    break;
                case 2:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ClothSkinningCoefficientSurrogate(), source);
                    float num2 = source.ReadSingle();
                    value.maxDistance = num2;
                    break;
                default:
                    if (value == null)
                        ProtoReader.NoteObject(value = new ClothSkinningCoefficientSurrogate(), source);
                    source.SkipField();
                    break;
            }
        if (value == null)
            ProtoReader.NoteObject(value = new ClothSkinningCoefficientSurrogate(), source);
        instance = value;
        return instance;
    }
    #endregion
}
