/*
 * Serializes and deserializes collections of four persisted element types with protobuf-net,
 * either as an array wrapped in PrimitiveContract or as a List. Every collection is encoded as a
 * repeated field number 1, and each entry is a length-delimited sub-message. Each entry is written
 * or read by handing off to the PersistentData overloads of Write and Read, and the result is cast
 * back to the element type. Readers take an existing instance and add to it, skip any field other
 * than 1, and return a non-null container even when the input has no fields. Writers and readers
 * must agree on field number 1 and the String wire type, or saved data will not round-trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
    
public sealed partial class RTTypeModel : TypeModel {
  /// <summary>
  /// Reads a PrimitiveContract holding a raycaster array. Field-1 entries are gathered into a
  /// temporary list and then placed after whatever obj.Value already held, so passing a pre-filled
  /// contract appends rather than replaces.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]> obj, ProtoBuf.ProtoReader source) {
    
  int num;
  // ReadFieldHeader returns 0 when the current message or stream ends, which is what stops this
  // loop; each positive result is a field number.
  while((num = source.ReadFieldHeader()) > 0) {
  switch (num) {
  case 1: {
    // The contract is created lazily on the first field and registered with the reader through
    // NoteObject before any of its content is read.
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[] tmpArrayToAppend = obj.Value;
    List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>();
    // num is set from the reader's current field number so the do-while below keeps matching the
    // same field.
    num = source.FieldNumber;
    do {
      // Each entry is its own length-delimited sub-message, so StartSubItem and EndSubItem must
      // bracket the nested Read; that way the reader consumes exactly that entry's bytes.
      var tok = ProtoReader.StartSubItem(source);
      // The element is read through the PersistentData overload with a null target, so a fresh
      // instance comes back and is cast to the raycaster type. A non-null result of another type
      // makes this cast throw InvalidCastException.
      var item = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
      ProtoReader.EndSubItem(tok, source);
      list.Add(item);
    } while(source.TryReadFieldHeader(num));
    // Worked example: if obj.Value already had 2 items and this run read 3, indexInsert is 2 and
    // merged has length 5. The old items land at 0 and 1 and the new ones at 2 through 4. A null
    // existing array gives indexInsert 0, so merged holds only the new items.
    int indexInsert = tmpArrayToAppend == null ? 0 : tmpArrayToAppend.Length;
    var merged = new global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[indexInsert + list.Count];
    // The copy of the old array is skipped when it is null or empty, which also avoids calling
    // CopyTo on a null array.
    if(indexInsert != 0) { tmpArrayToAppend.CopyTo(merged, 0); }
    list.CopyTo(merged, indexInsert);
    tmpArrayToAppend = merged;
    if(tmpArrayToAppend != null) { obj.Value = tmpArrayToAppend; }
    break;
    }
    default: {
    // Unknown fields still create the contract, so the result is non-null even when field 1 never
    // appears.
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    // SkipField discards the unknown field's payload according to its wire type, so the loop
    // resumes at the next header.
    source.SkipField();
    break;
    }}
    }
    // Reached only when the message had no fields at all. An empty input therefore returns a newly
    // created contract rather than null, and its Value is not set here.
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Writes a raycaster list as repeated field 1, one sub-message per element in list order. obj
  /// must not be null, because GetType is called on it first. Any subclass of List fails the
  /// exact-type check and throws through ThrowUnexpectedSubtype before anything is written.
  /// </summary>
  private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster> obj, ProtoBuf.ProtoWriter dest) {
  if(((object)obj).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>), ((object)obj).GetType());
  foreach(var subItem in obj) {
    // WireType.String is the length-delimited wire type, which is the framing every reader in this
    // class expects for field-1 entries.
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    // The token from StartSubItem must be passed to EndSubItem to close the nested message, and
    // the element body is written by the PersistentData overload in between.
    var tok = ProtoWriter.StartSubItem(subItem, dest);
    Write((global::Battlehub.RTSaveLoad.PersistentData)subItem, dest);
    ProtoWriter.EndSubItem(tok, dest);
  }
  }
  /// <summary>
  /// Reads a raycaster list, adding each field-1 entry directly to obj. A list passed in is
  /// extended in place and keeps its earlier items, and an input with no fields still returns a new
  /// empty list.
  /// </summary>
  private static List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster> obj, ProtoBuf.ProtoReader source) {
    
  int num;
  while((num = source.ReadFieldHeader()) > 0) {
  switch (num) {
  case 1: {
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    if(obj == null) obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>();
    num = source.FieldNumber;
    // The do-while consumes a run of consecutive field-1 headers. TryReadFieldHeader advances only
    // when the next header has the same number, so any other field is left for the outer switch.
    do {
      var tok = ProtoReader.StartSubItem(source);
      var item = (global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
      ProtoReader.EndSubItem(tok, source);
      // Items are added in stream order, so element order survives a write-then-read round trip.
      obj.Add(item);
    } while(source.TryReadFieldHeader(num));
    break;
    }
    default: {
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    source.SkipField();
    break;
    }}
    }
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Writes the behaviour array inside the contract as repeated field 1. A null Value writes no
  /// fields, and null elements are skipped, so an array of [a, null, b] reads back as [a, b]. A
  /// null Value and an empty array produce the same empty output.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]> obj, ProtoBuf.ProtoWriter dest) {
  // The check compares exact runtime types, so a subclass of the contract type throws instead of
  // being written with this layout.
  if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]>), ((object)obj).GetType());
  var arrayValue = obj.Value;
  if(arrayValue == null) return;
   foreach(var subItem in arrayValue) {
    if(subItem == null) continue;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    var tok = ProtoWriter.StartSubItem(subItem, dest);
    Write((global::Battlehub.RTSaveLoad.PersistentData)subItem, dest);
    ProtoWriter.EndSubItem(tok, dest);
  }
  }
  /// <summary>
  /// Follows the same gather-then-merge scheme as the raycaster contract reader, producing a
  /// behaviour array. Each run re-reads obj.Value before merging, so a second, non-adjacent run of
  /// field 1 is appended after the first.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]> obj, ProtoBuf.ProtoReader source) {
    
  int num;
  while((num = source.ReadFieldHeader()) > 0) {
  switch (num) {
  case 1: {
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    // obj.Value is read only after obj is guaranteed non-null, and it is the base onto which this
    // run's items are appended.
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[] tmpArrayToAppend = obj.Value;
    List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>();
    num = source.FieldNumber;
    do {
      var tok = ProtoReader.StartSubItem(source);
      var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
      ProtoReader.EndSubItem(tok, source);
      list.Add(item);
    } while(source.TryReadFieldHeader(num));
    // With no prior items, indexInsert is 0 and the result is just the list contents. A one-item
    // array plus two new entries gives a 3-item array.
    int indexInsert = tmpArrayToAppend == null ? 0 : tmpArrayToAppend.Length;
    var merged = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[indexInsert + list.Count];
    if(indexInsert != 0) { tmpArrayToAppend.CopyTo(merged, 0); }
    list.CopyTo(merged, indexInsert);
    tmpArrayToAppend = merged;
    if(tmpArrayToAppend != null) { obj.Value = tmpArrayToAppend; }
    break;
    }
    default: {
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    source.SkipField();
    break;
    }}
    }
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Writes every element of the behaviour list as a field-1 sub-message. For a null-free
  /// collection this output has the same shape as the array writer's, so either reader can consume
  /// it.
  /// </summary>
  private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour> obj, ProtoBuf.ProtoWriter dest) {
  if(((object)obj).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>), ((object)obj).GetType());
  foreach(var subItem in obj) {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    var tok = ProtoWriter.StartSubItem(subItem, dest);
    Write((global::Battlehub.RTSaveLoad.PersistentData)subItem, dest);
    ProtoWriter.EndSubItem(tok, dest);
  }
  }
  /// <summary>
  /// Reads behaviours into obj, creating and registering a list only when none was passed in.
  /// </summary>
  private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour> obj, ProtoBuf.ProtoReader source) {
    
  int num;
  while((num = source.ReadFieldHeader()) > 0) {
  switch (num) {
  case 1: {
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    if(obj == null) obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>();
    num = source.FieldNumber;
    do {
      var tok = ProtoReader.StartSubItem(source);
      // The PersistentData reader decides how each entry is decoded, and the cast only narrows the
      // result to a behaviour.
      var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
      ProtoReader.EndSubItem(tok, source);
      obj.Add(item);
    } while(source.TryReadFieldHeader(num));
    break;
    }
    default: {
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    source.SkipField();
    break;
    }}
    }
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Writes the billboard asset array as repeated length-delimited field 1. It writes nothing when
  /// Value is null and skips null elements, and obj itself must be non-null because its type is
  /// checked first.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]> obj, ProtoBuf.ProtoWriter dest) {
  if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]>), ((object)obj).GetType());
  var arrayValue = obj.Value;
  if(arrayValue == null) return;
   foreach(var subItem in arrayValue) {
    if(subItem == null) continue;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    var tok = ProtoWriter.StartSubItem(subItem, dest);
    Write((global::Battlehub.RTSaveLoad.PersistentData)subItem, dest);
    ProtoWriter.EndSubItem(tok, dest);
  }
  }
  /// <summary>
  /// Reads billboard assets with the gather-then-concatenate scheme. Each run of field 1 allocates
  /// one new array sized old length plus new count, so 4 existing items plus 1 read gives 5.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]> obj, ProtoBuf.ProtoReader source) {
    
  int num;
  while((num = source.ReadFieldHeader()) > 0) {
  switch (num) {
  case 1: {
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[] tmpArrayToAppend = obj.Value;
    // The temporary list collects only this run's items, which are copied after the existing ones
    // once the run ends.
    List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>();
    num = source.FieldNumber;
    do {
      var tok = ProtoReader.StartSubItem(source);
      var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
      ProtoReader.EndSubItem(tok, source);
      list.Add(item);
    } while(source.TryReadFieldHeader(num));
    int indexInsert = tmpArrayToAppend == null ? 0 : tmpArrayToAppend.Length;
    var merged = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[indexInsert + list.Count];
    if(indexInsert != 0) { tmpArrayToAppend.CopyTo(merged, 0); }
    // list.CopyTo places the new items starting at indexInsert, directly after the copied
    // originals.
    list.CopyTo(merged, indexInsert);
    tmpArrayToAppend = merged;
    if(tmpArrayToAppend != null) { obj.Value = tmpArrayToAppend; }
    break;
    }
    default: {
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    source.SkipField();
    break;
    }}
    }
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Emits the billboard asset list in order, one field-1 sub-message per element, and throws for
  /// any List subclass before writing.
  /// </summary>
  private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset> obj, ProtoBuf.ProtoWriter dest) {
  if(((object)obj).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>), ((object)obj).GetType());
  foreach(var subItem in obj) {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    var tok = ProtoWriter.StartSubItem(subItem, dest);
    Write((global::Battlehub.RTSaveLoad.PersistentData)subItem, dest);
    ProtoWriter.EndSubItem(tok, dest);
  }
  }
  /// <summary>
  /// Reads billboard assets into obj, or into a new registered list when obj is null, appending
  /// entries in stream order.
  /// </summary>
  private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset> obj, ProtoBuf.ProtoReader source) {
    
  int num;
  while((num = source.ReadFieldHeader()) > 0) {
  switch (num) {
  case 1: {
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    if(obj == null) obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>();
    num = source.FieldNumber;
    do {
      var tok = ProtoReader.StartSubItem(source);
      var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
      ProtoReader.EndSubItem(tok, source);
      obj.Add(item);
    } while(source.TryReadFieldHeader(num));
    break;
    }
    default: {
    // Skipping an unknown field still creates the list, so the caller gets an empty list rather
    // than null.
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    source.SkipField();
    break;
    }}
    }
    if(obj == null) { obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Writes the billboard renderer array as repeated field 1, with the same exact-type check as the
  /// other contract writers.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]> obj, ProtoBuf.ProtoWriter dest) {
  if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]>), ((object)obj).GetType());
  var arrayValue = obj.Value;
  if(arrayValue == null) return;
   foreach(var subItem in arrayValue) {
    // Null slots are not represented in the output at all, so the array read back has no
    // placeholders for them.
    if(subItem == null) continue;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    var tok = ProtoWriter.StartSubItem(subItem, dest);
    Write((global::Battlehub.RTSaveLoad.PersistentData)subItem, dest);
    ProtoWriter.EndSubItem(tok, dest);
  }
  }
  /// <summary>
  /// Reads billboard renderers into the contract's array, appending each run of field-1 entries
  /// after the existing Value and skipping every other field.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]> obj, ProtoBuf.ProtoReader source) {
    
  int num;
  while((num = source.ReadFieldHeader()) > 0) {
  switch (num) {
  case 1: {
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[] tmpArrayToAppend = obj.Value;
    List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer>();
    num = source.FieldNumber;
    do {
      var tok = ProtoReader.StartSubItem(source);
      var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
      ProtoReader.EndSubItem(tok, source);
      list.Add(item);
    } while(source.TryReadFieldHeader(num));
    // For example, an existing Value of length 0 and a run of 2 entries gives a merged array of
    // length 2 holding only the new items.
    int indexInsert = tmpArrayToAppend == null ? 0 : tmpArrayToAppend.Length;
    var merged = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[indexInsert + list.Count];
    if(indexInsert != 0) { tmpArrayToAppend.CopyTo(merged, 0); }
    list.CopyTo(merged, indexInsert);
    tmpArrayToAppend = merged;
    if(tmpArrayToAppend != null) { obj.Value = tmpArrayToAppend; }
    break;
    }
    default: {
    // An input containing only unknown fields still yields a created and registered contract.
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    source.SkipField();
    break;
    }}
    }
    if(obj == null) { obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]>(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Writes the billboard renderer list in order as field-1 sub-messages, without the null check
  /// that the array writer applies; obj must be non-null and exactly of List type.
  /// </summary>
  private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer> obj, ProtoBuf.ProtoWriter dest) {
  if(((object)obj).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer>), ((object)obj).GetType());
  foreach(var subItem in obj) {
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    var tok = ProtoWriter.StartSubItem(subItem, dest);
    Write((global::Battlehub.RTSaveLoad.PersistentData)subItem, dest);
    ProtoWriter.EndSubItem(tok, dest);
  }
  }
}
