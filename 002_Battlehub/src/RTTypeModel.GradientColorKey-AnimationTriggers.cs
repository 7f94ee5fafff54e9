/*
 * Serializes and deserializes GradientColorKey, LayerMask, RectOffset and AnimationTriggers
 * collections, plus the single values behind them, as protobuf-net messages. Each Unity value is
 * turned into a surrogate class by an explicit cast before its fields are written, and rebuilt
 * from that surrogate after reading. Arrays inside PrimitiveContract and List<T> instances share
 * one encoding: field 1 repeats once per element, and each element is a length-delimited
 * sub-message. The element's own Write or Read runs between StartSubItem and EndSubItem. Readers
 * create their target lazily, skip unknown fields, never return null, and add to any existing
 * contents instead of replacing them.
 */
using System;
using ProtoBuf;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using Battlehub.RTSaveLoad.UnityEngineNS.UINS;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Decodes a PrimitiveContract whose Value is a GradientColorKey array, filling the
        /// contract passed in as a or a new one if a is null. Elements read in a run of field 1
        /// entries are added after any array the contract already holds.
        /// </summary>
        private static PrimitiveContract<UnityEngine.GradientColorKey[]> Read(PrimitiveContract<UnityEngine.GradientColorKey[]> a, ProtoBuf.ProtoReader b)
        {
            int f;
            // Reads headers until ReadFieldHeader returns zero or less, which marks the end of the
            // current message or sub-item.
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        // The contract is created only when a field actually arrives, and
                        // NoteObject registers the new instance with the reader.
                        if (a == null)
                        {
                            a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientColorKey[]>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        UnityEngine.GradientColorKey[] value;
                        // Captures the existing array before new elements are gathered, so its
                        // entries can be copied to the front of the combined array.
                        value = a.Value;
                        UnityEngine.GradientColorKey[] value2;
                        System.Collections.Generic.List<UnityEngine.GradientColorKey> value3;
                        value3 = new System.Collections.Generic.List<UnityEngine.GradientColorKey>();
                        int z;
                        // Stores the current field number so the do/while continues only while the
                        // next header repeats field 1. Any other field ends the run and goes back
                        // to the outer switch.
                        z = b.FieldNumber;
                        do
                        {
                            UnityEngine.GradientColorKey gradientColorKey;
                            gradientColorKey = new UnityEngine.GradientColorKey();
                            UnityEngine.GradientColorKey gs;
                            SubItemToken ss;
                            // StartSubItem enters the element's length-prefixed block, and the
                            // returned token must be passed to EndSubItem so the reader resumes
                            // just after that block.
                            ss = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each element starts as a default GradientColorKey and is filled by
                            // the GradientColorKey overload of Read in this class.
                            gs = Read(gradientColorKey, b);
                            ProtoBuf.ProtoReader.EndSubItem(ss, b);
                            value3.Add(gs);
                        } while (b.TryReadFieldHeader(z));
                        UnityEngine.GradientColorKey[] array;
                        array = value;
                        int length;
                        // A missing existing array counts as length 0, so the null array is never
                        // copied.
                        length = array == null ? 0 : array.Length;
                        z = length;
                        // Example: an existing array of 2 keys plus 3 keys read now gives a new
                        // array of 5. Entries 0 and 1 are the old keys, and entries 2 to 4 are the
                        // new ones.
                        value2 = new UnityEngine.GradientColorKey[length + value3.Count];
                        if (z != 0) value.CopyTo(value2, 0);
                        // z was reused to hold the old length, so the newly read keys start right
                        // after the old ones.
                        value3.CopyTo(value2, z);
                        if (value2 != null)
                        {
                            a.Value = value2;
                        }
                        break;
                    // Unknown field numbers are skipped, but the contract is still created. Any
                    // field at all therefore yields a non-null result.
                    default:
                        if (a == null)
                        {
                            a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientColorKey[]>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        b.SkipField();
                        break;
                }
            // For an empty message the method still returns a new, registered contract, but it
            // never assigns that contract's Value.
            if (a == null)
            {
                a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientColorKey[]>();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Encodes a GradientColorKey list as repeated field 1, one length-delimited sub-item per
        /// element, in list order.
        /// </summary>
        private static void Write(System.Collections.Generic.List<UnityEngine.GradientColorKey> a, ProtoBuf.ProtoWriter b)
        {
            System.Type type = a.GetType();
            // Only the exact List<GradientColorKey> type is accepted. A derived list type throws
            // through ThrowUnexpectedSubtype.
            if (type != typeof(System.Collections.Generic.List<UnityEngine.GradientColorKey>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.GradientColorKey>), type);
            System.Collections.Generic.List<UnityEngine.GradientColorKey> obj;
            obj = a;
            if (obj != null)
            {
                System.Collections.Generic.List<UnityEngine.GradientColorKey>.Enumerator enumerator;
                enumerator = obj.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        UnityEngine.GradientColorKey current;
                        current = enumerator.Current;
                        // Wire type String marks a length-delimited payload, which is what lets
                        // the reader treat each element as a sub-item.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        SubItemToken st;
                        // Null is passed instead of the element because GradientColorKey is a
                        // value type and has no reference identity to track.
                        st = ProtoBuf.ProtoWriter.StartSubItem(null, b);
                        Write(current, b);
                        ProtoBuf.ProtoWriter.EndSubItem(st, b);
                    }
                }
                finally
                {
                    // The enumerator is disposed in finally, as a foreach loop would do, even if
                    // an element write throws.
                    enumerator.Dispose();
                }
            }
        }
        /// <summary>
        /// Decodes repeated field 1 into the list passed in as a, or into a new list if a is null.
        /// Elements are appended, so any entries already in a are kept ahead of the decoded ones.
        /// </summary>
        private static System.Collections.Generic.List<UnityEngine.GradientColorKey> Read(System.Collections.Generic.List<UnityEngine.GradientColorKey> a, ProtoBuf.ProtoReader b)
        {
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new System.Collections.Generic.List<UnityEngine.GradientColorKey>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        int z;
                        // Keeps consecutive field 1 headers in one run. Entries for the same field
                        // that arrive later, after another field, start a new run and are appended
                        // too.
                        z = b.FieldNumber;
                        do
                        {
                            UnityEngine.GradientColorKey gradientColorKey;
                            gradientColorKey = new UnityEngine.GradientColorKey();
                            UnityEngine.GradientColorKey gs;
                            SubItemToken ss;
                            ss = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each element comes from the GradientColorKey overload of Read,
                            // starting from a default key.
                            gs = Read(gradientColorKey, b);
                            ProtoBuf.ProtoReader.EndSubItem(ss, b);
                            a.Add(gs);
                        } while (b.TryReadFieldHeader(z));
                        break;
                    default:
                        if (a == null)
                        {
                            a = new System.Collections.Generic.List<UnityEngine.GradientColorKey>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        b.SkipField();
                        break;
                }
            // An empty message still returns a list, empty if none was passed in, so callers never
            // receive null.
            if (a == null)
            {
                a = new System.Collections.Generic.List<UnityEngine.GradientColorKey>();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes a LayerMask as a message with its integer value in field 1, using
        /// LayerMaskSurrogate produced by the explicit cast.
        /// </summary>
        private static void Write(UnityEngine.LayerMask a, ProtoBuf.ProtoWriter b)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate surrogate;
            surrogate = (Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate)a;
            System.Type type = surrogate.GetType();
            // Rejects any surrogate whose runtime type is not exactly LayerMaskSurrogate.
            if (type != typeof(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate), type);
            int num;
            num = surrogate.value;
            // A zero mask writes no field at all, so its sub-item is empty. On read, value is then
            // left as the new surrogate holds it.
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
        }
        /// <summary>
        /// Rebuilds a LayerMask by converting a to a surrogate, applying field 1, and converting
        /// the result back. Fields missing from the stream keep the values the conversion produced.
        /// </summary>
        private static UnityEngine.LayerMask Read(UnityEngine.LayerMask a, ProtoBuf.ProtoReader b)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate surrogate;
            surrogate = (Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate)a;
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        int num;
                        // Field 1 was written as a varint Int32 and is read back the same way. A
                        // later repeat of field 1 overwrites an earlier one.
                        num = b.ReadInt32();
                        surrogate.value = num;
                        break;
                    default:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        // Unknown fields are skipped so that newer data with extra fields still
                        // loads.
                        b.SkipField();
                        break;
                }
            if (surrogate == null)
            {
                surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate();
                ProtoBuf.ProtoReader.NoteObject(surrogate, b);
            }
            // The surrogate is converted back to the Unity value type, and that copy is returned,
            // not the argument.
            a = (UnityEngine.LayerMask)surrogate;
            return a;
        }
        /// <summary>
        /// Encodes the array in a PrimitiveContract as repeated field 1. A null Value writes
        /// nothing, so the reader sees an empty message.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]> a, ProtoBuf.ProtoWriter b)
        {
            System.Type type = a.GetType();
            if (type != typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]>), type);
            UnityEngine.LayerMask[] value;
            value = a.Value;
            if (value != null)
            {
                UnityEngine.LayerMask[] array;
                array = value;
                // LayerMask is a value type, so every element is written, including zero masks.
                // Those produce an empty sub-item that still counts as an element when read.
                for (int left = 0; left < array.Length; left++)
                {
                    UnityEngine.LayerMask layerMask;
                    layerMask = array[left];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    SubItemToken st;
                    // Null is passed as the tracked instance because the element is a struct.
                    st = ProtoBuf.ProtoWriter.StartSubItem(null, b);
                    Write(layerMask, b);
                    ProtoBuf.ProtoWriter.EndSubItem(st, b);
                }
            }
        }
        /// <summary>
        /// Decodes a PrimitiveContract&lt;LayerMask[]&gt; the same way as the GradientColorKey
        /// version. Masks read in a run of field 1 entries are appended after the existing Value
        /// array.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]> a, ProtoBuf.ProtoReader b)
        {
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        UnityEngine.LayerMask[] value;
                        value = a.Value;
                        UnityEngine.LayerMask[] value2;
                        System.Collections.Generic.List<UnityEngine.LayerMask> value3;
                        value3 = new System.Collections.Generic.List<UnityEngine.LayerMask>();
                        int z;
                        // Limits the do/while to consecutive field 1 headers, and later reuses z
                        // for the old array length.
                        z = b.FieldNumber;
                        do
                        {
                            UnityEngine.LayerMask layerMask;
                            layerMask = new UnityEngine.LayerMask();
                            UnityEngine.LayerMask gs;
                            SubItemToken ss;
                            ss = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each mask is decoded by the LayerMask overload of Read inside its
                            // own sub-item.
                            gs = Read(layerMask, b);
                            ProtoBuf.ProtoReader.EndSubItem(ss, b);
                            value3.Add(gs);
                        } while (b.TryReadFieldHeader(z));
                        UnityEngine.LayerMask[] array;
                        array = value;
                        int length;
                        length = array == null ? 0 : array.Length;
                        z = length;
                        // Example: with no existing Value and 4 masks read, length is 0 and the
                        // new array has 4 entries, filled only from the list.
                        value2 = new UnityEngine.LayerMask[length + value3.Count];
                        if (z != 0) value.CopyTo(value2, 0);
                        value3.CopyTo(value2, z);
                        if (value2 != null)
                        {
                            a.Value = value2;
                        }
                        break;
                    // Skips unknown fields after making sure the contract exists.
                    default:
                        if (a == null)
                        {
                            a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        b.SkipField();
                        break;
                }
            // A message with no fields still produces a registered contract.
            if (a == null)
            {
                a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]>();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes each mask in the list as a field 1 sub-item, in list order. The list's runtime
        /// type must be exactly List&lt;LayerMask&gt;.
        /// </summary>
        private static void Write(System.Collections.Generic.List<UnityEngine.LayerMask> a, ProtoBuf.ProtoWriter b)
        {
            System.Type type = a.GetType();
            if (type != typeof(System.Collections.Generic.List<UnityEngine.LayerMask>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.LayerMask>), type);
            System.Collections.Generic.List<UnityEngine.LayerMask> obj;
            obj = a;
            if (obj != null)
            {
                System.Collections.Generic.List<UnityEngine.LayerMask>.Enumerator enumerator;
                enumerator = obj.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        UnityEngine.LayerMask current;
                        current = enumerator.Current;
                        // Length-delimited wire type, matching what the list and array readers
                        // expect for each element.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        SubItemToken st;
                        st = ProtoBuf.ProtoWriter.StartSubItem(null, b);
                        Write(current, b);
                        ProtoBuf.ProtoWriter.EndSubItem(st, b);
                    }
                }
                finally
                {
                    // Dispose in finally releases the list enumerator even when a write fails.
                    enumerator.Dispose();
                }
            }
        }
        /// <summary>
        /// Appends decoded masks to a, or to a new list when a is null, and returns the list it
        /// filled.
        /// </summary>
        private static System.Collections.Generic.List<UnityEngine.LayerMask> Read(System.Collections.Generic.List<UnityEngine.LayerMask> a, ProtoBuf.ProtoReader b)
        {
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new System.Collections.Generic.List<UnityEngine.LayerMask>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        int z;
                        z = b.FieldNumber;
                        do
                        {
                            UnityEngine.LayerMask layerMask;
                            layerMask = new UnityEngine.LayerMask();
                            UnityEngine.LayerMask gs;
                            SubItemToken ss;
                            ss = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each element begins as a new LayerMask and is completed by the
                            // LayerMask overload of Read.
                            gs = Read(layerMask, b);
                            ProtoBuf.ProtoReader.EndSubItem(ss, b);
                            a.Add(gs);
                        } while (b.TryReadFieldHeader(z));
                        break;
                    default:
                        if (a == null)
                        {
                            a = new System.Collections.Generic.List<UnityEngine.LayerMask>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        b.SkipField();
                        break;
                }
            // With no fields in the stream the result is an empty, registered list, never null.
            if (a == null)
            {
                a = new System.Collections.Generic.List<UnityEngine.LayerMask>();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes a RectOffset through RectOffsetSurrogate as four Int32 varint fields: 1 bottom, 2
        /// left, 3 right, 4 top. A side equal to zero is left out. Example: bottom 0, left 5, right
        /// 0, top 2 writes only field 2 = 5 and field 4 = 2.
        /// </summary>
        private static void Write(UnityEngine.RectOffset a, ProtoBuf.ProtoWriter b)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate surrogate;
            surrogate = (Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate)a;
            System.Type type = surrogate.GetType();
            // Only the exact RectOffsetSurrogate type is accepted from the conversion.
            if (type != typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate), type);
            int num;
            num = surrogate.bottom;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
            int num2;
            num2 = surrogate.left;
            // Each side is written only if it is nonzero. The field numbers here must match the
            // cases in the RectOffset Read.
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num2, b);
            }
            int num3;
            num3 = surrogate.right;
            if (num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num3, b);
            }
            int num4;
            num4 = surrogate.top;
            if (num4 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num4, b);
            }
        }
        /// <summary>
        /// Rebuilds a RectOffset from up to four varint fields. Example: a sub-item holding only
        /// field 2 = 5 sets left to 5 and leaves the other three sides as the surrogate already has
        /// them.
        /// </summary>
        private static UnityEngine.RectOffset Read(UnityEngine.RectOffset a, ProtoBuf.ProtoReader b)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate surrogate;
            // The collection readers pass null here, so the surrogate is normally created by the
            // first field that arrives.
            surrogate = (Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate)a;
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        int num;
                        num = b.ReadInt32();
                        // Field 1 maps to bottom. The same field occurring again overwrites the
                        // earlier value.
                        surrogate.bottom = num;
                        break;
                    case 2:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        int num2;
                        num2 = b.ReadInt32();
                        surrogate.left = num2;
                        break;
                    case 3:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        int num3;
                        num3 = b.ReadInt32();
                        surrogate.right = num3;
                        break;
                    case 4:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        int num4;
                        num4 = b.ReadInt32();
                        surrogate.top = num4;
                        break;
                    // Unknown fields are skipped, though the surrogate is still created for them.
                    default:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        b.SkipField();
                        break;
                }
            // An empty sub-item, for example a RectOffset whose sides were all zero when written,
            // still yields a new surrogate and therefore an element.
            if (surrogate == null)
            {
                surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate();
                ProtoBuf.ProtoReader.NoteObject(surrogate, b);
            }
            // The finished surrogate is converted back to a RectOffset, which becomes the return
            // value.
            a = (UnityEngine.RectOffset)surrogate;
            return a;
        }
        /// <summary>
        /// Encodes the contract's RectOffset array as repeated field 1 sub-items. Null entries are
        /// not written, so [A, null, B] is stored as two entries and reads back as [A, B].
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]> a, ProtoBuf.ProtoWriter b)
        {
            System.Type type = a.GetType();
            if (type != typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]>), type);
            UnityEngine.RectOffset[] value;
            value = a.Value;
            if (value != null)
            {
                UnityEngine.RectOffset[] array;
                array = value;
                for (int left = 0; left < array.Length; left++)
                {
                    UnityEngine.RectOffset rectOffset;
                    rectOffset = array[left];
                    // The null check keeps a missing RectOffset out of the stream completely, with
                    // no header and no empty sub-item.
                    if (rectOffset != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        SubItemToken st;
                        // Unlike the struct writers, this passes the RectOffset instance itself to
                        // StartSubItem because it is a reference type.
                        st = ProtoBuf.ProtoWriter.StartSubItem(rectOffset, b);
                        Write(rectOffset, b);
                        ProtoBuf.ProtoWriter.EndSubItem(st, b);
                    }
                }
            }
        }
        /// <summary>
        /// Decodes a PrimitiveContract&lt;RectOffset[]&gt;, appending the offsets read in a run of
        /// field 1 entries after the existing Value array.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]> a, ProtoBuf.ProtoReader b)
        {
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        UnityEngine.RectOffset[] value;
                        value = a.Value;
                        UnityEngine.RectOffset[] value2;
                        System.Collections.Generic.List<UnityEngine.RectOffset> value3;
                        value3 = new System.Collections.Generic.List<UnityEngine.RectOffset>();
                        int z;
                        z = b.FieldNumber;
                        do
                        {
                            SubItemToken ss;
                            ss = ProtoBuf.ProtoReader.StartSubItem(b);
                            UnityEngine.RectOffset gs;
                            // Passes null so every element becomes a new RectOffset built from its
                            // own sub-item, never reusing an existing instance.
                            gs = Read((UnityEngine.RectOffset)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(ss, b);
                            value3.Add(gs);
                        } while (b.TryReadFieldHeader(z));
                        UnityEngine.RectOffset[] array;
                        array = value;
                        int length;
                        length = array == null ? 0 : array.Length;
                        z = length;
                        // The combined array is sized as old length plus decoded count. Old
                        // entries come first, followed by the decoded offsets in stream order.
                        value2 = new UnityEngine.RectOffset[length + value3.Count];
                        if (z != 0) value.CopyTo(value2, 0);
                        value3.CopyTo(value2, z);
                        if (value2 != null)
                        {
                            a.Value = value2;
                        }
                        break;
                    // Unknown fields are skipped after the contract is created.
                    default:
                        if (a == null)
                        {
                            a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        b.SkipField();
                        break;
                }
            // Guarantees a non-null contract even when the message is empty.
            if (a == null)
            {
                a = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]>();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes each RectOffset in the list as a field 1 sub-item, passing the element to
        /// StartSubItem. Entries are written in list order.
        /// </summary>
        private static void Write(System.Collections.Generic.List<UnityEngine.RectOffset> a, ProtoBuf.ProtoWriter b)
        {
            System.Type type = a.GetType();
            // Exact-type check: a class derived from List<RectOffset> throws before anything is
            // written.
            if (type != typeof(System.Collections.Generic.List<UnityEngine.RectOffset>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.RectOffset>), type);
            System.Collections.Generic.List<UnityEngine.RectOffset> obj;
            obj = a;
            if (obj != null)
            {
                System.Collections.Generic.List<UnityEngine.RectOffset>.Enumerator enumerator;
                enumerator = obj.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        UnityEngine.RectOffset current;
                        current = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        SubItemToken st;
                        st = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                        Write(current, b);
                        ProtoBuf.ProtoWriter.EndSubItem(st, b);
                    }
                }
                finally
                {
                    // Disposes the enumerator in finally, as foreach would.
                    enumerator.Dispose();
                }
            }
        }
        /// <summary>
        /// Appends RectOffsets decoded from repeated field 1 to a, or to a new list if a is null.
        /// </summary>
        private static System.Collections.Generic.List<UnityEngine.RectOffset> Read(System.Collections.Generic.List<UnityEngine.RectOffset> a, ProtoBuf.ProtoReader b)
        {
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new System.Collections.Generic.List<UnityEngine.RectOffset>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        int z;
                        z = b.FieldNumber;
                        do
                        {
                            SubItemToken ss;
                            ss = ProtoBuf.ProtoReader.StartSubItem(b);
                            UnityEngine.RectOffset gs;
                            // Null input makes the RectOffset reader build a new instance for each
                            // element.
                            gs = Read((UnityEngine.RectOffset)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(ss, b);
                            a.Add(gs);
                        } while (b.TryReadFieldHeader(z));
                        break;
                    default:
                        if (a == null)
                        {
                            a = new System.Collections.Generic.List<UnityEngine.RectOffset>();
                            ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        b.SkipField();
                        break;
                }
            // An empty message still returns a list, so a caller never receives null.
            if (a == null)
            {
                a = new System.Collections.Generic.List<UnityEngine.RectOffset>();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes AnimationTriggers through its surrogate as four string fields: 1 disabled, 2
        /// highlighted, 3 normal, 4 pressed. A null trigger name is left out, while an empty string
        /// is still written as a zero-length field.
        /// </summary>
        private static void Write(UnityEngine.UI.AnimationTriggers a, ProtoBuf.ProtoWriter b)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate surrogate;
            surrogate = (Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate)a;
            System.Type type = surrogate.GetType();
            // Rejects any surrogate whose runtime type is not exactly AnimationTriggersSurrogate.
            if (type != typeof(Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate), type);
            string value;
            value = surrogate.disabledTrigger;
            // Skipping null strings lets the reader tell a missing name apart from an empty one.
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value, b);
            }
            string value2;
            value2 = surrogate.highlightedTrigger;
            if (value2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value2, b);
            }
            string value3;
            value3 = surrogate.normalTrigger;
            if (value3 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value3, b);
            }
            string value4;
            value4 = surrogate.pressedTrigger;
            if (value4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value4, b);
            }
        }
        /// <summary>
        /// Rebuilds AnimationTriggers from up to four string fields, starting from a surrogate
        /// converted from a. A trigger missing from the stream keeps the value it had in that
        /// surrogate.
        /// </summary>
        private static UnityEngine.UI.AnimationTriggers Read(UnityEngine.UI.AnimationTriggers a, ProtoBuf.ProtoReader b)
        {
            Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate surrogate;
            surrogate = (Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate)a;
            int f;
            while ((f = b.ReadFieldHeader()) > 0)
                switch (f)
                {
                    case 1:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        string value;
                        value = b.ReadString();
                        // A trigger is overwritten only when ReadString returns a non-null string,
                        // so the current value is otherwise kept.
                        if (value != null)
                        {
                            surrogate.disabledTrigger = value;
                        }
                        break;
                    case 2:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        string value2;
                        value2 = b.ReadString();
                        if (value2 != null)
                        {
                            surrogate.highlightedTrigger = value2;
                        }
                        break;
                    case 3:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        string value3;
                        value3 = b.ReadString();
                        if (value3 != null)
                        {
                            surrogate.normalTrigger = value3;
                        }
                        break;
                    case 4:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        string value4;
                        value4 = b.ReadString();
                        if (value4 != null)
                        {
                            surrogate.pressedTrigger = value4;
                        }
                        break;
                    // Unknown fields are skipped so that streams with extra fields still load.
                    default:
                        if (surrogate == null)
                        {
                            surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate();
                            ProtoBuf.ProtoReader.NoteObject(surrogate, b);
                        }
                        b.SkipField();
                        break;
                }
            // A message with no fields still produces a surrogate, and that surrogate is converted
            // back below.
            if (surrogate == null)
            {
                surrogate = new Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate();
                ProtoBuf.ProtoReader.NoteObject(surrogate, b);
            }
            // Converts the filled surrogate back to AnimationTriggers, and that object is
            // returned.
            a = (UnityEngine.UI.AnimationTriggers)surrogate;
            return a;
        }
        /// <summary>
        /// Encodes the contract's AnimationTriggers array as repeated field 1 sub-items. A null
        /// Value writes nothing.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.UI.AnimationTriggers[]> a, ProtoBuf.ProtoWriter b)
        {
            System.Type type = a.GetType();
            if (type != typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.UI.AnimationTriggers[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.UI.AnimationTriggers[]>), type);
            UnityEngine.UI.AnimationTriggers[] value;
            value = a.Value;
            if (value != null)
            {
                UnityEngine.UI.AnimationTriggers[] array;
                array = value;
                for (int left = 0; left < array.Length; left++)
                {
                    UnityEngine.UI.AnimationTriggers animationTriggers;
                    animationTriggers = array[left];
                    // Null entries are skipped completely, so the array read back is shorter by
                    // the number of nulls and keeps the remaining entries in their original order.
                    if (animationTriggers != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        SubItemToken st;
                        // Passes the AnimationTriggers instance to StartSubItem, since it is a
                        // reference type.
                        st = ProtoBuf.ProtoWriter.StartSubItem(animationTriggers, b);
                        Write(animationTriggers, b);
                        ProtoBuf.ProtoWriter.EndSubItem(st, b);
                    }
                }
            }
        }
}
