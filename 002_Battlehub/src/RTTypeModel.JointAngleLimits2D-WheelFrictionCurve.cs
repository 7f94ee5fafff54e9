/*
 * Serializes and deserializes Unity 2D joint-limit, suspension and wheel friction-curve values
 * using protobuf-net's low-level ProtoReader and ProtoWriter, as part of a partial TypeModel. Each
 * single struct is converted to a surrogate class whose float members are written as fixed-width
 * fields numbered from 1. They are read back by a loop that dispatches on field number and then
 * converts the surrogate back to the struct. Arrays wrapped in PrimitiveContract and plain generic
 * lists are written as a repeated field 1, with each element in its own length-prefixed sub-item
 * that the per-element Write and Read overloads fill. Every Read method has the same shape: create
 * and register the target with NoteObject when first needed, consume headers until the reader
 * reports zero, skip unknown fields, and return a fresh instance even for empty input.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;

public sealed partial class RTTypeModel : TypeModel {

    /// <summary>
    /// Rebuilds a PrimitiveContract holding a JointAngleLimits2D array. Each run of consecutive
    /// field-1 entries is gathered into a temporary list and then appended after the array the
    /// contract already held, so several runs in one stream accumulate rather than replace each
    /// other.
    /// </summary>
    private static PrimitiveContract<UnityEngine.JointAngleLimits2D[]> Read(PrimitiveContract<UnityEngine.JointAngleLimits2D[]> obj, ProtoReader source) {
        int num;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop; any positive number is a field to handle.
        while ((num = source.ReadFieldHeader()) > 0) {
            // An unknown field number still forces the contract to exist, so input holding only
            // foreign fields returns an empty contract rather than null.
            if (num != 1) {
                if (obj == null) {
                    PrimitiveContract<UnityEngine.JointAngleLimits2D[]> __newInst = new PrimitiveContract<UnityEngine.JointAngleLimits2D[]>();
                    // The new instance is registered with the reader before any of its content is
                    // read.
                    ProtoReader.NoteObject(__newInst, source);
                    obj = __newInst;
                }
                // The unknown field's payload is skipped whatever its wire type, so the next
                // header is read from the correct position.
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    PrimitiveContract<UnityEngine.JointAngleLimits2D[]> __newInst = new PrimitiveContract<UnityEngine.JointAngleLimits2D[]>();
                    ProtoReader.NoteObject(__newInst, source);
                    obj = __newInst;
                }
                // The array held before this run is kept so the new elements can be appended after
                // it instead of discarding it.
                UnityEngine.JointAngleLimits2D[] prev = obj.Value;
                UnityEngine.JointAngleLimits2D[] read;
                // Elements are collected in a list because their count is known only once the run
                // of field-1 headers ends.
                System.Collections.Generic.List<UnityEngine.JointAngleLimits2D> list = new System.Collections.Generic.List<UnityEngine.JointAngleLimits2D>();
                // Field 1 is remembered so that TryReadFieldHeader continues only while the next
                // header carries the same number; a different header is left unread for the outer
                // loop to dispatch.
                int field = source.FieldNumber;
                do {
                    // Each element is a length-prefixed sub-message: StartSubItem bounds the
                    // element Read to that length, and EndSubItem returns the reader to the
                    // enclosing message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing default means the element overload builds the value from the stream
                    // alone.
                    UnityEngine.JointAngleLimits2D element = Read(default(UnityEngine.JointAngleLimits2D), source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(element);
                }
                while (source.TryReadFieldHeader(field));
                UnityEngine.JointAngleLimits2D[] value = prev;
                // A null existing array counts as length 0, so the first run produces an array of
                // just the new elements.
                int oldLength = value == null ? 0 : value.Length;
                // From here on, field holds the insertion offset, no longer the field number.
                field = oldLength;
                // Worked example: an existing array of 2 plus a run of 3 elements gives a new
                // array of 5, with prev filling indexes 0 to 1 and the list filling 2 to 4.
                read = new UnityEngine.JointAngleLimits2D[oldLength + list.Count];
                // The copy is skipped when there is nothing old, which also avoids calling CopyTo
                // on a null prev.
                if (field != 0) {
                    prev.CopyTo(read, 0);
                }
                // New elements land directly after the old ones, keeping stream order.
                list.CopyTo(read, field);
                if (read != null)
                {
                    obj.Value = read;
                }
            }
        }
        // Reached when the stream had no fields at all; empty input still returns a registered,
        // empty contract.
        if (obj == null) {
            PrimitiveContract<UnityEngine.JointAngleLimits2D[]> __newInst = new PrimitiveContract<UnityEngine.JointAngleLimits2D[]>();
            ProtoReader.NoteObject(__newInst, source);
            obj = __newInst;
        }
        return obj;
    }
    /// <summary>
    /// Writes a list as repeated field 1, one length-delimited sub-item per element in list order.
    /// An empty list writes nothing, and the list Read turns that back into an empty list.
    /// </summary>
    private static void Write(System.Collections.Generic.List<UnityEngine.JointAngleLimits2D> items, ProtoWriter dest) {
        // Only an exact List of this element type is accepted, and a derived list type goes to
        // ThrowUnexpectedSubtype. Calling GetType also requires the list to be non-null.
        if (((object)items).GetType() != typeof(System.Collections.Generic.List<UnityEngine.JointAngleLimits2D>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.JointAngleLimits2D>), ((object)items).GetType());
        foreach(UnityEngine.JointAngleLimits2D item in items) {
            // WireType.String is protobuf's length-delimited wire type, used here for embedded
            // messages rather than text.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem with a null instance opens the length-prefixed frame that EndSubItem
            // closes once the element's fields are written.
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads repeated field 1 into a list. If a list is passed in, decoded elements are appended
    /// after its existing entries. Unlike the array reader, elements go straight into the list with
    /// no copying step.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.JointAngleLimits2D> Read(System.Collections.Generic.List<UnityEngine.JointAngleLimits2D> items, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (items == null) {
                    System.Collections.Generic.List<UnityEngine.JointAngleLimits2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointAngleLimits2D>();
                    ProtoReader.NoteObject(__newInst, source);
                    items = __newInst;
                }
                source.SkipField();
            }
            else
            {
                if (items == null)
                {
                    System.Collections.Generic.List<UnityEngine.JointAngleLimits2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointAngleLimits2D>();
                    ProtoReader.NoteObject(__newInst, source);
                    items = __newInst;
                }
                // Field 1 is remembered so a run of consecutive elements is read in one pass.
                int field = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    UnityEngine.JointAngleLimits2D element = Read(default(UnityEngine.JointAngleLimits2D), source);
                    ProtoReader.EndSubItem(token, source);
                    // Elements are added in stream order, which matches the order the list Write
                    // emitted them.
                    items.Add(element);
                }
                while (source.TryReadFieldHeader(field));
            }
        }
        // With no fields in the input, a new registered list is returned instead of null.
        if (items == null) {
            System.Collections.Generic.List<UnityEngine.JointAngleLimits2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointAngleLimits2D>();
            ProtoReader.NoteObject(__newInst, source);
            items = __newInst;
        }
        return items;
    }
    /// <summary>
    /// Converts the struct to its surrogate, then writes max as field 1 and min as field 2, each as
    /// a 4-byte float.
    /// </summary>
    private static void Write(UnityEngine.JointTranslationLimits2D obj, ProtoWriter dest) {
        // The conversion from struct to surrogate goes through the surrogate's cast operator; the
        // exact-type check after it rejects any derived surrogate type.
        JointTranslationLimits2DSurrogate value = (JointTranslationLimits2DSurrogate)obj;
        if (((object)value).GetType() != typeof(JointTranslationLimits2DSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(JointTranslationLimits2DSurrogate), ((object)value).GetType());
        float subValue = value.max;
        // A zero value is left out of the output, and on reading, that member keeps whatever the
        // surrogate started with. -0f also compares equal to zero and is omitted, while NaN
        // compares unequal and is written.
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
        subValue = value.min;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
    }
    /// <summary>
    /// Decodes max and min into a surrogate converted from the incoming obj, then converts it back
    /// to the struct. Fields present in the stream overwrite members; members whose fields are
    /// absent keep the values the surrogate started with.
    /// </summary>
    private static UnityEngine.JointTranslationLimits2D Read(UnityEngine.JointTranslationLimits2D obj, ProtoReader source) {
        JointTranslationLimits2DSurrogate value = (JointTranslationLimits2DSurrogate)obj;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Field 1 carries max and field 2 carries min, the same numbering Write uses; changing
            // either side alone would swap or lose data.
            if (num == 1) {
                if (value == null)
                {
                    JointTranslationLimits2DSurrogate __newInst = new JointTranslationLimits2DSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                // ReadSingle consumes the 4-byte fixed32 payload that WriteSingle produced.
                float subValue = source.ReadSingle();
                value.max = subValue;
            }
            else if (num == 2) {
                if (value == null)
                {
                    JointTranslationLimits2DSurrogate __newInst = new JointTranslationLimits2DSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                float subValue = source.ReadSingle();
                value.min = subValue;
            }
            else {
                // Any other field number is skipped so data with extra fields still reads, and a
                // surrogate is still created so the result comes from a registered instance.
                if (value == null) {
                    JointTranslationLimits2DSurrogate __newInst = new JointTranslationLimits2DSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                source.SkipField();
            }
        }
        // An empty sub-item, as when both floats were zero and omitted on write, still gets a
        // fresh surrogate before the conversion back.
        if (value == null) {
            JointTranslationLimits2DSurrogate __newInst = new JointTranslationLimits2DSurrogate();
            ProtoReader.NoteObject(__newInst, source);
            value = __newInst;
        }
        // The surrogate's conversion operator produces the returned struct.
        obj = (UnityEngine.JointTranslationLimits2D)value;
        return obj;
    }
    /// <summary>
    /// Writes the array held in a PrimitiveContract as repeated field 1. A null Value writes no
    /// fields, and reading that back appends nothing to a new contract.
    /// </summary>
    private static void Write(PrimitiveContract<UnityEngine.JointTranslationLimits2D[]> item, ProtoWriter dest) {
        if (((object)item).GetType() != typeof(PrimitiveContract<UnityEngine.JointTranslationLimits2D[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.JointTranslationLimits2D[]>), ((object)item).GetType());
        UnityEngine.JointTranslationLimits2D[] items = item.Value;
        // Elements are framed one per sub-item in array order, so Read rebuilds them in the same
        // order.
        if (items != null) foreach(UnityEngine.JointTranslationLimits2D item2 in items) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(item2, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Uses the same merge logic as the JointAngleLimits2D array reader: each run of field-1
    /// elements is appended after the array the contract already held.
    /// </summary>
    private static PrimitiveContract<UnityEngine.JointTranslationLimits2D[]> Read(PrimitiveContract<UnityEngine.JointTranslationLimits2D[]> obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (obj == null) {
                    PrimitiveContract<UnityEngine.JointTranslationLimits2D[]> __newInst = new PrimitiveContract<UnityEngine.JointTranslationLimits2D[]>();
                    ProtoReader.NoteObject(__newInst, source);
                    obj = __newInst;
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    PrimitiveContract<UnityEngine.JointTranslationLimits2D[]> __newInst = new PrimitiveContract<UnityEngine.JointTranslationLimits2D[]>();
                    ProtoReader.NoteObject(__newInst, source);
                    obj = __newInst;
                }
                UnityEngine.JointTranslationLimits2D[] prev = obj.Value;
                UnityEngine.JointTranslationLimits2D[] read;
                System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D> list = new System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D>();
                int field = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    UnityEngine.JointTranslationLimits2D element = Read(default(UnityEngine.JointTranslationLimits2D), source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(element);
                }
                while (source.TryReadFieldHeader(field));
                // Example: if the stream holds a run of 2 elements, then another field, then a run
                // of 3, the first pass yields length 2 and the second yields 5.
                UnityEngine.JointTranslationLimits2D[] value = prev;
                int oldLength = value == null ? 0 : value.Length;
                field = oldLength;
                read = new UnityEngine.JointTranslationLimits2D[oldLength + list.Count];
                if (field != 0) {
                    prev.CopyTo(read, 0);
                }
                // The list is copied at the old length, so earlier elements are never overwritten.
                list.CopyTo(read, field);
                if (read != null)
                {
                    obj.Value = read;
                }
            }
        }
        if (obj == null) {
            PrimitiveContract<UnityEngine.JointTranslationLimits2D[]> __newInst = new PrimitiveContract<UnityEngine.JointTranslationLimits2D[]>();
            ProtoReader.NoteObject(__newInst, source);
            obj = __newInst;
        }
        return obj;
    }
    /// <summary>
    /// Writes the translation-limits list with the same exact-type check and per-element framing as
    /// the other list writers.
    /// </summary>
    private static void Write(System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D> items, ProtoWriter dest) {
        if (((object)items).GetType() != typeof(System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D>), ((object)items).GetType());
        foreach(UnityEngine.JointTranslationLimits2D item in items) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Appends decoded translation limits to the given list, or to a new registered list when none
    /// is passed.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D> Read(System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D> items, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (items == null) {
                    System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D>();
                    ProtoReader.NoteObject(__newInst, source);
                    items = __newInst;
                }
                source.SkipField();
            }
            else
            {
                if (items == null)
                {
                    System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D>();
                    ProtoReader.NoteObject(__newInst, source);
                    items = __newInst;
                }
                int field = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    UnityEngine.JointTranslationLimits2D element = Read(default(UnityEngine.JointTranslationLimits2D), source);
                    ProtoReader.EndSubItem(token, source);
                    items.Add(element);
                }
                while (source.TryReadFieldHeader(field));
            }
        }
        if (items == null) {
            System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D>();
            ProtoReader.NoteObject(__newInst, source);
            items = __newInst;
        }
        return items;
    }
    /// <summary>
    /// Writes the suspension surrogate's angle, dampingRatio and frequency as fields 1, 2 and 3,
    /// leaving out any that equal zero.
    /// </summary>
    private static void Write(UnityEngine.JointSuspension2D obj, ProtoWriter dest) {
        JointSuspension2DSurrogate value = (JointSuspension2DSurrogate)obj;
        if (((object)value).GetType() != typeof(JointSuspension2DSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(JointSuspension2DSurrogate), ((object)value).GetType());
        float subValue = value.angle;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
        subValue = value.dampingRatio;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
        subValue = value.frequency;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 to 3 into angle, dampingRatio and frequency. Fields may arrive in any order,
    /// and a repeated field number overwrites the earlier value.
    /// </summary>
    private static UnityEngine.JointSuspension2D Read(UnityEngine.JointSuspension2D obj, ProtoReader source) {
        JointSuspension2DSurrogate value = (JointSuspension2DSurrogate)obj;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (value == null)
                {
                    JointSuspension2DSurrogate __newInst = new JointSuspension2DSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                // Example: a field-1 payload of 30 sets angle to 30 whether or not fields 2 and 3
                // follow.
                float subValue = source.ReadSingle();
                value.angle = subValue;
            }
            else if (num == 2) {
                if (value == null)
                {
                    JointSuspension2DSurrogate __newInst = new JointSuspension2DSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                float subValue = source.ReadSingle();
                value.dampingRatio = subValue;
            }
            else if (num == 3) {
                if (value == null)
                {
                    JointSuspension2DSurrogate __newInst = new JointSuspension2DSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                float subValue = source.ReadSingle();
                value.frequency = subValue;
            }
            else {
                if (value == null) {
                    JointSuspension2DSurrogate __newInst = new JointSuspension2DSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                source.SkipField();
            }
        }
        if (value == null) {
            JointSuspension2DSurrogate __newInst = new JointSuspension2DSurrogate();
            ProtoReader.NoteObject(__newInst, source);
            value = __newInst;
        }
        obj = (UnityEngine.JointSuspension2D)value;
        return obj;
    }
    /// <summary>
    /// Writes the suspension array held in the contract; a null Value produces no output.
    /// </summary>
    private static void Write(PrimitiveContract<UnityEngine.JointSuspension2D[]> item, ProtoWriter dest) {
        if (((object)item).GetType() != typeof(PrimitiveContract<UnityEngine.JointSuspension2D[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.JointSuspension2D[]>), ((object)item).GetType());
        UnityEngine.JointSuspension2D[] items = item.Value;
        if (items != null) foreach(UnityEngine.JointSuspension2D item2 in items) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(item2, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Rebuilds the suspension array by appending each run of field-1 elements to the contract's
    /// existing array.
    /// </summary>
    private static PrimitiveContract<UnityEngine.JointSuspension2D[]> Read(PrimitiveContract<UnityEngine.JointSuspension2D[]> obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (obj == null) {
                    PrimitiveContract<UnityEngine.JointSuspension2D[]> __newInst = new PrimitiveContract<UnityEngine.JointSuspension2D[]>();
                    ProtoReader.NoteObject(__newInst, source);
                    obj = __newInst;
                }
                source.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    PrimitiveContract<UnityEngine.JointSuspension2D[]> __newInst = new PrimitiveContract<UnityEngine.JointSuspension2D[]>();
                    ProtoReader.NoteObject(__newInst, source);
                    obj = __newInst;
                }
                UnityEngine.JointSuspension2D[] prev = obj.Value;
                UnityEngine.JointSuspension2D[] read;
                System.Collections.Generic.List<UnityEngine.JointSuspension2D> list = new System.Collections.Generic.List<UnityEngine.JointSuspension2D>();
                int field = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    UnityEngine.JointSuspension2D element = Read(default(UnityEngine.JointSuspension2D), source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(element);
                }
                while (source.TryReadFieldHeader(field));
                UnityEngine.JointSuspension2D[] value = prev;
                int oldLength = value == null ? 0 : value.Length;
                field = oldLength;
                // The list is never empty here, because the do loop reads one element before it
                // tests the next header, so each run grows the array by at least one.
                read = new UnityEngine.JointSuspension2D[oldLength + list.Count];
                if (field != 0) {
                    prev.CopyTo(read, 0);
                }
                list.CopyTo(read, field);
                if (read != null)
                {
                    obj.Value = read;
                }
            }
        }
        if (obj == null) {
            PrimitiveContract<UnityEngine.JointSuspension2D[]> __newInst = new PrimitiveContract<UnityEngine.JointSuspension2D[]>();
            ProtoReader.NoteObject(__newInst, source);
            obj = __newInst;
        }
        return obj;
    }
    /// <summary>
    /// Writes the suspension list; it must be non-null and of exactly this List type.
    /// </summary>
    private static void Write(System.Collections.Generic.List<UnityEngine.JointSuspension2D> items, ProtoWriter dest) {
        if (((object)items).GetType() != typeof(System.Collections.Generic.List<UnityEngine.JointSuspension2D>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.JointSuspension2D>), ((object)items).GetType());
        foreach(UnityEngine.JointSuspension2D item in items) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Appends decoded suspensions to the given list, skipping fields other than 1.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.JointSuspension2D> Read(System.Collections.Generic.List<UnityEngine.JointSuspension2D> items, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (items == null) {
                    System.Collections.Generic.List<UnityEngine.JointSuspension2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointSuspension2D>();
                    ProtoReader.NoteObject(__newInst, source);
                    items = __newInst;
                }
                source.SkipField();
            }
            else
            {
                if (items == null)
                {
                    System.Collections.Generic.List<UnityEngine.JointSuspension2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointSuspension2D>();
                    ProtoReader.NoteObject(__newInst, source);
                    items = __newInst;
                }
                int field = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    UnityEngine.JointSuspension2D element = Read(default(UnityEngine.JointSuspension2D), source);
                    ProtoReader.EndSubItem(token, source);
                    items.Add(element);
                }
                while (source.TryReadFieldHeader(field));
            }
        }
        if (items == null) {
            System.Collections.Generic.List<UnityEngine.JointSuspension2D> __newInst = new System.Collections.Generic.List<UnityEngine.JointSuspension2D>();
            ProtoReader.NoteObject(__newInst, source);
            items = __newInst;
        }
        return items;
    }
    /// <summary>
    /// Writes the five friction-curve floats in this order: asymptoteSlip, asymptoteValue,
    /// extremumSlip, extremumValue and stiffness as fields 1 to 5, each omitted when zero.
    /// </summary>
    private static void Write(UnityEngine.WheelFrictionCurve obj, ProtoWriter dest) {
        WheelFrictionCurveSurrogate value = (WheelFrictionCurveSurrogate)obj;
        if (((object)value).GetType() != typeof(WheelFrictionCurveSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(WheelFrictionCurveSurrogate), ((object)value).GetType());
        float subValue = value.asymptoteSlip;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
        subValue = value.asymptoteValue;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
        subValue = value.extremumSlip;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
        subValue = value.extremumValue;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
        subValue = value.stiffness;
        if (subValue != default(float)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(subValue, dest);
        }
    }
    /// <summary>
    /// Reads the five fields into the surrogate by number and accepts them in any order. A curve
    /// whose five members were all zero arrives as an empty sub-item, so the loop does not touch
    /// the surrogate.
    /// </summary>
    private static UnityEngine.WheelFrictionCurve Read(UnityEngine.WheelFrictionCurve obj, ProtoReader source) {
        WheelFrictionCurveSurrogate value = (WheelFrictionCurveSurrogate)obj;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (value == null)
                {
                    WheelFrictionCurveSurrogate __newInst = new WheelFrictionCurveSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                // Example: a field-3 payload of 0.4 sets extremumSlip to 0.4 whether or not fields
                // 1 and 2 came before it.
                float subValue = source.ReadSingle();
                value.asymptoteSlip = subValue;
            }
            else if (num == 2) {
                if (value == null)
                {
                    WheelFrictionCurveSurrogate __newInst = new WheelFrictionCurveSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                float subValue = source.ReadSingle();
                value.asymptoteValue = subValue;
            }
            else if (num == 3) {
                if (value == null)
                {
                    WheelFrictionCurveSurrogate __newInst = new WheelFrictionCurveSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                float subValue = source.ReadSingle();
                value.extremumSlip = subValue;
            }
            else if (num == 4) {
                if (value == null)
                {
                    WheelFrictionCurveSurrogate __newInst = new WheelFrictionCurveSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                float subValue = source.ReadSingle();
                value.extremumValue = subValue;
            }
            else if (num == 5) {
                if (value == null)
                {
                    WheelFrictionCurveSurrogate __newInst = new WheelFrictionCurveSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                float subValue = source.ReadSingle();
                value.stiffness = subValue;
            }
            else {
                // Unknown numbers are skipped, so data carrying extra fields beyond 5 still
                // decodes the known five.
                if (value == null) {
                    WheelFrictionCurveSurrogate __newInst = new WheelFrictionCurveSurrogate();
                    ProtoReader.NoteObject(__newInst, source);
                    value = __newInst;
                }
                source.SkipField();
            }
        }
        // Empty input still yields a registered surrogate before the conversion back.
        if (value == null) {
            WheelFrictionCurveSurrogate __newInst = new WheelFrictionCurveSurrogate();
            ProtoReader.NoteObject(__newInst, source);
            value = __newInst;
        }
        // The surrogate's conversion operator produces the returned WheelFrictionCurve.
        obj = (UnityEngine.WheelFrictionCurve)value;
        return obj;
    }
}
