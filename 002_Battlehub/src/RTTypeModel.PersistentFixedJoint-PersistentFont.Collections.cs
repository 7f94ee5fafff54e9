/*
 * Reads and writes collections of persisted joint, flare, flare-layer and font records with
 * protobuf-net's low-level reader and writer. Each element is stored as a length-delimited
 * sub-message under field number 1. Every Write has a matching Read for the same container type,
 * and both hand each element to the shared PersistentData overloads, so the element encoding lives
 * in one place. Array readers gather each run of entries into a temporary list and then build a
 * larger array. List readers add entries directly to the list they return.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Compiler;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad;
using UnityEngine.EventSystems;

public sealed partial class RTTypeModel : TypeModel { 
    /// <summary>
    /// Fills a list of fixed-joint records from the current message and returns it. If the list
    /// passed in is null, a new one is made on the first header or at the end, so the caller never
    /// gets null back.
    /// </summary>
    static List<PersistentFixedJoint> Read(List<PersistentFixedJoint> value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the current message or sub-message, and that
        // ends the loop.
        while ((field = source.ReadFieldHeader()) > 0) {
            // Any field other than 1 is not a list entry. Its data is skipped so the reader stays
            // lined up with the next header, and the list is still created so the result is not
            // null.
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFixedJoint>(), source); value = (List<PersistentFixedJoint>)__obj;  } source.SkipField(); continue;}
            // NoteObject registers the new list with the reader before it is filled, so it is
            // recorded as the object read at this point in the stream.
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFixedJoint>(), source); value = (List<PersistentFixedJoint>)__obj;  }
            {   int tmp = source.FieldNumber;
                // Each entry is its own length-delimited sub-message. StartSubItem and EndSubItem
                // bound the read so the PersistentData reader cannot run past it, and the cast
                // throws if the record read is not a fixed joint. TryReadFieldHeader goes on only
                // while the next header is also field 1, so a run of consecutive entries is read
                // in one pass.
                do {  List<PersistentFixedJoint> __tmp = value; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFixedJoint)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp)); }
            continue;
        }
        // Reached when the stream had no fields at all, for example an empty message: the caller
        // still gets an empty, registered list.
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFixedJoint>(), source); value = (List<PersistentFixedJoint>)__obj;  }
        return value;
    }


    /// <summary>
    /// Writes every non-null element of the wrapped 2D fixed-joint array as a field-1 sub-message.
    /// The wrapper itself adds no fields. value must not be null, because GetType is called on it
    /// first.
    /// </summary>
    static void Write(PrimitiveContract<PersistentFixedJoint2D[]> value, ProtoWriter dest)
    {
          // Only the exact wrapper type is accepted. A derived type makes ThrowUnexpectedSubtype
          // throw instead of being written as its base.
          if (value.GetType() != typeof(PrimitiveContract<PersistentFixedJoint2D[]>))  TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentFixedJoint2D[]>), value.GetType());

int i;
PersistentFixedJoint2D[] a = value.Value;
#pragma warning disable 612,618
// A null array writes no fields. Reading that back gives a fresh wrapper whose array stays null.
if (a != null)     for (i = 0; i < a.Length; i++) { PersistentFixedJoint2D obj = a[i];
#pragma warning restore 612,618
            // Null elements are dropped, so an array such as [a, null, b] is written as two
            // entries and reads back with length 2.
            if ((object)obj == null) continue;
            // WireType.String marks the entry as length-delimited, which is the wire form for a
            // nested message.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem reserves the length prefix and EndSubItem fills it in once the
            // element's bytes are known, so the two calls must stay paired around the element
            // write.
            SubItemToken tok = ProtoWriter.StartSubItem(obj, dest);
            // The cast selects the shared PersistentData overload, which encodes the element
            // itself.
            Write((PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads field-1 entries into the array of the given wrapper, or of a new one, and keeps any
    /// elements already there. An array cannot grow in place, so each run of entries is first
    /// collected in a temporary list.
    /// </summary>
    static PrimitiveContract<PersistentFixedJoint2D[]> Read(PrimitiveContract<PersistentFixedJoint2D[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            // Unknown fields are skipped, and the wrapper is still created so the result is not
            // null.
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFixedJoint2D[]>(), source); value = (PrimitiveContract<PersistentFixedJoint2D[]>)__obj;  } source.SkipField(); continue;}
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFixedJoint2D[]>(), source); value = (PrimitiveContract<PersistentFixedJoint2D[]>)__obj;  }
              PersistentFixedJoint2D[] oldValue = value.Value;
              PersistentFixedJoint2D[] newValue;
            {   int preCount = oldValue == null ? 0 : oldValue.Length;
                List<PersistentFixedJoint2D> list = new List<PersistentFixedJoint2D>();
                // The field number of the run is kept so that TryReadFieldHeader stops at the
                // first header that belongs to anything else.
                int tmp = source.FieldNumber;
                do {  List<PersistentFixedJoint2D> __tmp = list; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFixedJoint2D)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp));
                // The new array holds the old and the new entries. With two elements already
                // present and a run of three, preCount is 2, list.Count is 3 and the result has
                // length 5.
                newValue = new PersistentFixedJoint2D[preCount + list.Count];
                // Existing elements keep indexes 0 to preCount-1, and the newly read ones follow
                // from preCount onward.
                if(preCount != 0) if(oldValue != null) oldValue.CopyTo(newValue, 0);
                list.CopyTo(newValue, preCount);
            }
            // The array is replaced inside the loop, so a later run of field 1 that comes after
            // other fields appends again to the array built here.
            value.Value = newValue;
            continue;
        }
        // With no fields at all, a new wrapper is returned and its array stays null.
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFixedJoint2D[]>(), source); value = (PrimitiveContract<PersistentFixedJoint2D[]>)__obj;  }
        return value;
    }

    /// <summary>
    /// Writes each element of the 2D fixed-joint list as a field-1 sub-message through the
    /// PersistentData writer. Only the exact List type is accepted.
    /// </summary>
    static void Write(List<PersistentFixedJoint2D> value, ProtoWriter dest)
    {
          if (value.GetType() != typeof(List<PersistentFixedJoint2D>))  TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentFixedJoint2D>), value.GetType());

// Elements are written in list order with no null test, and Read adds them back in the same order.
foreach(PersistentFixedJoint2D obj in value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(obj, dest);
            Write((PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads 2D fixed-joint entries by adding them straight to the list, so any elements already in
    /// a list passed in stay in front of the ones read.
    /// </summary>
    static List<PersistentFixedJoint2D> Read(List<PersistentFixedJoint2D> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFixedJoint2D>(), source); value = (List<PersistentFixedJoint2D>)__obj;  } source.SkipField(); continue;}
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFixedJoint2D>(), source); value = (List<PersistentFixedJoint2D>)__obj;  }
            if (value == null) value = new List<PersistentFixedJoint2D>();
            {   int tmp = source.FieldNumber;
                // Entries go directly into the returned list, so no copy is needed as in the array
                // reader. A record of another type makes the cast throw.
                do {  List<PersistentFixedJoint2D> __tmp = value; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFixedJoint2D)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp)); }
            continue;
        }
        // An empty message still yields an empty list registered with NoteObject.
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFixedJoint2D>(), source); value = (List<PersistentFixedJoint2D>)__obj;  }
        return value;
    }


    /// <summary>
    /// Flare version of the array writer: a null array writes nothing, and null elements are
    /// skipped.
    /// </summary>
    static void Write(PrimitiveContract<PersistentFlare[]> value, ProtoWriter dest)
    {
          if (value.GetType() != typeof(PrimitiveContract<PersistentFlare[]>))  TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentFlare[]>), value.GetType());

int i;
PersistentFlare[] a = value.Value;
#pragma warning disable 612,618
if (a != null)     for (i = 0; i < a.Length; i++) { PersistentFlare obj = a[i];
#pragma warning restore 612,618
            if ((object)obj == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(obj, dest);
            Write((PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Flare version of the array reader: each run of field-1 entries is appended after the
    /// existing flares in a newly allocated array.
    /// </summary>
    static PrimitiveContract<PersistentFlare[]> Read(PrimitiveContract<PersistentFlare[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFlare[]>(), source); value = (PrimitiveContract<PersistentFlare[]>)__obj;  } source.SkipField(); continue;}
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFlare[]>(), source); value = (PrimitiveContract<PersistentFlare[]>)__obj;  }
              PersistentFlare[] oldValue = value.Value;
              PersistentFlare[] newValue;
            {   int preCount = oldValue == null ? 0 : oldValue.Length;
                List<PersistentFlare> list = new List<PersistentFlare>();
                int tmp = source.FieldNumber;
                do {  List<PersistentFlare> __tmp = list; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFlare)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp));
                // Sized as existing count plus read count. When the old array is null, preCount is
                // 0 and the result holds only the new flares.
                newValue = new PersistentFlare[preCount + list.Count];
                if(preCount != 0) if(oldValue != null) oldValue.CopyTo(newValue, 0);
                list.CopyTo(newValue, preCount);
            }
            value.Value = newValue;
            continue;
        }
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFlare[]>(), source); value = (PrimitiveContract<PersistentFlare[]>)__obj;  }
        return value;
    }

    /// <summary>
    /// Writes every flare in the list, in order, as a field-1 sub-message.
    /// </summary>
    static void Write(List<PersistentFlare> value, ProtoWriter dest)
    {
          if (value.GetType() != typeof(List<PersistentFlare>))  TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentFlare>), value.GetType());

foreach(PersistentFlare obj in value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(obj, dest);
            Write((PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Appends flare entries to the given list, or to a new one registered with NoteObject, and
    /// always returns a list.
    /// </summary>
    static List<PersistentFlare> Read(List<PersistentFlare> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFlare>(), source); value = (List<PersistentFlare>)__obj;  } source.SkipField(); continue;}
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFlare>(), source); value = (List<PersistentFlare>)__obj;  }
            if (value == null) value = new List<PersistentFlare>();
            {   int tmp = source.FieldNumber;
                do {  List<PersistentFlare> __tmp = value; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFlare)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp)); }
            continue;
        }
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFlare>(), source); value = (List<PersistentFlare>)__obj;  }
        return value;
    }


    /// <summary>
    /// Flare-layer version of the array writer: one field-1 entry for each non-null element, and
    /// nothing for a null array.
    /// </summary>
    static void Write(PrimitiveContract<PersistentFlareLayer[]> value, ProtoWriter dest)
    {
          if (value.GetType() != typeof(PrimitiveContract<PersistentFlareLayer[]>))  TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentFlareLayer[]>), value.GetType());

int i;
PersistentFlareLayer[] a = value.Value;
#pragma warning disable 612,618
if (a != null)     for (i = 0; i < a.Length; i++) { PersistentFlareLayer obj = a[i];
#pragma warning restore 612,618
            if ((object)obj == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(obj, dest);
            Write((PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Appends runs of flare-layer entries to the wrapped array, copying the old elements first.
    /// </summary>
    static PrimitiveContract<PersistentFlareLayer[]> Read(PrimitiveContract<PersistentFlareLayer[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFlareLayer[]>(), source); value = (PrimitiveContract<PersistentFlareLayer[]>)__obj;  } source.SkipField(); continue;}
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFlareLayer[]>(), source); value = (PrimitiveContract<PersistentFlareLayer[]>)__obj;  }
              PersistentFlareLayer[] oldValue = value.Value;
              PersistentFlareLayer[] newValue;
            {   int preCount = oldValue == null ? 0 : oldValue.Length;
                List<PersistentFlareLayer> list = new List<PersistentFlareLayer>();
                int tmp = source.FieldNumber;
                do {  List<PersistentFlareLayer> __tmp = list; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFlareLayer)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp));
                // For example, one existing layer plus a run of four gives a new array of five,
                // with the old layer at index 0.
                newValue = new PersistentFlareLayer[preCount + list.Count];
                if(preCount != 0) if(oldValue != null) oldValue.CopyTo(newValue, 0);
                list.CopyTo(newValue, preCount);
            }
            value.Value = newValue;
            continue;
        }
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFlareLayer[]>(), source); value = (PrimitiveContract<PersistentFlareLayer[]>)__obj;  }
        return value;
    }

    /// <summary>
    /// Writes each flare layer in the list as a length-delimited field-1 entry.
    /// </summary>
    static void Write(List<PersistentFlareLayer> value, ProtoWriter dest)
    {
          if (value.GetType() != typeof(List<PersistentFlareLayer>))  TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentFlareLayer>), value.GetType());

foreach(PersistentFlareLayer obj in value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(obj, dest);
            Write((PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads flare-layer entries into the given list or a new one. Unknown fields are skipped.
    /// </summary>
    static List<PersistentFlareLayer> Read(List<PersistentFlareLayer> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFlareLayer>(), source); value = (List<PersistentFlareLayer>)__obj;  } source.SkipField(); continue;}
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFlareLayer>(), source); value = (List<PersistentFlareLayer>)__obj;  }
            if (value == null) value = new List<PersistentFlareLayer>();
            {   int tmp = source.FieldNumber;
                do {  List<PersistentFlareLayer> __tmp = value; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFlareLayer)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp)); }
            continue;
        }
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new List<PersistentFlareLayer>(), source); value = (List<PersistentFlareLayer>)__obj;  }
        return value;
    }


    /// <summary>
    /// Font version of the array writer: each non-null font is written as a field-1 sub-message, in
    /// array order.
    /// </summary>
    static void Write(PrimitiveContract<PersistentFont[]> value, ProtoWriter dest)
    {
          if (value.GetType() != typeof(PrimitiveContract<PersistentFont[]>))  TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentFont[]>), value.GetType());

int i;
PersistentFont[] a = value.Value;
#pragma warning disable 612,618
if (a != null)     for (i = 0; i < a.Length; i++) { PersistentFont obj = a[i];
#pragma warning restore 612,618
            if ((object)obj == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(obj, dest);
            Write((PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Reads font entries and appends each consecutive run to the wrapped array. The wrapper is
    /// returned even when the message is empty.
    /// </summary>
    static PrimitiveContract<PersistentFont[]> Read(PrimitiveContract<PersistentFont[]> value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1)  {  if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFont[]>(), source); value = (PrimitiveContract<PersistentFont[]>)__obj;  } source.SkipField(); continue;}
            if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFont[]>(), source); value = (PrimitiveContract<PersistentFont[]>)__obj;  }
              PersistentFont[] oldValue = value.Value;
              PersistentFont[] newValue;
            {   int preCount = oldValue == null ? 0 : oldValue.Length;
                List<PersistentFont> list = new List<PersistentFont>();
                int tmp = source.FieldNumber;
                do {  List<PersistentFont> __tmp = list; SubItemToken token = ProtoReader.StartSubItem(source); __tmp.Add((PersistentFont)Read((PersistentData)null, source)); ProtoReader.EndSubItem(token, source);
                } while (source.TryReadFieldHeader(tmp));
                // preCount comes from the array as it stood before this run, so each run extends
                // the result of the one before.
                newValue = new PersistentFont[preCount + list.Count];
                if(preCount != 0) if(oldValue != null) oldValue.CopyTo(newValue, 0);
                list.CopyTo(newValue, preCount);
            }
            value.Value = newValue;
            continue;
        }
        // An empty message yields a new wrapper, registered with NoteObject, whose font array is
        // unset.
        if (value == null) { object __obj; ProtoReader.NoteObject(__obj = new PrimitiveContract<PersistentFont[]>(), source); value = (PrimitiveContract<PersistentFont[]>)__obj;  }
        return value;
    }


}
