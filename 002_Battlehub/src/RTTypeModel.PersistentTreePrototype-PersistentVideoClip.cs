/*
 * Hand-written protobuf-net encode and decode routines for the RTTypeModel serializer: one pair
 * for PersistentTreePrototype records, and pairs for arrays wrapped in PrimitiveContract and for
 * List collections of tree prototypes, UI behaviours, vertical layout groups and video clips. Each
 * Write emits tagged protobuf fields, and each Read loops over field headers until the message or
 * sub-item ends, assigning known fields and skipping unknown ones. Collections encode every
 * element as a repeated, length-delimited field 1 whose body comes from an element-level Write.
 * Tree prototypes use the overload here; the other element types go through the PersistentData
 * overload. Readers create their target lazily and register it with ProtoReader.NoteObject before
 * filling it, so a null input never produces a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad.PersistentObjects.Video;


public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Encodes a tree prototype as at most two fields: 1 holds bendFactor as a fixed 4-byte float,
    /// and 2 holds prefab as a varint int64. Field numbers and wire types must stay in step with
    /// the Read overload below, or old data will decode into the wrong members.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype obj, ProtoWriter dest)
    {
        // The check is for the exact type, not assignability, so an instance of a derived class
        // throws instead of being written with only these two members.
        if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype), obj.GetType());
        }
        float bendFactor = obj.bendFactor;
        // A zero value is not written at all, and Read leaves a missing field unassigned. Example:
        // bendFactor 0.5 with prefab 0 produces a single header byte (field 1, wire type 5)
        // followed by the four float bytes, and nothing for prefab.
        if(bendFactor != default(float))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(bendFactor, dest);
        }
        long prefab = obj.prefab;
        // Plain varint int64 encoding is used, not zigzag, so a small positive id takes one or two
        // bytes while any negative value takes ten.
        if(prefab != default(long))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(prefab, dest);
        }
    }
    
    /// <summary>
    /// Fills obj from the current message or sub-item, or builds a new instance if obj is null.
    /// ReadFieldHeader returns 0 at the end of the bounded region, which ends the loop. Fields are
    /// assigned in stream order, so if a field number repeats, its last value wins.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                // The instance is created and passed to NoteObject before its value is read, so
                // the reader has the object registered before any member is set.
                if(obj == null)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Field 1 is read as a 32-bit float to match the Fixed32 header written by Write.
                float bendFactor = source.ReadSingle();
                obj.bendFactor = bendFactor;
                continue;
            case 2:
                if(obj == null)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Field 2 is read as a varint int64, matching WireType.Variant in Write.
                long prefab = source.ReadInt64();
                obj.prefab = prefab;
                continue;
            // Unknown field numbers are skipped rather than rejected, so a stream carrying extra
            // fields still loads its known ones. The object is still created first.
            default:
                if(obj == null)
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                source.SkipField();
                continue;
            }
        }
        // A message with no fields gives a fresh instance rather than null. This is what Write
        // produces when both values are zero.
        if(obj == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype tmp = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the wrapped array as repeated field 1, one length-delimited sub-message per element.
    /// A null array writes nothing. Null entries are left out, so positions close up on read: [a,
    /// null, b] comes back as [a, b].
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[] value = obj.Value;
        // A null Value and an empty array both produce zero bytes, so Read cannot tell them apart
        // and leaves Value unassigned in both cases.
        if(value == null)
        {
            return;
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[] arr = value;
        for(int i = 0; i < arr.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype item = arr[i];
            if(item == null)
            {
                continue;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested message so protobuf-net can frame it
            // with a length prefix. Every start must be closed, in order, before the next header
            // is written.
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            // Overload resolution picks the PersistentTreePrototype Write above, so each element
            // body is just its two optional fields.
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    
    /// <summary>
    /// Reads a wrapped array by collecting each run of consecutive field-1 entries into a list,
    /// then appending that list to whatever Value already holds.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                {
                    if(obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]>();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Existing contents are kept and new elements go after them. Reading [b, c]
                    // into a wrapper that already holds [a] gives [a, b, c].
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[] oldValue = obj.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[] newValue;
                    List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>();
                    // The current field number is kept so the do/while only continues while the
                    // next header repeats it. TryReadFieldHeader consumes a header only on a
                    // match, so any other field falls back to the outer loop.
                    int _fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> _list = list;
                        // Each element is read inside its own sub-item bounds. The nested Read
                        // therefore sees end-of-message at the element's end instead of running
                        // into the next element.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            // Passing null makes the element reader build a fresh object for each
                            // entry, never reusing one.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype tmp = RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                        _list.Add(tmp);

                    } while(source.TryReadFieldHeader(_fieldNumber));
                    // list.ToArray() and Concat(...).ToArray() both return non-null arrays, so
                    // Value is replaced every time. If field-1 runs are split by other fields,
                    // each later run reaches case 1 again and appends after the earlier ones.
                    if((newValue = ((!(oldValue != null)) ? list.ToArray() : (oldValue.Concat(list).ToArray()))) != null)
                    {
                        obj.Value = newValue;
                    }
                }
                continue;
            // Any field other than 1 is skipped, and the wrapper is created first so the result is
            // never null.
            default:
                if(obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                source.SkipField();
                continue;
            }
        }
        // An empty sub-message gives a new wrapper whose Value has not been set.
        if(obj == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]>();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes a list of tree prototypes as repeated field 1 sub-messages, the same layout the array
    /// wrapper writes at this level. There is no null check on entries here; each item is passed to
    /// StartSubItem as is.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>), obj.GetType());
        }
        // The loop re-reads obj.Count on each pass and writes entries in index order, so the order
        // read back matches the list's order.
        int i = 0;
        while(i < obj.Count)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype item = obj[i];
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);

            i++;
        }
    }

    /// <summary>
    /// Reads tree prototypes into obj, creating and registering a new list if obj is null. Elements
    /// are appended, so reading into a non-empty list keeps its existing entries in front.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                if(obj == null)
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                if(obj == null) obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>();
                // As in the array reader, this is the field number the inner loop keeps matching,
                // so a run of field-1 entries is read in one pass and any other header goes back
                // to the outer switch.
                int _fieldNumber = source.FieldNumber;
                do
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> _list = obj;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Each element is decoded within its sub-item bounds into a new
                        // PersistentTreePrototype.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype tmp = RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                    _list.Add(tmp);

                } while(source.TryReadFieldHeader(_fieldNumber));
                continue;
                // Unknown fields are skipped. The list is created first so an input holding only
                // unknown fields still returns a non-null list.
                default:
                if(obj == null)
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                source.SkipField();
                continue;
            }
        }
        // Covers the case where no field header was read at all, for example an empty sub-message,
        // and returns an empty list.
        if(obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes wrapped PersistentUIBehaviour arrays with the same framing as the tree-prototype
    /// array: null array gives no bytes, null entries are dropped, and each remaining entry becomes
    /// a field-1 sub-message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[] value = obj.Value;
        if(value == null)
        {
            return;
        }
        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[] arr = value;
        for(int i = 0; i < arr.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour item = arr[i];
            if(item == null)
            {
                continue;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            // The upcast selects the Write(PersistentData, ...) overload at compile time, so how a
            // behaviour's own members are laid out is decided by that overload, not here.
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads field-1 runs into a temporary list and appends them to any existing Value, as in the
    /// tree-prototype wrapper reader.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                {
                    if(obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]>();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Prior elements are kept, and decoded ones are placed after them.
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[] oldValue = obj.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[] newValue;
                    List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> list = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>();
                    int _fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> _list = list;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            // Elements are decoded through the PersistentData reader and then
                            // cast. If that reader returns an object that is not a
                            // PersistentUIBehaviour, the explicit cast throws InvalidCastException
                            // and reading stops.
                            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour tmp = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                        _list.Add(tmp);

                    } while(source.TryReadFieldHeader(_fieldNumber));
                    // Both branches yield a non-null array, so Value is always replaced with the
                    // merged result.
                    if((newValue = ((!(oldValue != null)) ? list.ToArray() : (oldValue.Concat(list).ToArray()))) != null)
                    {
                        obj.Value = newValue;
                    }
                }
                continue;
            default:
                if(obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                source.SkipField();
                continue;
            }
        }
        // With no fields in the message, a new wrapper with unset Value is returned.
        if(obj == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]>();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes each PersistentUIBehaviour list entry as a field-1 sub-message in index order, going
    /// through the PersistentData writer. Entries are not checked for null before StartSubItem.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>), obj.GetType());
        }
        int i = 0;
        while(i < obj.Count)
        {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour item = obj[i];
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            // The cast routes the element body to the PersistentData overload, which has to stay
            // in step with the PersistentData reader used by the list and array readers.
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);

            i++;
        }
    }

    /// <summary>
    /// Appends decoded UI behaviours to obj, creating and registering a list if obj is null. An
    /// empty input returns an empty list.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> Read(List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                if(obj == null)
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                if(obj == null) obj = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>();
                // Repeated field-1 entries are read in one pass while the header number keeps
                // matching. Any other header goes back to the outer switch.
                int _fieldNumber = source.FieldNumber;
                do
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> _list = obj;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Each element comes from the PersistentData reader within its own
                        // sub-item. The cast throws if the decoded object is not a
                        // PersistentUIBehaviour.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour tmp = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                    _list.Add(tmp);

                } while(source.TryReadFieldHeader(_fieldNumber));
                continue;
                // Unknown fields are skipped, with the list created first.
                default:
                if(obj == null)
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                source.SkipField();
                continue;
            }
        }
        if(obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes wrapped PersistentVerticalLayoutGroup arrays: a null array writes nothing, null
    /// entries are left out, and every other entry becomes a field-1 sub-message encoded by the
    /// PersistentData writer.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[] value = obj.Value;
        if(value == null)
        {
            return;
        }
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[] arr = value;
        for(int i = 0; i < arr.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup item = arr[i];
            if(item == null)
            {
                continue;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            // The PersistentData overload handles the body, so this wrapper only contributes the
            // field-1 tag and the sub-item framing.
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads runs of field-1 layout-group entries and appends them after any existing Value. For
    /// example, an empty wrapper plus two entries on the stream ends with a two-element array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                {
                    if(obj == null)
                    {
                        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]>();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[] oldValue = obj.Value;
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[] newValue;
                    List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> list = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>();
                    int _fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> _list = list;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            // Each element is decoded through the PersistentData reader and cast
                            // to PersistentVerticalLayoutGroup. A different decoded type makes the
                            // cast throw.
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup tmp = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                        _list.Add(tmp);

                    } while(source.TryReadFieldHeader(_fieldNumber));
                    // ToArray never returns null, so this assignment always happens, even when the
                    // merged array has the same elements as before.
                    if((newValue = ((!(oldValue != null)) ? list.ToArray() : (oldValue.Concat(list).ToArray()))) != null)
                    {
                        obj.Value = newValue;
                    }
                }
                continue;
            default:
                if(obj == null)
                {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                source.SkipField();
                continue;
            }
        }
        // With no headers read, a new wrapper is returned rather than null.
        if(obj == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]> tmp = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]>();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes each layout-group list entry in order as a field-1 sub-message via the PersistentData
    /// writer. There is no null filtering, unlike the array version.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>), obj.GetType());
        }
        int i = 0;
        while(i < obj.Count)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup item = obj[i];
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);

            i++;
        }
    }

    /// <summary>
    /// Appends decoded layout groups to obj, creating and noting a list if needed, so existing
    /// entries stay in front of the new ones.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> Read(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
                if(obj == null)
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                if(obj == null) obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>();
                int _fieldNumber = source.FieldNumber;
                do
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> _list = obj;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Element decoding goes through the PersistentData reader and then a cast
                        // that throws on a mismatched type.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup tmp = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                    _list.Add(tmp);

                } while(source.TryReadFieldHeader(_fieldNumber));
                continue;
                // Skips any field other than 1. The list still exists afterwards, so the result is
                // never null.
                default:
                if(obj == null)
                {
                    List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                source.SkipField();
                continue;
            }
        }
        if(obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup> tmp = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes wrapped PersistentVideoClip arrays with the same rules as the other array writers: a
    /// null array writes nothing, null entries are dropped so positions close up, and each clip is
    /// framed as a field-1 sub-message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]>), obj.GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[] value = obj.Value;
        if(value == null)
        {
            return;
        }
        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[] arr = value;
        for(int i = 0; i < arr.Length; i++)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip item = arr[i];
            if(item == null)
            {
                continue;
            }
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            // The clip body comes from the PersistentData overload selected by the upcast. Any
            // change to that overload's layout changes these bytes too.
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
