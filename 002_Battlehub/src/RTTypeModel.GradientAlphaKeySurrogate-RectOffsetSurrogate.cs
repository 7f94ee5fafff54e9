/*
 * Serializes and deserializes, in protocol buffer form through protobuf-net's ProtoWriter and
 * ProtoReader, gradient alpha and color key surrogates, layer mask and rect offset surrogates,
 * arrays of these wrapped in PrimitiveContract, and generic Lists of them. Each Write overload
 * first rejects subclasses, then emits numbered fields, placing every message-typed value between
 * StartSubItem and EndSubItem so that its length prefix is recorded. Each Read overload loops over
 * field headers until the reader returns zero, creates its target lazily, and skips unknown
 * fields. Collection overloads call the element overloads of this same class through overload
 * resolution, so elements travel as repeated field 1.
 */
using ProtoBuf.Meta;

#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006

/// <summary>
/// Represents a type-model and serializer for a set of objects.
/// </summary>
public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes each array element as a length-delimited field 1 entry. A null Value writes nothing,
    /// so the message for this contract is empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]> obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: a subclass instance throws through
        // ThrowUnexpectedSubtype, and a null obj already fails at GetType with a
        // NullReferenceException, so callers must pass a non-null contract.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]>), obj.GetType());
        {
            Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[] tmp = obj.Value;
            if(tmp != null) {
                for (int i = 0; i < tmp.Length; i++) {
                    // Null slots are dropped, so indices are not preserved across a round trip: an
                    // array [a, null, b] is written as two entries and reads back with length 2.
                    if (tmp[i] != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // The token returned here must be handed back to EndSubItem after the
                        // element is written. The pair brackets the nested message so the writer
                        // can record its length.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp[i], dest);
                        Write(tmp[i], dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Rebuilds a PrimitiveContract from the stream. obj may be null. In that case an instance is
    /// created at the first field seen, or after the loop for an empty message, so the result is
    /// never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]> obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The new contract is registered with the reader through NoteObject right
                    // after creation, before any of its fields are filled.
                    if (obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    {
                        Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[] value;
                        // Elements already in obj.Value are kept, and new ones are appended after
                        // them. This matters when field 1 appears in more than one run separated
                        // by other fields: each run enters this case again and extends the array
                        // built by the previous run.
                        Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[] orig = obj.Value, tmp;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate>();
                        // The loop variable is reused to hold the field number of this run, which
                        // TryReadFieldHeader compares against after each element.
                        fieldNumber = source.FieldNumber;
                        // The first header was already consumed by ReadFieldHeader, so the
                        // do-while reads at least one element before testing for more.
                        // TryReadFieldHeader then consumes the next header only when it carries
                        // the same field number. Consecutive entries are read here, and any other
                        // field falls back to the outer switch.
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // default of the element type is null, so the element Read overload
                            // builds a fresh surrogate for every entry.
                            list.Add(Read(default(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate), source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // Merge example: an existing Value of length 2 and a run of 3 new elements
                        // give origLen 2 and a new array of length 5. The old items sit at indices
                        // 0 and 1 and the new ones at 2 to 4.
                        int origLen = orig is null ? 0 : orig.Length;
                        tmp = new Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[origLen + list.Count];
                        // The copy is skipped when nothing was there before, which also avoids
                        // touching a null orig.
                        if(origLen != 0) orig.CopyTo(tmp, 0);
                        list.CopyTo(tmp, origLen);
                        value = tmp;
                        if (value != null) obj.Value = value;
                    }
                    break;
                // Unknown field numbers are skipped rather than rejected, but they still force
                // creation of the contract, so the method returns an instance.
                default:
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        // Reached when the message had no fields at all, for example when the writer saw a null or
        // empty Value. The caller then gets a new contract whose Value is never assigned by this
        // method.
        if(obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Each list item becomes one field 1 sub-message, in list order. An empty list writes nothing.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate> obj, global::ProtoBuf.ProtoWriter dest)
    {
        // As with the array wrapper, only an exact List of this element type is accepted, and
        // derived list types throw.
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate>), obj.GetType());
        {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate> tmp = obj;
            foreach (var item in tmp) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Appends decoded elements directly to obj, so passing an existing list extends it instead of
    /// replacing it. With null, a new list is created and registered.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate> obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // This uses the same run-based reading as the array version. The first entry's
                    // header is already consumed, and the loop continues only while the next
                    // header is field 1 again. Each run of field 1 appends to the same list.
                    fieldNumber = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        obj.Add(Read(default(Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate), source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if(obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields a new empty list, never null.
        if(obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes the color key as two fields. The Color goes in nested message field 1 and is always
    /// written. The time goes in field 2 as a 32-bit float and is left out when it is 0.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Subclasses of GradientColorKeySurrogate are rejected here, by the same rule as the other
        // Write overloads.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate), obj.GetType());
        {
            UnityEngine.Color tmp = obj.color;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Color is a struct, so no instance is given to StartSubItem. null is passed instead,
            // unlike the element writers above, which pass the item itself.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(tmp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        {
            float tmp = obj.time;
            // A time of exactly 0 writes no field. On reading, a missing field 2 leaves time
            // untouched on the target.
            if(tmp != default(float)) {
                // Fixed32 is the protobuf wire type for a single-precision float: always four
                // bytes, matched by ReadSingle on the reading side.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
            }
        }
    }
    /// <summary>
    /// Fills an existing key or, when obj is null, creates one at the first field. Fields may
    /// arrive in any order, and a later duplicate overwrites an earlier one.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current color is handed to the Color reader as its starting value. The
                    // result is assigned back because Color is a value type, so changes to the
                    // passed copy would not reach obj.color.
                    UnityEngine.Color value = Read(obj.color, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj.color = value; }
                    break;
                case 2:
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // Reads the four-byte Fixed32 payload written for field 2.
                    obj.time = source.ReadSingle();
                    break;
                default:
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields still returns a new key rather than null.
        if(obj is null) { obj = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Same layout as the alpha key array writer: non-null elements go out as repeated field 1,
    /// nulls are dropped, and nothing is written for a null Value.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]> obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]>), obj.GetType());
        {
            Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[] tmp = obj.Value;
            if(tmp != null) {
                for (int i = 0; i < tmp.Length; i++) {
                    if (tmp[i] != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp[i], dest);
                        Write(tmp[i], dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same append-and-merge logic as the alpha key contract reader, so repeated runs of field 1
    /// extend the existing Value instead of replacing it.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]> obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    {
                        Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[] value;
                        Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[] orig = obj.Value, tmp;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate>();
                        fieldNumber = source.FieldNumber;
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            list.Add(Read(default(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate), source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // origLen plus list.Count sizes the merged array. With no prior Value,
                        // origLen is 0 and the array holds only this run.
                        int origLen = orig is null ? 0 : orig.Length;
                        tmp = new Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[origLen + list.Count];
                        if(origLen != 0) orig.CopyTo(tmp, 0);
                        list.CopyTo(tmp, origLen);
                        value = tmp;
                        if (value != null) obj.Value = value;
                    }
                    break;
                default:
                    // Unknown fields are skipped, but the contract is still created first.
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if(obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Each color key in the list becomes one field 1 sub-message, in list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate> obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate>), obj.GetType());
        {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate> tmp = obj;
            foreach (var item in tmp) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Appends to the given list or to a newly created one. Every run of field 1 keeps appending.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate> obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    fieldNumber = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        obj.Add(Read(default(Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate), source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if(obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if(obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// A layer mask is a single int in field 1, written as a varint and left out when it is 0.
    /// Negative values, such as -1 with all bits set, are encoded by protobuf as a full ten-byte
    /// varint.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate), obj.GetType());
        {
            int tmp = obj.value;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
    }
    /// <summary>
    /// A missing field 1 leaves value untouched. A mask of 0, which Write leaves out, therefore
    /// reads back as whatever the target already holds.
    /// </summary>
    private static Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // ReadInt32 matches the Variant encoding used by the writer.
                    obj.value = source.ReadInt32();
                    break;
                default:
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if(obj is null) { obj = new Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Array wrapper writer with the same rules as the gradient key versions: nulls are skipped,
    /// and each element is a sub-message in field 1.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]> obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]>), obj.GetType());
        {
            Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[] tmp = obj.Value;
            if(tmp != null) {
                for (int i = 0; i < tmp.Length; i++) {
                    if (tmp[i] != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp[i], dest);
                        Write(tmp[i], dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Merges with any existing Value. For example, an existing array of 1 mask and 4 decoded masks
    /// give a new array of 5, with the old mask first.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]> obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    {
                        Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[] value;
                        Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[] orig = obj.Value, tmp;
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate>();
                        fieldNumber = source.FieldNumber;
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            list.Add(Read(default(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate), source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        int origLen = orig is null ? 0 : orig.Length;
                        tmp = new Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[origLen + list.Count];
                        if(origLen != 0) orig.CopyTo(tmp, 0);
                        list.CopyTo(tmp, origLen);
                        value = tmp;
                        if (value != null) obj.Value = value;
                    }
                    break;
                default:
                    if(obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if(obj is null) { obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes each mask as its own sub-message under field 1. An empty list produces no output.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate> obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate>), obj.GetType());
        {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate> tmp = obj;
            foreach (var item in tmp) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Appends decoded masks to the supplied list or to a newly created one.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate> obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    fieldNumber = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        obj.Add(Read(default(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate), source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if(obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        // When no fields were read, the result is still an empty list.
        if(obj is null) { obj = new System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate>(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes the four offsets as varint fields 1 to 4 in the order bottom, left, right, top,
    /// leaving out any that are 0. For example, bottom 0, left 5, right 0, top 2 writes only field
    /// 2 with 5 and field 4 with 2.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects subclasses like the other writers.
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate), obj.GetType());
        {
            int tmp = obj.bottom;
            if(tmp != default(int)) {
                // Field numbers are part of the stored format. Renumbering them changes what
                // existing data decodes into.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            int tmp = obj.left;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            int tmp = obj.right;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            // top is written last, as field 4. Because of this statement order, fields go onto the
            // wire in ascending number.
            int tmp = obj.top;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
    }
}
#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore CS3021
#pragma warning restore IDE1006
