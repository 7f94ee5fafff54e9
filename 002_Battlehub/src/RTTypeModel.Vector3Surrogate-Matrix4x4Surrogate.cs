/*
 * Converts color, rect and 4x4 matrix surrogates, arrays of them wrapped in PrimitiveContract, and
 * generic lists of them to and from protobuf wire format using protobuf-net's ProtoWriter and
 * ProtoReader. Each scalar surrogate writes every nonzero float as a Fixed32 field under a fixed
 * number. Its reader accepts those fields in any order and skips fields it does not know.
 * Collection writers send each element as a length-prefixed field 1 sub-message by calling the
 * element's Write overload between StartSubItem and EndSubItem. Collection readers gather each run
 * of consecutive field 1 entries by calling the element's Read overload inside the same bracket.
 * Every Read creates its target only when needed, registers it through NoteObject, and returns a
 * new empty instance when the stream holds no fields.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTCommon;
using Battlehub.RTHandles;
using Battlehub.RTSaveLoad;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{

    /// <summary>
    /// Reads repeated field 1 of Vector3Surrogate sub-messages into obj, appending when the caller
    /// passes an existing list; each element is decoded by the Vector3Surrogate overload of Read.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate> obj, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields 0 at the end of the current message or sub-message, which ends
        // the loop; a positive value is the field number just read.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The list is created only once a field arrives, and NoteObject registers it
                    // with the reader; every Read here follows this same pattern.
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    if (obj == null)
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>();
                    }
                    // The field number is kept so the do-while below can consume the whole run of
                    // identical headers that a repeated field produces.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate> list = obj;
                        // StartSubItem confines the reader to the length-prefixed element, so the
                        // nested Read stops at that element's end; the token must be handed back
                        // to EndSubItem.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the element reader create a new Vector3Surrogate for
                        // each element instead of reusing one.
                        Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Unknown fields are skipped so data carrying extra fields still loads; their
                    // content is discarded.
                    source.SkipField();
                    break;
            }
        }
        // A stream with no fields still returns an empty list rather than null.
        if (object.ReferenceEquals(obj, null))
        {
            obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the four color channels as Fixed32 floats with field numbers a=1, b=2, g=3, r=4; the
    /// Read overload below must use the same numbers. obj must not be null, because GetType is
    /// called on it.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact ColorSurrogate type is accepted; a derived instance makes
        // ThrowUnexpectedSubtype throw instead of being written without its extra data.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate), obj.GetType());
        float a = obj.a;
        // A zero channel is omitted, because a missing field leaves a newly read instance at its
        // default of 0. Example: opaque black with r=0, g=0, b=0, a=1 writes only field 1.
        // Negative zero compares equal to 0, so it is omitted and reads back as positive zero; NaN
        // is not equal to 0, so it is written.
        if (a != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(a, dest); }
        float b = obj.b;
        if (b != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(b, dest); }
        float g = obj.g;
        if (g != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(g, dest); }
        float r = obj.r;
        if (r != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(r, dest); }
    }

    /// <summary>
    /// Fields may arrive in any order, and a field that appears again later overwrites the earlier
    /// value. When obj is passed in non-null, channels absent from the stream keep the values obj
    /// already held.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // ReadSingle reads the 4-byte value that matches the Fixed32 wire type Write
                    // emits.
                    float a = source.ReadSingle();
                    obj.a = a;
                    break;
                case 2:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    float b = source.ReadSingle();
                    obj.b = b;
                    break;
                case 3:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    float g = source.ReadSingle();
                    obj.g = g;
                    break;
                case 4:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    float r = source.ReadSingle();
                    obj.r = r;
                    break;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // With no fields at all, as for a color whose four channels were all zero, a new all-zero
        // instance is returned.
        if (object.ReferenceEquals(obj, null))
        {
            obj = new Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return (Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)obj;
    }

    /// <summary>
    /// Writes the wrapped array as repeated field 1, one length-prefixed sub-message per element. A
    /// null Value writes nothing, and null elements are left out, so [c1, null, c2] reads back as a
    /// two-element array. An empty array also writes nothing, so on reading it cannot be told apart
    /// from a null Value.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]>), obj.GetType());
        var items = obj.Value;
        if (items == null) return;
        foreach (var item in items)
        {
            if (!object.ReferenceEquals(item, null))
            {
                // WireType.String marks the length-delimited encoding used for nested messages;
                // StartSubItem and EndSubItem bracket the element's bytes so their length can be
                // recorded.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Rebuilds the wrapped array from repeated field 1. An array cannot grow in place, so each run
    /// of elements is collected in a list and then copied, together with any existing Value, into a
    /// new array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]> obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // The existing Value is extended, not replaced: old elements come first, then
                    // the new run. Example: a Value of length 2 followed by a run of 3 elements
                    // gives a new array of length 5, with the new items at indices 2 to 4.
                    var oldArr = obj.Value;
                    Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[] newArr;
                    // newItems holds only the current run; its Count decides how much the array
                    // grows.
                    var newItems = new List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate> list = newItems;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // If field 1 appears in two separate runs split by another field, the second
                    // run takes this path again and appends to the array the first run built.
                    var oldLen = ((oldArr == null) ? 0 : oldArr.Length);
                    newArr = new Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[oldLen + newItems.Count];
                    if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                    newItems.CopyTo(newArr, oldLen);
                    if (newArr != null) obj.Value = newArr;
                    break;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // When the stream has no fields, a new contract is returned and this method never assigns
        // its Value.
        if (object.ReferenceEquals(obj, null))
        {
            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Sends each list element as a field 1 sub-message through the ColorSurrogate overload of
    /// Write, in list order, which the list reader below restores.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate> obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>), obj.GetType());
        foreach (var item in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends field 1 elements to obj when one is passed in, so reading into an existing list adds
    /// to its contents instead of replacing them. Example: a list holding one color, read against a
    /// stream with two colors, ends with three.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate> obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    if (obj == null)
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>();
                    }
                    // Uses the same run handling as the Vector3Surrogate list reader: consecutive
                    // field 1 headers are consumed here, and any other header returns to the outer
                    // loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate> list = obj;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the rect as four Fixed32 floats numbered height=1, width=2, x=3, y=4, skipping zeros;
    /// Read below must keep this numbering. Example: x=0, y=0, width=10, height=5 writes only
    /// fields 1 and 2.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate), obj.GetType());
        float height = obj.height;
        if (height != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(height, dest); }
        float width = obj.width;
        if (width != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(width, dest); }
        float x = obj.x;
        if (x != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(x, dest); }
        float y = obj.y;
        if (y != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(y, dest); }
    }

    /// <summary>
    /// Mirrors the ColorSurrogate reader: the instance is created only when needed, fields come in
    /// any order, unknown fields are skipped, and a new all-zero rect is returned when no fields
    /// arrive.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    float height = source.ReadSingle();
                    obj.height = height;
                    break;
                case 2:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    float width = source.ReadSingle();
                    obj.width = width;
                    break;
                case 3:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    float x = source.ReadSingle();
                    obj.x = x;
                    break;
                case 4:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    float y = source.ReadSingle();
                    obj.y = y;
                    break;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return (Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate)obj;
    }

    /// <summary>
    /// Uses the same encoding as the ColorSurrogate array writer: each non-null element becomes one
    /// field 1 sub-message, and a null Value writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]>), obj.GetType());
        var items = obj.Value;
        if (items == null) return;
        foreach (var item in items)
        {
            if (!object.ReferenceEquals(item, null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Grows the wrapped array by copying: the existing Value goes first, then the newly read run
    /// of rects.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]> obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    var oldArr = obj.Value;
                    Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[] newArr;
                    var newItems = new List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate> list = newItems;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // oldLen is 0 when Value is null, so the first run yields an array exactly as
                    // long as the run; for example, 4 rects read into an empty contract give
                    // length 4.
                    var oldLen = ((oldArr == null) ? 0 : oldArr.Length);
                    newArr = new Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[oldLen + newItems.Count];
                    if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                    newItems.CopyTo(newArr, oldLen);
                    if (newArr != null) obj.Value = newArr;
                    break;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Each rect is framed as its own sub-message so the reader can tell where one element ends and
    /// the next begins.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate> obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>), obj.GetType());
        foreach (var item in obj)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends to a list that is passed in, like the other list readers; passing null yields a new
    /// list registered through NoteObject.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate> obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    if (obj == null)
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate> list = obj;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the sixteen matrix entries as Fixed32 floats numbered m00=1 through m33=16, so entry
    /// mRC, with digits R and C, uses field R*4+C+1. Zero entries are skipped. Example: an identity
    /// matrix writes only fields 1, 6, 11 and 16, which are m00, m11, m22 and m33.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check makes a derived matrix surrogate throw through
        // ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate), obj.GetType());
        float m00 = obj.m00;
        if (m00 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m00, dest); }
        float m01 = obj.m01;
        if (m01 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m01, dest); }
        float m02 = obj.m02;
        if (m02 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m02, dest); }
        float m03 = obj.m03;
        if (m03 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m03, dest); }
        float m10 = obj.m10;
        if (m10 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m10, dest); }
        float m11 = obj.m11;
        if (m11 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m11, dest); }
        float m12 = obj.m12;
        if (m12 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m12, dest); }
        float m13 = obj.m13;
        if (m13 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m13, dest); }
        float m20 = obj.m20;
        if (m20 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m20, dest); }
        float m21 = obj.m21;
        if (m21 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m21, dest); }
        float m22 = obj.m22;
        if (m22 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m22, dest); }
        float m23 = obj.m23;
        if (m23 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m23, dest); }
        float m30 = obj.m30;
        if (m30 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m30, dest); }
        float m31 = obj.m31;
        if (m31 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m31, dest); }
        float m32 = obj.m32;
        if (m32 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m32, dest); }
        // An all-zero matrix writes no fields, so its serialized form is an empty sub-message. A
        // reader therefore has to start from an all-zero instance for skipped entries to come back
        // as 0.
        float m33 = obj.m33;
        if (m33 != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(m33, dest); }
    }

}
