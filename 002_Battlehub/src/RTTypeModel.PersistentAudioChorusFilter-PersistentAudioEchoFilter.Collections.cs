/*
 * Serializes and deserializes collections of persistent audio objects with protobuf-net, in two
 * shapes: a PrimitiveContract wrapping an array, and a plain List. Every element is stored as a
 * repeated field 1, with each element as its own length-delimited sub-message. The element's body
 * is delegated to the shared RTTypeModel.Write(PersistentData, ...) and Read(PersistentData, ...)
 * overloads, and the result is cast back to the element type. Readers skip any field other than 1
 * and append what they read to data already in the target object instead of replacing it. Each
 * reader returns a non-null instance, creating one and registering it with the reader through
 * NoteObject when none was passed in.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
  /// <summary>
  /// Reads an array contract by collecting each run of consecutive field-1 items into a temporary
  /// list, then concatenating that list after the array already held in obj.Value. A stream that
  /// repeats field 1 in separate runs therefore builds one combined array instead of keeping only
  /// the last run.
  /// </summary>
  private static PrimitiveContract<PersistentAudioChorusFilter[]> Read(
    PrimitiveContract<PersistentAudioChorusFilter[]> obj,
    ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 or less once the current message or stream has no more fields,
    // which ends the loop.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      // Unknown field numbers are skipped without being interpreted, but obj is still created
      // first, so even a message holding only unknown fields yields an instance.
      if (fieldNumber != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioChorusFilter[]>()), source);
        source.SkipField();
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioChorusFilter[]>()), source);
        // The existing array is captured before this run is read, so the new items can be appended
        // after it in the merge below.
        PersistentAudioChorusFilter[] persistentAudioChorusFilterArray1 = obj.Value;
        List<PersistentAudioChorusFilter> persistentAudioChorusFilterList = new List<PersistentAudioChorusFilter>();
        // The first item's header was already consumed by ReadFieldHeader, hence do/while.
        // TryReadFieldHeader consumes the next header only when it carries the same field number,
        // so only adjacent field-1 items join this batch.
        do
        {
          List<PersistentAudioChorusFilter> items = persistentAudioChorusFilterList;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Passing null makes the shared reader create the element itself. The cast throws
          // InvalidCastException if the payload decodes to a different PersistentData type.
          PersistentAudioChorusFilter subItem = (PersistentAudioChorusFilter) RTTypeModel.Read((PersistentData) null, source);
          // EndSubItem must receive the token from the matching StartSubItem, so that the reader
          // returns to the enclosing message's boundary before the next header is read.
          ProtoReader.EndSubItem(token, source);
          items.Add(subItem);
        }
        while (source.TryReadFieldHeader(fieldNumber));
        PersistentAudioChorusFilter[] persistentAudioChorusFilterArray2;
        // Example: an existing Value of length 2 and 3 newly read items give a new array of length
        // 5, with the old items at 0–1 and the new ones at 2–4. A null Value counts as length 0.
        int length = persistentAudioChorusFilterArray1 == null ? 0 : persistentAudioChorusFilterArray1.Length;
        persistentAudioChorusFilterArray2 = new PersistentAudioChorusFilter[length + persistentAudioChorusFilterList.Count];
        int index = length;
        if (persistentAudioChorusFilterArray1 != null)
          persistentAudioChorusFilterArray1.CopyTo((Array) persistentAudioChorusFilterArray2, 0);
        // The list is copied in starting at index length, which places the new items after any
        // existing ones.
        persistentAudioChorusFilterList.CopyTo(persistentAudioChorusFilterArray2, index);
        PersistentAudioChorusFilter[] persistentAudioChorusFilterArray3 = persistentAudioChorusFilterArray2;
        if (persistentAudioChorusFilterArray3 != null)
          obj.Value = persistentAudioChorusFilterArray3;
      }
    }
    // Reached when the input had no fields at all, so callers still receive an instance rather
    // than null.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioChorusFilter[]>()), source);
    return obj;
  }

  /// <summary>
  /// Writes a list as repeated field 1, with each element length-delimited (WireType.String). Only
  /// exactly List&lt;PersistentAudioChorusFilter&gt; is accepted, and a derived list type throws
  /// via ThrowUnexpectedSubtype. obj must be non-null because GetType is called on it.
  /// </summary>
  private static void Write(
    List<PersistentAudioChorusFilter> obj,
    ProtoWriter dest)
  {
    if (((object) obj).GetType() != typeof (List<PersistentAudioChorusFilter>))
      TypeModel.ThrowUnexpectedSubtype(typeof (List<PersistentAudioChorusFilter>), ((object) obj).GetType());
    foreach (PersistentAudioChorusFilter audioChorusFilter in obj)
    {
      // The header has to precede StartSubItem so that the sub-message's length prefix belongs to
      // field 1.
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) audioChorusFilter, dest);
      // The element's own fields are written by the shared PersistentData writer between the
      // StartSubItem and EndSubItem calls, which frame them with a length.
      RTTypeModel.Write((PersistentData) audioChorusFilter, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
  }

  /// <summary>
  /// Reads a list by adding elements directly to obj, so items decoded here follow any already in a
  /// list passed in. Unlike the array reader, no temporary buffer or copy is needed.
  /// </summary>
  private static List<PersistentAudioChorusFilter> Read(
    List<PersistentAudioChorusFilter> obj,
    ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      // Fields other than 1 are skipped, though the list is still created so the result is never
      // null.
      if (fieldNumber != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new List<PersistentAudioChorusFilter>()), source);
        source.SkipField();
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new List<PersistentAudioChorusFilter>()), source);
        if (obj == null)
          obj = new List<PersistentAudioChorusFilter>();
        // Consecutive field-1 items are read in one batch. A later non-adjacent run re-enters this
        // branch and keeps appending to the same list.
        do
        {
          List<PersistentAudioChorusFilter> items = obj;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // The element is created by the shared reader, because null is passed as the instance to
          // fill.
          PersistentAudioChorusFilter subItem = (PersistentAudioChorusFilter) RTTypeModel.Read((PersistentData) null, source);
          ProtoReader.EndSubItem(token, source);
          items.Add(subItem);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
    }
    // An empty message produces an empty list, not null.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new List<PersistentAudioChorusFilter>()), source);
    return obj;
  }

  /// <summary>
  /// Writes the clip array held by the contract. A null Value writes nothing, and null elements are
  /// left out. Example: Value [a, null, b] emits two field-1 items, which the matching reader turns
  /// back into an array of length 2.
  /// </summary>
  private static void Write(
    PrimitiveContract<PersistentAudioClip[]> obj,
    ProtoWriter dest)
  {
    if (((object) obj).GetType() != typeof (PrimitiveContract<PersistentAudioClip[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof (PrimitiveContract<PersistentAudioClip[]>), ((object) obj).GetType());
    PersistentAudioClip[] persistentAudioClipArray = obj.Value;
    // An early return leaves the contract as an empty message, so reading it back creates an
    // instance without touching Value.
    if (persistentAudioClipArray == null)
      return;
    foreach (PersistentAudioClip persistentAudioClip in persistentAudioClipArray)
    {
      // Skipping nulls keeps every written sub-message decodable as an element, at the cost of
      // dropping those positions.
      if (persistentAudioClip != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) persistentAudioClip, dest);
        RTTypeModel.Write((PersistentData) persistentAudioClip, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Same merge strategy as the chorus array reader: each run of field-1 clips is buffered in a
  /// list and appended after the clips already in obj.Value.
  /// </summary>
  private static PrimitiveContract<PersistentAudioClip[]> Read(
    PrimitiveContract<PersistentAudioClip[]> obj,
    ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioClip[]>()), source);
        source.SkipField();
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioClip[]>()), source);
        // Captured before reading, so that the previous contents end up first in the merged array.
        PersistentAudioClip[] persistentAudioClipArray1 = obj.Value;
        List<PersistentAudioClip> persistentAudioClipList = new List<PersistentAudioClip>();
        do
        {
          List<PersistentAudioClip> items = persistentAudioClipList;
          SubItemToken token = ProtoReader.StartSubItem(source);
          PersistentAudioClip subItem = (PersistentAudioClip) RTTypeModel.Read((PersistentData) null, source);
          ProtoReader.EndSubItem(token, source);
          items.Add(subItem);
        }
        while (source.TryReadFieldHeader(fieldNumber));
        PersistentAudioClip[] persistentAudioClipArray2;
        // Example: a null existing Value plus 4 read clips gives length 0, so the new array has 4
        // slots and the list is copied in starting at index 0.
        int length = persistentAudioClipArray1 == null ? 0 : persistentAudioClipArray1.Length;
        persistentAudioClipArray2 = new PersistentAudioClip[length + persistentAudioClipList.Count];
        int index = length;
        if (persistentAudioClipArray1 != null)
          persistentAudioClipArray1.CopyTo((Array) persistentAudioClipArray2, 0);
        persistentAudioClipList.CopyTo(persistentAudioClipArray2, index);
        PersistentAudioClip[] persistentAudioClipArray3 = persistentAudioClipArray2;
        if (persistentAudioClipArray3 != null)
          obj.Value = persistentAudioClipArray3;
      }
    }
    // Ensures a non-null result when no fields were present.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioClip[]>()), source);
    return obj;
  }

  /// <summary>
  /// Writes each clip of an exact List&lt;PersistentAudioClip&gt; as a field-1 sub-message. There
  /// is no null filtering here, unlike the array writer, so every element is handed to StartSubItem
  /// as-is.
  /// </summary>
  private static void Write(
    List<PersistentAudioClip> obj,
    ProtoWriter dest)
  {
    if (((object) obj).GetType() != typeof (List<PersistentAudioClip>))
      TypeModel.ThrowUnexpectedSubtype(typeof (List<PersistentAudioClip>), ((object) obj).GetType());
    foreach (PersistentAudioClip persistentAudioClip in obj)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) persistentAudioClip, dest);
      RTTypeModel.Write((PersistentData) persistentAudioClip, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
  }

  /// <summary>
  /// Appends clips from every field-1 run straight into obj, and creates a new list when obj is
  /// null.
  /// </summary>
  private static List<PersistentAudioClip> Read(
    List<PersistentAudioClip> obj,
    ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new List<PersistentAudioClip>()), source);
        source.SkipField();
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new List<PersistentAudioClip>()), source);
        if (obj == null)
          obj = new List<PersistentAudioClip>();
        do
        {
          List<PersistentAudioClip> items = obj;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // The shared PersistentData reader builds each clip, and the cast restores the element
          // type.
          PersistentAudioClip subItem = (PersistentAudioClip) RTTypeModel.Read((PersistentData) null, source);
          ProtoReader.EndSubItem(token, source);
          items.Add(subItem);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new List<PersistentAudioClip>()), source);
    return obj;
  }

  /// <summary>
  /// Writes the distortion-filter array contract. A null Value writes nothing, and null elements
  /// are omitted, so a read-back array can be shorter than the written one.
  /// </summary>
  private static void Write(
    PrimitiveContract<PersistentAudioDistortionFilter[]> obj,
    ProtoWriter dest)
  {
    if (((object) obj).GetType() != typeof (PrimitiveContract<PersistentAudioDistortionFilter[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof (PrimitiveContract<PersistentAudioDistortionFilter[]>), ((object) obj).GetType());
    PersistentAudioDistortionFilter[] audioDistortionFilterArray = obj.Value;
    if (audioDistortionFilterArray == null)
      return;
    foreach (PersistentAudioDistortionFilter audioDistortionFilter in audioDistortionFilterArray)
    {
      if (audioDistortionFilter != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) audioDistortionFilter, dest);
        RTTypeModel.Write((PersistentData) audioDistortionFilter, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Reads distortion filters by appending each batch of adjacent field-1 items after the existing
  /// obj.Value, which makes the resulting array grow across repeated runs.
  /// </summary>
  private static PrimitiveContract<PersistentAudioDistortionFilter[]> Read(
    PrimitiveContract<PersistentAudioDistortionFilter[]> obj,
    ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioDistortionFilter[]>()), source);
        source.SkipField();
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioDistortionFilter[]>()), source);
        PersistentAudioDistortionFilter[] audioDistortionFilterArray1 = obj.Value;
        // A fresh buffer for each run, because the array cannot grow in place. The array is
        // rebuilt once per run instead of once per item.
        List<PersistentAudioDistortionFilter> audioDistortionFilterList = new List<PersistentAudioDistortionFilter>();
        do
        {
          List<PersistentAudioDistortionFilter> items = audioDistortionFilterList;
          SubItemToken token = ProtoReader.StartSubItem(source);
          PersistentAudioDistortionFilter subItem = (PersistentAudioDistortionFilter) RTTypeModel.Read((PersistentData) null, source);
          ProtoReader.EndSubItem(token, source);
          items.Add(subItem);
        }
        while (source.TryReadFieldHeader(fieldNumber));
        PersistentAudioDistortionFilter[] audioDistortionFilterArray2;
        int length = audioDistortionFilterArray1 == null ? 0 : audioDistortionFilterArray1.Length;
        // The new length is the old length plus this run's count, e.g. 3 + 2 = 5.
        audioDistortionFilterArray2 = new PersistentAudioDistortionFilter[length + audioDistortionFilterList.Count];
        int index = length;
        if (audioDistortionFilterArray1 != null)
          audioDistortionFilterArray1.CopyTo((Array) audioDistortionFilterArray2, 0);
        audioDistortionFilterList.CopyTo(audioDistortionFilterArray2, index);
        PersistentAudioDistortionFilter[] audioDistortionFilterArray3 = audioDistortionFilterArray2;
        if (audioDistortionFilterArray3 != null)
          obj.Value = audioDistortionFilterArray3;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioDistortionFilter[]>()), source);
    return obj;
  }

  /// <summary>
  /// Writes an exact List&lt;PersistentAudioDistortionFilter&gt; as repeated length-delimited field
  /// 1. A subclass of List makes ThrowUnexpectedSubtype throw.
  /// </summary>
  private static void Write(
    List<PersistentAudioDistortionFilter> obj,
    ProtoWriter dest)
  {
    if (((object) obj).GetType() != typeof (List<PersistentAudioDistortionFilter>))
      TypeModel.ThrowUnexpectedSubtype(typeof (List<PersistentAudioDistortionFilter>), ((object) obj).GetType());
    foreach (PersistentAudioDistortionFilter audioDistortionFilter in obj)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) audioDistortionFilter, dest);
      RTTypeModel.Write((PersistentData) audioDistortionFilter, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
  }

  /// <summary>
  /// Reads distortion filters into obj directly, appending to any items already present.
  /// </summary>
  private static List<PersistentAudioDistortionFilter> Read(
    List<PersistentAudioDistortionFilter> obj,
    ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new List<PersistentAudioDistortionFilter>()), source);
        source.SkipField();
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new List<PersistentAudioDistortionFilter>()), source);
        if (obj == null)
          obj = new List<PersistentAudioDistortionFilter>();
        // The loop continues only while the next header is field 1 again. Any other header goes
        // back to the outer loop to be skipped or to end reading.
        do
        {
          List<PersistentAudioDistortionFilter> items = obj;
          SubItemToken token = ProtoReader.StartSubItem(source);
          PersistentAudioDistortionFilter subItem = (PersistentAudioDistortionFilter) RTTypeModel.Read((PersistentData) null, source);
          ProtoReader.EndSubItem(token, source);
          items.Add(subItem);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new List<PersistentAudioDistortionFilter>()), source);
    return obj;
  }

  /// <summary>
  /// Writes the echo-filter array contract. A null Value writes nothing, and null elements are left
  /// out of the stream.
  /// </summary>
  private static void Write(
    PrimitiveContract<PersistentAudioEchoFilter[]> obj,
    ProtoWriter dest)
  {
    if (((object) obj).GetType() != typeof (PrimitiveContract<PersistentAudioEchoFilter[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof (PrimitiveContract<PersistentAudioEchoFilter[]>), ((object) obj).GetType());
    PersistentAudioEchoFilter[] persistentAudioEchoFilterArray = obj.Value;
    if (persistentAudioEchoFilterArray == null)
      return;
    // Elements are written in array order. Since the reader appends in stream order, the relative
    // order of the non-null items is kept.
    foreach (PersistentAudioEchoFilter audioEchoFilter in persistentAudioEchoFilterArray)
    {
      if (audioEchoFilter != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) audioEchoFilter, dest);
        RTTypeModel.Write((PersistentData) audioEchoFilter, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Reads echo filters, concatenating each run of adjacent field-1 items onto the array already in
  /// obj.Value.
  /// </summary>
  private static PrimitiveContract<PersistentAudioEchoFilter[]> Read(
    PrimitiveContract<PersistentAudioEchoFilter[]> obj,
    ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioEchoFilter[]>()), source);
        source.SkipField();
      }
      else
      {
        if (obj == null)
          ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioEchoFilter[]>()), source);
        PersistentAudioEchoFilter[] persistentAudioEchoFilterArray1 = obj.Value;
        List<PersistentAudioEchoFilter> persistentAudioEchoFilterList = new List<PersistentAudioEchoFilter>();
        do
        {
          List<PersistentAudioEchoFilter> items = persistentAudioEchoFilterList;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Each echo filter is produced by the shared PersistentData reader and cast back to its
          // concrete type.
          PersistentAudioEchoFilter subItem = (PersistentAudioEchoFilter) RTTypeModel.Read((PersistentData) null, source);
          ProtoReader.EndSubItem(token, source);
          items.Add(subItem);
        }
        while (source.TryReadFieldHeader(fieldNumber));
        PersistentAudioEchoFilter[] persistentAudioEchoFilterArray2;
        int length = persistentAudioEchoFilterArray1 == null ? 0 : persistentAudioEchoFilterArray1.Length;
        // Sized to hold the old items followed by this run, e.g. 1 existing + 3 read = 4.
        persistentAudioEchoFilterArray2 = new PersistentAudioEchoFilter[length + persistentAudioEchoFilterList.Count];
        int index = length;
        if (persistentAudioEchoFilterArray1 != null)
          persistentAudioEchoFilterArray1.CopyTo((Array) persistentAudioEchoFilterArray2, 0);
        persistentAudioEchoFilterList.CopyTo(persistentAudioEchoFilterArray2, index);
        PersistentAudioEchoFilter[] persistentAudioEchoFilterArray3 = persistentAudioEchoFilterArray2;
        if (persistentAudioEchoFilterArray3 != null)
          obj.Value = persistentAudioEchoFilterArray3;
      }
    }
    // With no fields in the input, a new contract is still created and registered before it is
    // returned.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new PrimitiveContract<PersistentAudioEchoFilter[]>()), source);
    return obj;
  }

  /// <summary>
  /// Writes an exact List&lt;PersistentAudioEchoFilter&gt; as repeated field-1 sub-messages. An
  /// empty list writes no bytes, which the list reader turns back into an empty list.
  /// </summary>
  private static void Write(
    List<PersistentAudioEchoFilter> obj,
    ProtoWriter dest)
  {
    if (((object) obj).GetType() != typeof (List<PersistentAudioEchoFilter>))
      TypeModel.ThrowUnexpectedSubtype(typeof (List<PersistentAudioEchoFilter>), ((object) obj).GetType());
    foreach (PersistentAudioEchoFilter audioEchoFilter in obj)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) audioEchoFilter, dest);
      RTTypeModel.Write((PersistentData) audioEchoFilter, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
  }
}
