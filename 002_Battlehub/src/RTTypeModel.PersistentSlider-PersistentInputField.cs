/*
 * Hand-written protobuf-net serialization for persisted UI component records, held as static
 * members of the RTTypeModel type model: a reader for slider data, a writer and reader pair for
 * scrollbar data, and a writer for input field data. Writers give each field a fixed field number
 * and wire type, and mostly omit fields that hold zero, false, null or the first enum member, so
 * the readers must use the same numbers. Readers loop over field headers, create and register the
 * target object when it is first needed, assign each recognized field and skip unknown ones. Event
 * fields go through BclHelpers net-object handling as references, which draws on the reader's or
 * writer's object-tracking state for the whole stream.
 */
using System;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
  /// <summary>
  /// Fills slider from the current message, or creates one when the caller passes null, and returns
  /// it. It never returns null, because even an empty message ends with a fresh instance. Fields 1
  /// to 9 map to direction, fillRect, handleRect, maxValue, minValue, normalizedValue,
  /// onValueChanged, value and wholeNumbers. A field absent from the stream leaves the instance's
  /// current value untouched.
  /// </summary>
  private static PersistentSlider Read(PersistentSlider slider, ProtoReader reader)
  {
    // Holds the decoded direction. It starts at the enum's default value and is overwritten only
    // by a matching switch arm below.
    Slider.Direction direction = new Slider.Direction();
    int field;
    // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends the
    // loop. Fields may arrive in any order, and a repeated field number simply overwrites the
    // earlier value.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        // Creation waits until a field is seen. NoteObject registers the new instance with the
        // reader before any nested read, so that reference-tracked objects later in the stream can
        // point back to it.
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        int directionValue = reader.ReadInt32();
        // Wire integers map to enum members explicitly rather than by cast, so a stored 2 becomes
        // BottomToTop. Any value outside 0 to 3 goes to ThrowEnumException instead of producing an
        // undefined enum value.
        switch (directionValue)
        {
          case 0:
            direction = Slider.Direction.LeftToRight;
            break;
          case 1:
            direction = Slider.Direction.RightToLeft;
            break;
          case 2:
            direction = Slider.Direction.BottomToTop;
            break;
          case 3:
            direction = Slider.Direction.TopToBottom;
            break;
          default:
            reader.ThrowEnumException(typeof (Slider.Direction), directionValue);
            break;
        }
        Slider.Direction sliderDirection = direction;
        slider.direction = sliderDirection;
      }
      else if (field == 2)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        // Read as a varint 64-bit integer and assigned exactly as read, with no lookup or
        // validation here.
        long fillRect = reader.ReadInt64();
        slider.fillRect = fillRect;
      }
      else if (field == 3)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        long handleRect = reader.ReadInt64();
        slider.handleRect = handleRect;
      }
      else if (field == 4)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        // Floats are read as 32-bit fixed values. Nothing here keeps minValue below maxValue or
        // keeps value inside that range, so each lands exactly as stored.
        float maxValue = reader.ReadSingle();
        slider.maxValue = maxValue;
      }
      else if (field == 5)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        float minValue = reader.ReadSingle();
        slider.minValue = minValue;
      }
      else if (field == 6)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        float normalizedValue = reader.ReadSingle();
        slider.normalizedValue = normalizedValue;
      }
      else if (field == 7)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        PersistentSlider owner = slider;
        // The current onValueChanged is passed in so ReadNetObject can fill it or resolve a
        // reference to an object already read. The key and options must match those the writer
        // used. A null result leaves the existing event untouched.
        PersistentUnityEventBase netObject = (PersistentUnityEventBase) BclHelpers.ReadNetObject((object) owner.onValueChanged, reader, 822, typeof (PersistentUnityEventBase), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        if (netObject != null)
          owner.onValueChanged = netObject;
      }
      else if (field == 8)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        float value = reader.ReadSingle();
        slider.value = value;
      }
      else if (field == 9)
      {
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        bool wholeNumbers = reader.ReadBoolean();
        slider.wholeNumbers = wholeNumbers;
      }
      else
      {
        // Unrecognized field numbers still force creation of the instance. SkipField then consumes
        // the payload according to its wire type, so the loop stays aligned on the next header.
        if (slider == null)
        {
          PersistentSlider instance = new PersistentSlider();
          ProtoReader.NoteObject((object) instance, reader);
          slider = instance;
        }
        reader.SkipField();
      }
    }
    // Reached for an empty message, so callers always get a registered instance back.
    if (slider == null)
    {
      PersistentSlider instance = new PersistentSlider();
      ProtoReader.NoteObject((object) instance, reader);
      slider = instance;
    }
    return slider;
  }

  /// <summary>
  /// Writes scrollbar's fields 1 to 6 (direction, handleRect, numberOfSteps, onValueChanged, size,
  /// value) and omits each one that holds its zero or default value. Read(PersistentScrollbar,
  /// ProtoReader) reverses this with the same numbers. The exact-type check sends any subclass
  /// instance to ThrowUnexpectedSubtype, since this method knows only the PersistentScrollbar
  /// fields.
  /// </summary>
  private static void Write(PersistentScrollbar scrollbar, ProtoWriter writer)
  {
    if (((object) scrollbar).GetType() != typeof (PersistentScrollbar))
      RTTypeModel.ThrowUnexpectedSubtype(typeof (PersistentScrollbar), ((object) scrollbar).GetType());
    Scrollbar.Direction direction = scrollbar.direction;
    // LeftToRight is left out. When field 1 is absent, the reader keeps whatever direction the
    // instance already holds.
    if (direction != Scrollbar.Direction.LeftToRight)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // Each member maps to a fixed wire number, so TopToBottom writes 3. These numbers must stay
      // in step with the reader's switch.
      switch (direction)
      {
        case Scrollbar.Direction.LeftToRight:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case Scrollbar.Direction.RightToLeft:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case Scrollbar.Direction.BottomToTop:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case Scrollbar.Direction.TopToBottom:
          ProtoWriter.WriteInt32(3, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) direction);
          break;
      }
    }
    long handleRect = scrollbar.handleRect;
    if (handleRect != 0L)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt64(handleRect, writer);
    }
    int numberOfSteps = scrollbar.numberOfSteps;
    // Zero steps are not written, and a reader then keeps whatever numberOfSteps the instance
    // already holds.
    if (numberOfSteps != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(numberOfSteps, writer);
    }
    PersistentUnityEventBase netObjectValue = scrollbar.onValueChanged;
    if (netObjectValue != null)
    {
      // The event goes out length-delimited with reference tracking, so an event instance seen
      // twice in one stream is written in full once and referenced after that.
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      BclHelpers.WriteNetObject((object) netObjectValue, writer, 822, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
    }
    float size = scrollbar.size;
    // The comparison is done in double. A -0.0 compares equal to 0.0 and is skipped, while NaN
    // compares unequal and is written.
    if ((double) size != 0.0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(size, writer);
    }
    float value = scrollbar.value;
    // value is the last field, so a zero value ends the method early.
    if ((double) value == 0.0)
      return;
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(value, writer);
  }

  /// <summary>
  /// Mirrors the scrollbar writer: the same field numbers, lazy creation and registration of the
  /// instance, skipping of unknown fields, and a non-null result even for an empty message. A
  /// caller-supplied instance is updated in place, so fields missing from the stream keep their
  /// prior values.
  /// </summary>
  private static PersistentScrollbar Read(PersistentScrollbar scrollbar, ProtoReader reader)
  {
    Scrollbar.Direction direction = new Scrollbar.Direction();
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (scrollbar == null)
        {
          PersistentScrollbar instance = new PersistentScrollbar();
          ProtoReader.NoteObject((object) instance, reader);
          scrollbar = instance;
        }
        int directionValue = reader.ReadInt32();
        // Stored values 0 to 3 map back to LeftToRight, RightToLeft, BottomToTop and TopToBottom,
        // the inverse of the writer's switch. Other values go to ThrowEnumException.
        switch (directionValue)
        {
          case 0:
            direction = Scrollbar.Direction.LeftToRight;
            break;
          case 1:
            direction = Scrollbar.Direction.RightToLeft;
            break;
          case 2:
            direction = Scrollbar.Direction.BottomToTop;
            break;
          case 3:
            direction = Scrollbar.Direction.TopToBottom;
            break;
          default:
            reader.ThrowEnumException(typeof (Scrollbar.Direction), directionValue);
            break;
        }
        Scrollbar.Direction scrollbarDirection = direction;
        scrollbar.direction = scrollbarDirection;
      }
      else if (field == 2)
      {
        if (scrollbar == null)
        {
          PersistentScrollbar instance = new PersistentScrollbar();
          ProtoReader.NoteObject((object) instance, reader);
          scrollbar = instance;
        }
        long handleRect = reader.ReadInt64();
        scrollbar.handleRect = handleRect;
      }
      else if (field == 3)
      {
        if (scrollbar == null)
        {
          PersistentScrollbar instance = new PersistentScrollbar();
          ProtoReader.NoteObject((object) instance, reader);
          scrollbar = instance;
        }
        int numberOfSteps = reader.ReadInt32();
        scrollbar.numberOfSteps = numberOfSteps;
      }
      else if (field == 4)
      {
        if (scrollbar == null)
        {
          PersistentScrollbar instance = new PersistentScrollbar();
          ProtoReader.NoteObject((object) instance, reader);
          scrollbar = instance;
        }
        PersistentScrollbar owner = scrollbar;
        // Uses the same key and options as the writer's WriteNetObject call, which the
        // reference-tracked format needs so both sides agree on the object.
        PersistentUnityEventBase netObject = (PersistentUnityEventBase) BclHelpers.ReadNetObject((object) owner.onValueChanged, reader, 822, typeof (PersistentUnityEventBase), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        if (netObject != null)
          owner.onValueChanged = netObject;
      }
      else if (field == 5)
      {
        if (scrollbar == null)
        {
          PersistentScrollbar instance = new PersistentScrollbar();
          ProtoReader.NoteObject((object) instance, reader);
          scrollbar = instance;
        }
        float size = reader.ReadSingle();
        scrollbar.size = size;
      }
      else if (field == 6)
      {
        if (scrollbar == null)
        {
          PersistentScrollbar instance = new PersistentScrollbar();
          ProtoReader.NoteObject((object) instance, reader);
          scrollbar = instance;
        }
        float value = reader.ReadSingle();
        scrollbar.value = value;
      }
      else
      {
        if (scrollbar == null)
        {
          PersistentScrollbar instance = new PersistentScrollbar();
          ProtoReader.NoteObject((object) instance, reader);
          scrollbar = instance;
        }
        reader.SkipField();
      }
    }
    if (scrollbar == null)
    {
      PersistentScrollbar instance = new PersistentScrollbar();
      ProtoReader.NoteObject((object) instance, reader);
      scrollbar = instance;
    }
    return scrollbar;
  }

  /// <summary>
  /// Writes the input field's 22 fields in ascending field-number order. Most are omitted when they
  /// hold zero, false, null or their first enum member. caretColor (3) and selectionColor (18) are
  /// written unconditionally as nested sub-items, so every output holds at least those two fields.
  /// </summary>
  private static void Write(PersistentInputField inputField, ProtoWriter writer)
  {
    if (((object) inputField).GetType() != typeof (PersistentInputField))
      RTTypeModel.ThrowUnexpectedSubtype(typeof (PersistentInputField), ((object) inputField).GetType());
    // A non-zero char is stored as its UTF-16 code unit in a varint, so '*' goes out as 42.
    char asteriskChar = inputField.asteriskChar;
    if (asteriskChar != char.MinValue)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt16((ushort) asteriskChar, writer);
    }
    float caretBlinkRate = inputField.caretBlinkRate;
    if ((double) caretBlinkRate != 0.0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(caretBlinkRate, writer);
    }
    Color caretColor = inputField.caretColor;
    // StartSubItem with a null object opens a length-prefixed block without reference tracking.
    // The Color overload of Write fills it, and EndSubItem must close it before the next header is
    // written.
    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
    SubItemToken token1 = ProtoWriter.StartSubItem((object) null, writer);
    RTTypeModel.Write(caretColor, writer);
    ProtoWriter.EndSubItem(token1, writer);
    int caretPosition = inputField.caretPosition;
    if (caretPosition != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(caretPosition, writer);
    }
    int caretWidth = inputField.caretWidth;
    if (caretWidth != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(caretWidth, writer);
    }
    int characterLimit = inputField.characterLimit;
    if (characterLimit != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(characterLimit, writer);
    }
    InputField.CharacterValidation characterValidation = inputField.characterValidation;
    // This and the enum fields below use explicit case-to-number switches, so EmailAddress writes
    // 5. An enum value with no case goes to ThrowEnumException rather than being written as its
    // raw number.
    if (characterValidation != InputField.CharacterValidation.None)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      switch (characterValidation)
      {
        case InputField.CharacterValidation.None:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case InputField.CharacterValidation.Integer:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case InputField.CharacterValidation.Decimal:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case InputField.CharacterValidation.Alphanumeric:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case InputField.CharacterValidation.Name:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case InputField.CharacterValidation.EmailAddress:
          ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) characterValidation);
          break;
      }
    }
    InputField.ContentType contentType = inputField.contentType;
    if (contentType != InputField.ContentType.Standard)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      // The switch fixes the stored number for each content type, so Password is written as 7 and
      // Custom as 9.
      switch (contentType)
      {
        case InputField.ContentType.Standard:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case InputField.ContentType.Autocorrected:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case InputField.ContentType.IntegerNumber:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case InputField.ContentType.DecimalNumber:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case InputField.ContentType.Alphanumeric:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case InputField.ContentType.Name:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case InputField.ContentType.EmailAddress:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case InputField.ContentType.Password:
          ProtoWriter.WriteInt32(7, writer);
          break;
        case InputField.ContentType.Pin:
          ProtoWriter.WriteInt32(8, writer);
          break;
        case InputField.ContentType.Custom:
          ProtoWriter.WriteInt32(9, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) contentType);
          break;
      }
    }
    bool customCaretColor = inputField.customCaretColor;
    // Booleans are written only when true, and false is represented by the field's absence.
    if (customCaretColor)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(customCaretColor, writer);
    }
    InputField.InputType inputType = inputField.inputType;
    if (inputType != InputField.InputType.Standard)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      switch (inputType)
      {
        case InputField.InputType.Standard:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case InputField.InputType.AutoCorrect:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case InputField.InputType.Password:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) inputType);
          break;
      }
    }
    TouchScreenKeyboardType keyboardType = inputField.keyboardType;
    if (keyboardType != TouchScreenKeyboardType.Default)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      // This switch assigns keyboard types the wire numbers 0 to 10, so Search writes 10. The
      // switch, not the enum's own numeric value, defines what is stored.
      switch (keyboardType)
      {
        case TouchScreenKeyboardType.Default:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case TouchScreenKeyboardType.ASCIICapable:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case TouchScreenKeyboardType.NumbersAndPunctuation:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case TouchScreenKeyboardType.URL:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case TouchScreenKeyboardType.NumberPad:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case TouchScreenKeyboardType.PhonePad:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case TouchScreenKeyboardType.NamePhonePad:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case TouchScreenKeyboardType.EmailAddress:
          ProtoWriter.WriteInt32(7, writer);
          break;
        case TouchScreenKeyboardType.NintendoNetworkAccount:
          ProtoWriter.WriteInt32(8, writer);
          break;
        case TouchScreenKeyboardType.Social:
          ProtoWriter.WriteInt32(9, writer);
          break;
        case TouchScreenKeyboardType.Search:
          ProtoWriter.WriteInt32(10, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) keyboardType);
          break;
      }
    }
    InputField.LineType lineType = inputField.lineType;
    if (lineType != InputField.LineType.SingleLine)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
      switch (lineType)
      {
        case InputField.LineType.SingleLine:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case InputField.LineType.MultiLineSubmit:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case InputField.LineType.MultiLineNewline:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) lineType);
          break;
      }
    }
    // Both events use the same net-object key and options as the other event fields in this class.
    // An event instance referenced from both onEndEdit and onValueChanged is therefore serialized
    // once and referenced the second time.
    PersistentUnityEventBase netObjectValue1 = inputField.onEndEdit;
    if (netObjectValue1 != null)
    {
      ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
      BclHelpers.WriteNetObject((object) netObjectValue1, writer, 822, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
    }
    PersistentUnityEventBase netObjectValue2 = inputField.onValueChanged;
    if (netObjectValue2 != null)
    {
      ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
      BclHelpers.WriteNetObject((object) netObjectValue2, writer, 822, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
    }
    // A 64-bit value written as a varint and omitted when zero.
    long placeholder = inputField.placeholder;
    if (placeholder != 0L)
    {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
      ProtoWriter.WriteInt64(placeholder, writer);
    }
    bool readOnly = inputField.readOnly;
    if (readOnly)
    {
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(readOnly, writer);
    }
    int selectionAnchorPosition = inputField.selectionAnchorPosition;
    if (selectionAnchorPosition != 0)
    {
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
      ProtoWriter.WriteInt32(selectionAnchorPosition, writer);
    }
    Color selectionColor = inputField.selectionColor;
    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
    // The second unconditional sub-item. As with caretColor, selectionColor is framed even when it
    // equals default(Color).
    SubItemToken token2 = ProtoWriter.StartSubItem((object) null, writer);
    RTTypeModel.Write(selectionColor, writer);
    ProtoWriter.EndSubItem(token2, writer);
    int selectionFocusPosition = inputField.selectionFocusPosition;
    if (selectionFocusPosition != 0)
    {
      ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
      ProtoWriter.WriteInt32(selectionFocusPosition, writer);
    }
    bool hideMobileInput = inputField.shouldHideMobileInput;
    if (hideMobileInput)
    {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(hideMobileInput, writer);
    }
    string text = inputField.text;
    // Only a null text is skipped. Any other string is written length-prefixed as UTF-8 by
    // WriteString.
    if (text != null)
    {
      ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
      ProtoWriter.WriteString(text, writer);
    }
    long textComponent = inputField.textComponent;
    // textComponent is the last field, so a zero value returns early without writing field 22.
    if (textComponent == 0L)
      return;
    ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
    ProtoWriter.WriteInt64(textComponent, writer);
  }
}
