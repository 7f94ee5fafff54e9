/*
 * Reads and writes protobuf-net wire data for collections of UI persistent objects: generic lists,
 * and arrays wrapped in PrimitiveContract, of PersistentSelectable, PersistentSlider and
 * PersistentSpriteState, plus reading a list of PersistentScrollRect and writing a
 * PersistentScene. Every collection is encoded as a repeated field 1, and each element is a
 * length-delimited sub-message. The content of that sub-message is produced and consumed by the
 * PersistentData overloads of Write and Read on RTTypeModel, so these methods only handle the
 * framing. Read methods take an existing object or null and return the filled object, creating it
 * when none is passed. Write methods insist on the exact declared type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects.UI;


public sealed partial class RTTypeModel : TypeModel {
  /// <summary>
  /// Reads a repeated field 1 into a List&lt;PersistentScrollRect&gt;. It appends to obj when the
  /// caller passes one, otherwise it creates a new list. Fields with any other number are skipped,
  /// and a list is created even for an empty message, so the method never returns null.
  /// </summary>
  private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect> obj, ProtoReader reader)
  {
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; each non-zero header is dispatched by field number.
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          // The new list is registered with the reader through NoteObject before any element is
          // read, so protobuf-net's object tracking knows the instance that is being populated.
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect>(), reader);
          if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect>();
          // The field number is kept so the do/while loop can consume a whole run of adjacent
          // field-1 entries in one visit. For example, three consecutive field-1 items are read
          // here in one pass. A later, non-adjacent run of field 1 re-enters this case and keeps
          // appending to the same list.
          int num = reader.FieldNumber;
          do
          {
            // Each element is a length-prefixed sub-message. StartSubItem confines the reader to
            // it, and the returned token must be handed back to EndSubItem to restore the outer
            // message position.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null lets the PersistentData overload create the element itself. The cast
            // throws InvalidCastException if the stream yields a PersistentData of another type.
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
            ProtoReader.EndSubItem(token, reader);
            obj.Add(item);
          }
          while (reader.TryReadFieldHeader(num));
          continue;
        default:
          // For an unrecognised field the list is still created and registered, so a message that
          // holds only unknown fields gives an empty list rather than null. The field's payload is
          // then skipped whatever its wire type.
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect>(), reader);
          reader.SkipField();
          continue;
      }
    // Covers a message with no fields at all: the caller still receives an empty, registered list.
    if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect>(), reader);
    return obj;
  }

  /// <summary>
  /// Writes the array held in a PrimitiveContract as repeated field 1, one sub-message per element.
  /// A null Value writes nothing, and null entries are left out. A round trip therefore compacts
  /// the array: [a, null, b] is written as two items and reads back as [a, b].
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]> obj, ProtoWriter writer)
  {
    // Only the exact contract type is accepted. A subclass makes ThrowUnexpectedSubtype throw
    // instead of being written with this type's layout.
    if ((object) ((object) obj).GetType() != typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]>), ((object) obj).GetType());
    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[] process = obj.Value;
    if (process == null)
      return;
    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[] array = process;
    int index = 0;
    while (index < array.Length)
    {
      global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable persistentSelectable = array[index];
      if (persistentSelectable != null)
      {
        // WireType.String marks a length-delimited payload. StartSubItem and EndSubItem wrap the
        // nested write so that its length prefix is produced around it.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) persistentSelectable, writer);
        RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) persistentSelectable, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // The checked increment throws on overflow, but index stays below array.Length, which is an
      // int.
      checked { ++index; }
    }
  }

  /// <summary>
  /// Reads repeated field 1 into the contract's array. An array cannot grow, so each run of items
  /// is collected in a temporary list and then merged into a new array, with any elements already
  /// in Value first. Example: Value holds 2 elements and the run holds 3 items, so a 5-element
  /// array is built, with the old elements at 0–1 and the new ones at 2–4.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]> obj, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]>(), reader);
          global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[] persistentSelectableArray1 = obj.Value;
          global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[] persistentSelectableArray2;
          // A fresh list per run. A second, non-adjacent field-1 run merges again with the array
          // built by the first run.
          List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable> persistentSelectableList = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>();
          int num1 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // The PersistentData overload creates each element from its sub-message. The cast
            // throws if the stream holds another PersistentData type.
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
            ProtoReader.EndSubItem(token, reader);
            persistentSelectableList.Add(item);
          }
          while (reader.TryReadFieldHeader(num1));
          // Counts the elements already in Value. A null Value counts as 0, so the merge also
          // works for a freshly created contract.
          int num2 = persistentSelectableArray1 == null ? 0 : persistentSelectableArray1.Length;
          persistentSelectableArray2 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[num2 + persistentSelectableList.Count];
          if (num2 != 0)
                 persistentSelectableArray1.CopyTo((Array) persistentSelectableArray2, 0);
          // New items go directly after the existing ones, starting at index num2.
          persistentSelectableList.CopyTo(persistentSelectableArray2, num2);
          if (persistentSelectableArray2 != null)
            obj.Value = persistentSelectableArray2;
          continue;
        default:
          // Unknown fields still cause the contract to be created and registered before the
          // payload is skipped.
          if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]>(), reader);
          reader.SkipField();
          continue;
      }
    // With an empty message, a new contract is returned and its Value is left as the constructor
    // set it.
    if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]>(), reader);
    return obj;
  }

  /// <summary>
  /// Writes every element of the list as a field-1 sub-message, in enumeration order. No null check
  /// is applied to elements here, unlike the array writer above.
  /// </summary>
  private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable> obj, ProtoWriter writer)
  {
    // The exact-type check rejects classes derived from List<PersistentSelectable>.
    if ((object) ((object) obj).GetType() != typeof (global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>), ((object) obj).GetType());
    // The list is enumerated through IEnumerable<T>. Changing the list during the write makes
    // List's enumerator throw InvalidOperationException.
    foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable process in (global::System.Collections.Generic.IEnumerable<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>) obj)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) process, writer);
      // The PersistentData overload writes the element's own fields inside the open sub-item.
      RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) process, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }

  /// <summary>
  /// Same reading scheme as the PersistentScrollRect list: it appends to a caller-supplied list or
  /// creates one, reads adjacent field-1 runs in one pass, skips other fields, and never returns
  /// null.
  /// </summary>
  private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable> obj, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>(), reader);
          if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>();
          // Remembered so that TryReadFieldHeader below continues only while the same repeated
          // field follows.
          int num = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
            ProtoReader.EndSubItem(token, reader);
            obj.Add(item);
          }
          while (reader.TryReadFieldHeader(num));
          continue;
        default:
          // Even when only unknown fields appear, an empty list is created and registered before
          // the payload is skipped.
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>(), reader);
          reader.SkipField();
          continue;
      }
    if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>(), reader);
    return obj;
  }

  /// <summary>
  /// Array writer for PersistentSlider, with the same rules as the PersistentSelectable one: a null
  /// Value writes nothing, and null entries are dropped, so indices shift on read-back.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]> obj, ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]>), ((object) obj).GetType());
    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[] process = obj.Value;
    if (process == null)
      return;
    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[] array = process;
    int index = 0;
    while (index < array.Length)
    {
      global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider persistentSlider = array[index];
      // Skipping null here means the written item count can be smaller than array.Length. For
      // example, a length-4 array with one null writes 3 sub-messages.
      if (persistentSlider != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) persistentSlider, writer);
        RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) persistentSlider, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      checked { ++index; }
    }
  }

  /// <summary>
  /// Merges each run of field-1 sliders onto the end of the existing Value array. For example, an
  /// existing length of 1 plus 2 read items produces a 3-element array.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]> obj, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]>(), reader);
          global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[] persistentSliderArray1 = obj.Value;
          global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[] persistentSliderArray2;
          List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider> persistentSliderList = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>();
          int num1 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each slider is produced by the PersistentData overload inside its own sub-item. The
            // cast throws if another type arrives.
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
            ProtoReader.EndSubItem(token, reader);
            persistentSliderList.Add(item);
          }
          while (reader.TryReadFieldHeader(num1));
          // Existing length, or 0 when Value is null, becomes the offset at which the new items
          // are copied.
          int num2 = persistentSliderArray1 == null ? 0 : persistentSliderArray1.Length;
          persistentSliderArray2 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[num2 + persistentSliderList.Count];
          if (num2 != 0)
                 persistentSliderArray1.CopyTo((Array) persistentSliderArray2, 0);
          persistentSliderList.CopyTo(persistentSliderArray2, num2);
          if (persistentSliderArray2 != null)
            obj.Value = persistentSliderArray2;
          continue;
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]>(), reader);
          reader.SkipField();
          continue;
      }
    // An empty message still produces a registered contract.
    if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]>(), reader);
    return obj;
  }

  /// <summary>
  /// List writer for PersistentSlider: one field-1 sub-message per element, with no null check and
  /// in list order. Any type other than the exact list type throws first.
  /// </summary>
  private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider> obj, ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != typeof (global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>), ((object) obj).GetType());
    foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider process in (global::System.Collections.Generic.IEnumerable<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>) obj)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) process, writer);
      RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) process, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }

  /// <summary>
  /// List reader for PersistentSlider. It appends to the supplied list, or creates and registers
  /// one, and it returns a non-null list even for an empty message.
  /// </summary>
  private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider> obj, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>(), reader);
          if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>();
          // Adjacent entries with this field number are consumed by the do/while; any other number
          // returns control to the switch.
          int num = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
            ProtoReader.EndSubItem(token, reader);
            obj.Add(item);
          }
          while (reader.TryReadFieldHeader(num));
          continue;
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>(), reader);
          reader.SkipField();
          continue;
      }
    if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>(), reader);
    return obj;
  }

  /// <summary>
  /// Array writer for PersistentSpriteState, inside a PrimitiveContract. A null Value writes
  /// nothing, and null entries are skipped, which compacts the array on round trip.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]> obj, ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]>), ((object) obj).GetType());
    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[] process = obj.Value;
    if (process == null)
      return;
    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[] array = process;
    int index = 0;
    while (index < array.Length)
    {
      global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState persistentSpriteState = array[index];
      // Only non-null states get a header and sub-item, so no empty sub-message is produced for
      // them.
      if (persistentSpriteState != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) persistentSpriteState, writer);
        RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) persistentSpriteState, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      checked { ++index; }
    }
  }

  /// <summary>
  /// Reads field-1 sprite states and appends them to any existing Value by building a new array of
  /// the combined length, old elements first.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]> obj, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]>(), reader);
          global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[] persistentSpriteStateArray1 = obj.Value;
          global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[] persistentSpriteStateArray2;
          List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState> persistentSpriteStateList = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>();
          int num1 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
            ProtoReader.EndSubItem(token, reader);
            persistentSpriteStateList.Add(item);
          }
          while (reader.TryReadFieldHeader(num1));
          // Example: Value holds 3 states and 1 is read, so num2 is 3, the new array has length 4,
          // and the read item lands at index 3.
          int num2 = persistentSpriteStateArray1 == null ? 0 : persistentSpriteStateArray1.Length;
          persistentSpriteStateArray2 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[num2 + persistentSpriteStateList.Count];
          if (num2 != 0)
                 persistentSpriteStateArray1.CopyTo((Array) persistentSpriteStateArray2, 0);
          persistentSpriteStateList.CopyTo(persistentSpriteStateArray2, num2);
          if (persistentSpriteStateArray2 != null)
            obj.Value = persistentSpriteStateArray2;
          continue;
        default:
          // An unrecognised field still creates the contract, then its payload is skipped.
          if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]>(), reader);
          reader.SkipField();
          continue;
      }
    if(obj == null) ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]>(), reader);
    return obj;
  }

  /// <summary>
  /// List writer for PersistentSpriteState: an exact type check, then one length-delimited field-1
  /// item per element, with no null filtering.
  /// </summary>
  private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState> obj, ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != typeof (global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>), ((object) obj).GetType());
    foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState process in (global::System.Collections.Generic.IEnumerable<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>) obj)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) process, writer);
      RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) process, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }

  /// <summary>
  /// List reader for PersistentSpriteState. It appends when given a list, otherwise it creates and
  /// registers one; other fields are skipped, and the result is never null.
  /// </summary>
  private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState> obj, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
      switch (reader.FieldNumber)
      {
        case 1:
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>(), reader);
          if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>();
          int num = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // The PersistentData overload builds the state from the sub-message. The cast fails if
            // the payload is another PersistentData type.
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
            ProtoReader.EndSubItem(token, reader);
            obj.Add(item);
          }
          while (reader.TryReadFieldHeader(num));
          continue;
        default:
          if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>(), reader);
          reader.SkipField();
          continue;
      }
    if(obj == null) ProtoReader.NoteObject(obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>(), reader);
    return obj;
  }

  /// <summary>
  /// Writes a PersistentScene as two repeated fields: every non-null Data entry as field 1, then
  /// every non-null Descriptors entry as field 2, each as its own sub-message. A null array omits
  /// its field entirely, and null entries are skipped, so positions are not preserved.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentScene obj, ProtoWriter writer)
  {
    if ((object) ((object) obj).GetType() != typeof (global::Battlehub.RTSaveLoad.PersistentScene))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentScene), ((object) obj).GetType());
    // Data is written first, so all field-1 items precede the field-2 items in the output.
    global::Battlehub.RTSaveLoad.PersistentData[] persistentDataArray = obj.Data;
    if (persistentDataArray != null)
    {
      global::Battlehub.RTSaveLoad.PersistentData[] persistentDataObjects = persistentDataArray;
      int index = 0;
      while (index < persistentDataObjects.Length)
      {
        global::Battlehub.RTSaveLoad.PersistentData persistentData = persistentDataObjects[index];
        if (persistentData != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) persistentData, writer);
          // The PersistentData overload writes the entry's own content inside the sub-item opened
          // just above.
          RTTypeModel.Write(persistentData, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
        checked { ++index; }
      }
    }
    global::Battlehub.RTSaveLoad.PersistentDescriptor[] persistentDescriptorArray = obj.Descriptors;
    // The early return works only because descriptors are the last thing written. Any field
    // appended after this block would be silently omitted whenever Descriptors is null.
    if (persistentDescriptorArray == null)
      return;
    global::Battlehub.RTSaveLoad.PersistentDescriptor[] persistentDescriptors = persistentDescriptorArray;
    int index1 = 0;
    while (index1 < persistentDescriptors.Length)
    {
      global::Battlehub.RTSaveLoad.PersistentDescriptor persistentDescriptor = persistentDescriptors[index1];
      if (persistentDescriptor != null)
      {
        // Field number 2 is what separates descriptor sub-messages from data entries when the
        // scene is read back.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) persistentDescriptor, writer);
        // Descriptors go through the PersistentDescriptor overload of Write, not the
        // PersistentData one.
        RTTypeModel.Write(persistentDescriptor, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      checked { ++index1; }
    }
  }
}
