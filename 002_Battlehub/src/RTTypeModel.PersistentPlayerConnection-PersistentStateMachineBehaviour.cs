/*
 * Protocol Buffers serialization routines, built on protobuf-net, for three persistent types: a
 * player connection, a GUI skin and a state machine behaviour. Each Write overload first insists
 * the value's runtime type is exactly the declared type, then emits field headers and payloads
 * into the ProtoWriter. Each Read overload loops over field headers until the reader reports none
 * are left, and creates the target object lazily the first time a field arrives or once the loop
 * ends. The skin's Read mirrors its Write field by field, so field numbers, wire types and
 * net-object arguments must stay identical on both sides. The player connection and state machine
 * behaviour carry no fields here.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
  
  /// <summary>
  /// Serializes a player connection by writing no fields at all, so its encoded message is empty.
  /// The only work is the exact-type check. A null value throws NullReferenceException at GetType
  /// before any check runs.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection value, ProtoBuf.ProtoWriter writer)
  {
    // The comparison is by reference on Type objects, so any subclass fails. For example, passing
    // an instance of a type derived from PersistentPlayerConnection reaches ThrowUnexpectedSubtype
    // and nothing is written.
    if((object) ((object) value).GetType() != (object) typeof (global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection), ((object) value).GetType());
    }
  }
  
  /// <summary>
  /// Deserializes a player connection by reading and discarding every field it meets. When the
  /// caller passes an existing instance, that same instance is returned unchanged. When it passes
  /// null, a new empty instance is returned.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection Read(global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, so the loop
    // consumes exactly this object's fields and stops at its boundary.
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // The object is created on the first field rather than up front, so an incoming non-null
      // value is reused and never replaced.
      if(value == null)
      {
        value = new global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection();
        // NoteObject hands the new instance to the reader right after construction, so the
        // reader's object tracking knows about it before any further reads.
        ProtoReader.NoteObject((object) value, reader);
      }
    
      // Every field is unknown to this type, so each is skipped whatever its wire type. Without
      // this call the reader would stay on the same field and the loop would not advance.
      reader.SkipField();
    }
  
    // Covers an empty message with a null input: no field triggered creation inside the loop, so a
    // fresh instance is made here. The method therefore never returns null.
    if(value == null)
    {
      value = new global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection();
      ProtoReader.NoteObject((object) value, reader);
    }
  
    return value;
  }
  
  /// <summary>
  /// Serializes a GUI skin as up to 22 numbered fields. Twenty-one style references go through
  /// net-object encoding, customStyles is written as repeated plain sub-messages, and font is
  /// written as a 64-bit varint. Null references and a zero font produce no bytes at all, so the
  /// reader sees those fields as absent and leaves the target's current values alone.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin value, ProtoBuf.ProtoWriter writer)
  {
    // Only an exact PersistentGUISkin is accepted. A subclass throws here before any field is
    // written.
    if((object) ((object) value).GetType() != (object) typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin), ((object) value).GetType());
    }
    
    // The empty branch means a null box writes nothing. The same null-means-absent rule applies to
    // every style reference below.
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field1 = value.box;
    if(field1 == null)
    {
    }
    else
    {
      // WireType.String marks a length-delimited payload. The net-object encoding written next is
      // framed as a nested message under field 1.
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // The 261 key and the option value 5 must match the ReadNetObject call for the same field
      // exactly. If one side changes, the reader cannot decode what the writer produced.
      BclHelpers.WriteNetObject((object) field1, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field2 = value.button;
    if(field2 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field2, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    // customStyles is the only array field. A null array writes nothing, and an empty array also
    // writes nothing because the loop body never runs.
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] field3 = value.customStyles;
    if(field3 == null)
    {
    }
    else
    {
      int num1 = 0;
      int length1 = field3.Length;
      while(num1 < length1)
      {
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle = field3[num1];
        // Null slots are skipped instead of encoded. For example, [A, null, B] writes two field-3
        // entries and reads back as a two-element array [A, B], which moves B from index 2 to
        // index 1.
        if(persistentGuiStyle == null)
        {
        }
        else
        {
          // Every element gets its own field-3 header, so the array goes on the wire as repeated
          // entries rather than one packed block. The reader depends on this shape because it
          // loops while consecutive headers carry the same field number.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          // StartSubItem opens a length-prefixed nested message for the element, and EndSubItem
          // closes it with this token. The two calls must stay paired around the element's
          // payload.
          SubItemToken subItemToken = ProtoWriter.StartSubItem((object) persistentGuiStyle, writer);
          // Elements are written through the PersistentData overload, cast to the base type. They
          // go as plain sub-messages, not through WriteNetObject, so each element is encoded in
          // full, even an instance that is also referenced by a named style field.
          RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) persistentGuiStyle, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
        ++num1;
      }
    }
    
    // The font is a long written as a varint.
    long num2 = value.font;
    // Zero is treated as the default and not written. For example, font = 0 emits no field 4,
    // while font = 7 emits header 4 followed by the varint 7.
    if(num2 != 0L)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num2, writer);
    }
    else
    {
    }
    
    // Fields 5 through 22 repeat the field-1 pattern for the remaining named styles, each with its
    // own fixed field number. Renumbering any of them breaks data that was already saved.
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field4 = value.horizontalScrollbar;
    if(field4 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field4, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field5 = value.horizontalScrollbarLeftButton;
    if(field5 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field5, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field6 = value.horizontalScrollbarRightButton;
    if(field6 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field6, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field7 = value.horizontalScrollbarThumb;
    if(field7 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field7, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field8 = value.horizontalSlider;
    if(field8 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field8, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field9 = value.horizontalSliderThumb;
    if(field9 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field9, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field10 = value.label;
    if(field10 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field10, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field11 = value.scrollView;
    if(field11 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field11, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field12 = value.textArea;
    if(field12 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field12, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field13 = value.textField;
    if(field13 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field13, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field14 = value.toggle;
    if(field14 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field14, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field15 = value.verticalScrollbar;
    if(field15 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field15, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field16 = value.verticalScrollbarDownButton;
    if(field16 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field16, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field17 = value.verticalScrollbarThumb;
    if(field17 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field17, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field18 = value.verticalScrollbarUpButton;
    if(field18 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field18, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field19 = value.verticalSlider;
    if(field19 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field19, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field20 = value.verticalSliderThumb;
    if(field20 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field20, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
    
    // window is the last field, number 22. The reader's switch covers 1 to 22 and skips anything
    // higher.
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle field21 = value.window;
    if(field21 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
      BclHelpers.WriteNetObject((object) field21, writer, 261, (BclHelpers.NetObjectOptions) 5);
    }
  }
  
  /// <summary>
  /// Deserializes a GUI skin by dispatching on each field number until the message ends. The target
  /// is either the caller's instance or one created lazily. Style fields go through net-object
  /// decoding and take the existing reference into account. customStyles appends to any existing
  /// array, font overwrites, and unknown fields are skipped, so newer data with extra fields still
  /// loads.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin value, ProtoBuf.ProtoReader reader)
  {
    int field_number1;
    // The loop runs until ReadFieldHeader returns 0, which marks the end of this skin's message,
    // including when the skin is nested inside another message.
    while((field_number1 = reader.ReadFieldHeader()) > 0)
    {
      // Fields may arrive in any order and may repeat. Each case handles one occurrence and then
      // continues the loop.
      switch(field_number1)
      {
        case 1:
          // Every case starts with the same lazy creation, so whichever field arrives first
          // creates the object. Later fields then write into that same instance.
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          // The current value.box is passed as the existing value so the net-object decoder can
          // reuse it. The 261 key, the type and the option value 5 mirror the writer's call for
          // field 1.
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle1 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.box, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          // A null result leaves value.box untouched instead of clearing it. The style reads for
          // fields 2 and 5 to 22 below use the same guard.
          if(persistentGuiStyle1 == null)
          {
            continue;
          }
          else
          {
            value.box = persistentGuiStyle1;
            continue;
          }
        
        case 2:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.button, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle2 == null)
          {
            continue;
          }
          else
          {
            value.button = persistentGuiStyle2;
            continue;
          }
        
        case 3:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          // The existing array is captured so that newly read elements are appended to it rather
          // than replacing it.
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] persistentGuiStyleArray = value.customStyles;
          List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>();
          // The number of the header already consumed, 3, is remembered so that further entries
          // with the same number can be gathered in one pass.
          int field = reader.FieldNumber;
          // A do-while is used because the first element's header was already read by the outer
          // loop. The body must run once before TryReadFieldHeader checks for the next consecutive
          // field-3 header.
          do
          {
            List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle> persistentGuiStyleList = list;
            // Each element is a length-prefixed sub-message. The token returned by StartSubItem
            // must be handed back to EndSubItem so the reader moves exactly past that element.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // The element is read through the PersistentData overload with null, so a new object
            // is always built. The cast throws InvalidCastException if that overload returns some
            // other PersistentData subtype.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, reader);
            ProtoReader.EndSubItem(token, reader);
            persistentGuiStyleList.Add(persistentGuiStyle3);
          }
          while(reader.TryReadFieldHeader(field));
        
          // For example, an existing array of 2 styles and 3 newly read ones gives num = 2 and
          // length = 5. The old elements land at indexes 0–1 and the new ones at indexes 2–4.
          int num = persistentGuiStyleArray == null ? 0 : persistentGuiStyleArray.Length;
          int length = num + list.Count;
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] destinationArray = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[length];
          // CopyTo is skipped when the old array is null or empty, which covers a first-time read.
          if(num != 0)
          {
            persistentGuiStyleArray.CopyTo((Array) destinationArray, 0);
          }
        
          // The list is copied starting at offset num, right after the existing elements. If
          // field-3 entries are interleaved with other fields, each run passes through here
          // separately and grows the array again.
          list.CopyTo(destinationArray, num);
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[] persistentGuiStyleArray1 = destinationArray;
          if(persistentGuiStyleArray1 == null)
          {
            continue;
          }
          else
          {
            value.customStyles = persistentGuiStyleArray1;
            continue;
          }
        
        case 4:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          // Field 4 is decoded as a 64-bit varint to match WriteInt64. Any value read replaces
          // font, and an absent field 4 leaves font as it was.
          long num3 = reader.ReadInt64();
          value.font = num3;
          continue;
        
        case 5:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          // Fields 5 through 22 follow the field-1 pattern: the existing reference is passed in
          // and a null result keeps the old style. Each case must use the same field number as its
          // writer branch.
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.horizontalScrollbar, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle4 == null)
          {
            continue;
          }
          else
          {
            value.horizontalScrollbar = persistentGuiStyle4;
            continue;
          }
        
        case 6:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle5 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.horizontalScrollbarLeftButton, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle5 == null)
          {
            continue;
          }
          else
          {
            value.horizontalScrollbarLeftButton = persistentGuiStyle5;
            continue;
          }
        
        case 7:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle6 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.horizontalScrollbarRightButton, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle6 == null)
          {
            continue;
          }
          else
          {
            value.horizontalScrollbarRightButton = persistentGuiStyle6;
            continue;
          }
        
        case 8:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle7 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.horizontalScrollbarThumb, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle7 == null)
          {
            continue;
          }
          else
          {
            value.horizontalScrollbarThumb = persistentGuiStyle7;
            continue;
          }
        
        case 9:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle8 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.horizontalSlider, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle8 == null)
          {
            continue;
          }
          else
          {
            value.horizontalSlider = persistentGuiStyle8;
            continue;
          }
        
        case 10:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle9 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.horizontalSliderThumb, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle9 == null)
          {
            continue;
          }
          else
          {
            value.horizontalSliderThumb = persistentGuiStyle9;
            continue;
          }
        
        case 11:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle10 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.label, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle10 == null)
          {
            continue;
          }
          else
          {
            value.label = persistentGuiStyle10;
            continue;
          }
        
        case 12:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle11 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.scrollView, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle11 == null)
          {
            continue;
          }
          else
          {
            value.scrollView = persistentGuiStyle11;
            continue;
          }
        
        case 13:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle12 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.textArea, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle12 == null)
          {
            continue;
          }
          else
          {
            value.textArea = persistentGuiStyle12;
            continue;
          }
        
        case 14:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle13 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.textField, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle13 == null)
          {
            continue;
          }
          else
          {
            value.textField = persistentGuiStyle13;
            continue;
          }
        
        case 15:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle14 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.toggle, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle14 == null)
          {
            continue;
          }
          else
          {
            value.toggle = persistentGuiStyle14;
            continue;
          }
        
        case 16:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle15 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.verticalScrollbar, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle15 == null)
          {
            continue;
          }
          else
          {
            value.verticalScrollbar = persistentGuiStyle15;
            continue;
          }
        
        case 17:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle16 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.verticalScrollbarDownButton, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle16 == null)
          {
            continue;
          }
          else
          {
            value.verticalScrollbarDownButton = persistentGuiStyle16;
            continue;
          }
        
        case 18:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle17 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.verticalScrollbarThumb, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle17 == null)
          {
            continue;
          }
          else
          {
            value.verticalScrollbarThumb = persistentGuiStyle17;
            continue;
          }
        
        case 19:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle18 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.verticalScrollbarUpButton, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle18 == null)
          {
            continue;
          }
          else
          {
            value.verticalScrollbarUpButton = persistentGuiStyle18;
            continue;
          }
        
        case 20:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle19 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.verticalSlider, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle19 == null)
          {
            continue;
          }
          else
          {
            value.verticalSlider = persistentGuiStyle19;
            continue;
          }
        
        case 21:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle20 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.verticalSliderThumb, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle20 == null)
          {
            continue;
          }
          else
          {
            value.verticalSliderThumb = persistentGuiStyle20;
            continue;
          }
        
        case 22:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle persistentGuiStyle21 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle) BclHelpers.ReadNetObject((object) value.window, reader, 261, typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle), (BclHelpers.NetObjectOptions) 5);
          if(persistentGuiStyle21 == null)
          {
            continue;
          }
          else
          {
            value.window = persistentGuiStyle21;
            continue;
          }
        
        // Any field number outside 1 to 22 still creates the object if needed before it is
        // discarded, so a message made only of unknown fields yields a new empty skin rather than
        // null.
        default:
          if(value == null)
          {
            value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoReader.NoteObject((object) value, reader);
          }
        
          // SkipField consumes the unknown field's payload according to its wire type, which keeps
          // the reader aligned for the next header.
          reader.SkipField();
          continue;
      }
    }
  
    // Reached only for an empty message with a null input. A fresh skin is created so callers
    // never receive null.
    if(value == null)
    {
      value = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
      ProtoReader.NoteObject((object) value, reader);
    }
  
    // The result is either the caller's instance, updated in place, or the lazily created one.
    return value;
  }
  
  /// <summary>
  /// Serializes a state machine behaviour with no fields, so its message is empty. Only the
  /// exact-type check runs.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour value, ProtoBuf.ProtoWriter writer)
  {
    // As in the other Write overloads, any subclass is rejected through ThrowUnexpectedSubtype and
    // a null value throws at GetType.
    if((object) ((object) value).GetType() != (object) typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour), ((object) value).GetType());
    }
  }
}
