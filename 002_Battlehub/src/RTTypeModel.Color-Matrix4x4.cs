/*
 * Reads and writes UnityEngine Color, Rect and Matrix4x4 values, plus lists and wrapped arrays of
 * them, in protobuf-net's wire format as part of the RTTypeModel serializer. Each struct is
 * converted to its surrogate class, whose float components become Fixed32 fields with fixed
 * numbers, and is converted back after reading. Collection writers emit every element as a
 * repeated field 1 wrapped in a length-prefixed sub-item. Collection readers loop over consecutive
 * field-1 headers and call the element Read between StartSubItem and EndSubItem. Every reader
 * registers each object it creates with NoteObject and returns a fresh instance rather than null
 * when the message holds no fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using UnityEngine;
using Battlehub.Utils;
using Battlehub.RTCommon;
using Battlehub.RTTerrain;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.ComponentSurrogates;
using Battlehub.RTSaveLoad.GameObjectSurrogates;
using Battlehub.RTSaveLoad.SceneSurrogates;
using Battlehub.RTSaveLoad.UnityEngineNS;
using Battlehub.RTSaveLoad.AssetSurrogates;
using Battlehub.RTSaveLoad.MaterialSurrogates;
using Battlehub.RTSaveLoad.UnityMathSurrogates;
using Battlehub.RTSaveLoad.MeshSurrogates;


public sealed partial class RTTypeModel : TypeModel {

  /// <summary>
  /// Rebuilds a Color by converting the incoming value to a ColorSurrogate, filling its channels
  /// from the wire, and converting back. Field numbers map as 1 = alpha, 2 = blue, 3 = green, 4 =
  /// red; a channel that does not appear keeps the value the surrogate started with. The loop ends
  /// when ReadFieldHeader returns 0 at the end of the current sub-item.
  /// </summary>
  private static UnityEngine.Color Read(UnityEngine.Color value, ProtoReader source)
  {
    // When callers pass default(Color), as the collection readers do, this cast only gives a
    // starting surrogate that the fields below overwrite.
    Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate decorator = (Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)value;
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          {
            // The surrogate is created on the first field if the cast gave none, so each case
            // repeats this guard; the new object is noted with the reader before any of its fields
            // are set.
            if (decorator == null) 
            { 
              decorator = new ColorSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            // Each channel is a 4-byte float, matching the Fixed32 wire type.
            float num_alpha = source.ReadSingle();
            decorator.a = num_alpha;
            break;
          }
        case 2:
          {
            if (decorator == null) 
            { 
              decorator = new ColorSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_blue = source.ReadSingle();
            decorator.b = num_blue;
            break;
          }
        case 3:
          {
            if (decorator == null) 
            { 
              decorator = new ColorSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_green = source.ReadSingle();
            decorator.g = num_green;
            break;
          }
        case 4:
          {
            if (decorator == null) 
            { 
              decorator = new ColorSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_red = source.ReadSingle();
            decorator.r = num_red;
            break;
          }
        default:
        {
            if (decorator == null) 
            { 
              decorator = new ColorSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
          // Unknown field numbers are skipped rather than rejected, so data carrying extra fields
          // still loads.
          source.SkipField();
          break;
        }
      }
    }
    // Reached with a null surrogate only when the message had no fields; a new one is still built
    // so the conversion below gets an object.
    if (decorator == null) 
    { 
              decorator = new ColorSurrogate(); ProtoReader.NoteObject(decorator, source);
              
    }
    // The value parameter only supplies the starting point; the converted surrogate is what the
    // caller gets.
    value = (UnityEngine.Color)decorator;
    return value;
  }

  /// <summary>
  /// Writes a list of colors as repeated field 1, each color as its own length-prefixed sub-message
  /// produced by the Color overload of Write. The exact-type check rejects subclasses of
  /// List&lt;Color&gt;. An empty list writes no fields at all.
  /// </summary>
  private static void Write(System.Collections.Generic.List<UnityEngine.Color> value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(global::System.Collections.Generic.List<UnityEngine.Color>))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<UnityEngine.Color>), value.GetType());
    {
      foreach (UnityEngine.Color item_key in value)
      {
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // StartSubItem with null opens a length-prefixed block and returns a token that
          // EndSubItem must receive to close it, so the nested Write has to sit between the two
          // calls.
          SubItemToken item_token = ProtoWriter.StartSubItem(null, dest);
          Write(item_key, dest);
          ProtoWriter.EndSubItem(item_token, dest);
        }
      }
    }
  }
  /// <summary>
  /// Appends colors to the given list, creating and noting a new list only when none is passed in.
  /// A run of consecutive field-1 entries is read in one do-while; if field 1 appears again after
  /// other fields, those later items are appended too. For example, three color entries followed by
  /// one unknown field end with a three-item list and the unknown field skipped.
  /// </summary>
  private static System.Collections.Generic.List<UnityEngine.Color> Read(System.Collections.Generic.List<UnityEngine.Color> lisT, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          {
            if (lisT == null) 
            { 
              lisT = new List<UnityEngine.Color>(); ProtoReader.NoteObject(lisT, source);
              
            }
            if (lisT == null) lisT = new List<UnityEngine.Color>();
            // The current field number is kept so TryReadFieldHeader consumes the next header only
            // when it is the same repeated field, leaving any other header for the outer loop.
            int num_item_key = source.FieldNumber;
            do
            {
              SubItemToken item_token = ProtoReader.StartSubItem(source);
              // Each element is read inside its own sub-item and starts from default(Color), so
              // elements never share state.
              UnityEngine.Color item = Read(default(UnityEngine.Color), source);
              ProtoReader.EndSubItem(item_token, source);
              lisT.Add(item);
            }
            while (source.TryReadFieldHeader(num_item_key));
            break;
          }
        default:
        {
            if (lisT == null) 
            { 
              lisT = new List<UnityEngine.Color>(); ProtoReader.NoteObject(lisT, source);
              
            }
          source.SkipField();
          break;
        }
      }
    }
    if (lisT == null) 
    { 
              lisT = new List<UnityEngine.Color>(); ProtoReader.NoteObject(lisT, source);
              
    }
    return lisT;
  }
  /// <summary>
  /// Serializes a Rect through its RectSurrogate with 1 = height, 2 = width, 3 = x, 4 = y, the same
  /// numbering the reader below uses. Components equal to 0 are not written at all, so a surrogate
  /// with x = 0, y = 5, width = 10 and height = 0 emits only field 2 and field 4.
  /// </summary>
  private static void Write(UnityEngine.Rect value, ProtoWriter dest)
  {
    Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate decorator = (Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate)value;
    // An exact-type check: a subclass of RectSurrogate makes ThrowUnexpectedSubtype throw before
    // any field is written.
    if (decorator.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate))
      TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate), decorator.GetType());
    {
      float field_num_height = decorator.height;
      if (field_num_height != 0F)
      {
        // Fixed32 matches the 4-byte float the reader pulls with ReadSingle.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_height, dest);
      }
    }
    {
      float field_num_width = decorator.width;
      if (field_num_width != 0F)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_width, dest);
      }
    }
    {
      float field_num_x = decorator.x;
      if (field_num_x != 0F)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_x, dest);
      }
    }
    {
      float field_num_y = decorator.y;
      if (field_num_y != 0F)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_y, dest);
      }
    }
  }

  /// <summary>
  /// Mirror of the Rect writer: fields 1 to 4 fill height, width, x and y on a surrogate created
  /// and noted on first use, unknown fields are skipped, and the filled surrogate is converted back
  /// to a Rect. Because the writer drops zero components, fields it never sends keep the
  /// surrogate's starting value.
  /// </summary>
  private static UnityEngine.Rect Read(UnityEngine.Rect value, ProtoReader source)
  {
    Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate decorator = (Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate)value;
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          {
            if (decorator == null) 
            { 
              decorator = new RectSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_height = source.ReadSingle();
            decorator.height = num_height;
            break;
          }
        case 2:
          {
            if (decorator == null) 
            { 
              decorator = new RectSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_width = source.ReadSingle();
            decorator.width = num_width;
            break;
          }
        case 3:
          {
            if (decorator == null) 
            { 
              decorator = new RectSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_x = source.ReadSingle();
            decorator.x = num_x;
            break;
          }
        case 4:
          {
            if (decorator == null) 
            { 
              decorator = new RectSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_y = source.ReadSingle();
            decorator.y = num_y;
            break;
          }
        default:
        {
            if (decorator == null) 
            { 
              decorator = new RectSurrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
          source.SkipField();
          break;
        }
      }
    }
    // Reached with a null surrogate only for a message with no fields; a new surrogate is still
    // built and converted.
    if (decorator == null) 
    { 
              decorator = new RectSurrogate(); ProtoReader.NoteObject(decorator, source);
              
    }
    value = (UnityEngine.Rect)decorator;
    return value;
  }

  /// <summary>
  /// Writes the array held in the contract's Value as repeated field 1, one length-prefixed Rect
  /// sub-message per element, in array order. A null array and an empty array both write no fields.
  /// </summary>
  private static void Write(PrimitiveContract<UnityEngine.Rect[]> value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(PrimitiveContract<UnityEngine.Rect[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Rect[]>), value.GetType());
    PrimitiveContract<UnityEngine.Rect[]> decorator = value;
    UnityEngine.Rect[] arrayval = decorator.Value;
    // Covers a contract whose Value was never set.
    if (arrayval != null)
    {
      foreach (UnityEngine.Rect item_key in arrayval)
      {
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken item_token = ProtoWriter.StartSubItem(null, dest);
          Write(item_key, dest);
          ProtoWriter.EndSubItem(item_token, dest);
        }
      }
    }
  }

  /// <summary>
  /// Builds or extends the array in instance.Value. Each run of field-1 entries is gathered into a
  /// temporary list first, because an array cannot grow, then a new array is allocated and the old
  /// items and the new ones are copied into it. With two Rects already in Value and three read, the
  /// new array has length 5: indexes 0 to 1 keep the old items and 2 to 4 take the new ones.
  /// </summary>
  private static PrimitiveContract<UnityEngine.Rect[]> Read(PrimitiveContract<UnityEngine.Rect[]> instance, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          {
            if (instance == null) 
            { 
              instance = new PrimitiveContract<UnityEngine.Rect[]>(); ProtoReader.NoteObject(instance, source);
              
            }
            UnityEngine.Rect[] arrayval = instance.Value;
            UnityEngine.Rect[] oldArrayVal;
            // Kept so TryReadFieldHeader stops the run at the first header that is not another
            // field-1 entry.
            var fieldNumber = source.FieldNumber;
            var buffer = new List<UnityEngine.Rect>();
            do
            {
              SubItemToken item_token = ProtoReader.StartSubItem(source);
              UnityEngine.Rect item = Read(default(UnityEngine.Rect), source);
              ProtoReader.EndSubItem(item_token, source);
              buffer.Add(item);
            } while (source.TryReadFieldHeader(fieldNumber));
            // A null Value is treated as empty so the length sum and the copy below need no
            // special case.
            oldArrayVal = arrayval ?? new UnityEngine.Rect[0];
            arrayval = new UnityEngine.Rect[oldArrayVal.Length + buffer.Count];
            // Old items go first, so the wire order is kept even when field 1 shows up in several
            // separate runs.
            if (oldArrayVal.Length != 0) System.Array.Copy(oldArrayVal, arrayval, oldArrayVal.Length);
            buffer.CopyTo(arrayval, oldArrayVal.Length);
            UnityEngine.Rect[] newArrayVal = arrayval;
            if (newArrayVal != null) instance.Value = newArrayVal;
            break;
          }
        default:
        {
            if (instance == null) 
            { 
              instance = new PrimitiveContract<UnityEngine.Rect[]>(); ProtoReader.NoteObject(instance, source);
              
            }
          source.SkipField();
          break;
        }
      }
    }
    if (instance == null) 
    { 
              instance = new PrimitiveContract<UnityEngine.Rect[]>(); ProtoReader.NoteObject(instance, source);
              
    }
    return instance;
  }
  /// <summary>
  /// Same layout as the array writer: every Rect becomes a length-prefixed sub-message under
  /// repeated field 1, and the list must be exactly List&lt;Rect&gt; or ThrowUnexpectedSubtype
  /// throws.
  /// </summary>
  private static void Write(System.Collections.Generic.List<UnityEngine.Rect> value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(global::System.Collections.Generic.List<UnityEngine.Rect>))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<UnityEngine.Rect>), value.GetType());
    {
      foreach (UnityEngine.Rect item_key in value)
      {
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken item_token = ProtoWriter.StartSubItem(null, dest);
          Write(item_key, dest);
          ProtoWriter.EndSubItem(item_token, dest);
        }
      }
    }
  }
  /// <summary>
  /// Appends Rects to the passed list or to a new one noted with the reader; consecutive field-1
  /// headers are drained by TryReadFieldHeader, any other field is skipped, and an empty message
  /// returns an empty list.
  /// </summary>
  private static System.Collections.Generic.List<UnityEngine.Rect> Read(System.Collections.Generic.List<UnityEngine.Rect> lisT, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          {
            if (lisT == null) 
            { 
              lisT = new List<UnityEngine.Rect>(); ProtoReader.NoteObject(lisT, source);
              
            }
            if (lisT == null) lisT = new List<UnityEngine.Rect>();
            int num_item_key = source.FieldNumber;
            do
            {
              SubItemToken item_token = ProtoReader.StartSubItem(source);
              UnityEngine.Rect item = Read(default(UnityEngine.Rect), source);
              ProtoReader.EndSubItem(item_token, source);
              lisT.Add(item);
            }
            while (source.TryReadFieldHeader(num_item_key));
            break;
          }
        default:
        {
            if (lisT == null) 
            { 
              lisT = new List<UnityEngine.Rect>(); ProtoReader.NoteObject(lisT, source);
              
            }
          source.SkipField();
          break;
        }
      }
    }
    if (lisT == null) 
    { 
              lisT = new List<UnityEngine.Rect>(); ProtoReader.NoteObject(lisT, source);
              
    }
    return lisT;
  }
  /// <summary>
  /// Serializes a 4x4 matrix through Matrix4x4Surrogate, numbering fields row by row: element mRC
  /// gets field R * 4 + C + 1. For example m00 is field 1, m13 is 1 * 4 + 3 + 1 = 8, and m33 is 16.
  /// Zero entries are skipped, so a surrogate with only the four diagonal entries set to 1 writes
  /// just fields 1, 6, 11 and 16.
  /// </summary>
  private static void Write(UnityEngine.Matrix4x4 value, ProtoWriter dest)
  {
    Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate decorator = (Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate)value;
    // An exact-type check: a subclass of Matrix4x4Surrogate makes ThrowUnexpectedSubtype throw
    // before any field is written.
    if (decorator.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate))
      TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate), decorator.GetType());
    {
      float field_num_m00 = decorator.m00;
      if (field_num_m00 != 0F)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m00, dest);
      }
    }
    {
      float field_num_m01 = decorator.m01;
      if (field_num_m01 != 0F)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m01, dest);
      }
    }
    {
      float field_num_m02 = decorator.m02;
      if (field_num_m02 != 0F)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m02, dest);
      }
    }
    {
      float field_num_m03 = decorator.m03;
      if (field_num_m03 != 0F)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m03, dest);
      }
    }
    {
      float field_num_m10 = decorator.m10;
      if (field_num_m10 != 0F)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m10, dest);
      }
    }
    {
      float field_num_m11 = decorator.m11;
      if (field_num_m11 != 0F)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m11, dest);
      }
    }
    {
      float field_num_m12 = decorator.m12;
      if (field_num_m12 != 0F)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m12, dest);
      }
    }
    {
      float field_num_m13 = decorator.m13;
      if (field_num_m13 != 0F)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m13, dest);
      }
    }
    {
      float field_num_m20 = decorator.m20;
      if (field_num_m20 != 0F)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m20, dest);
      }
    }
    {
      float field_num_m21 = decorator.m21;
      if (field_num_m21 != 0F)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m21, dest);
      }
    }
    {
      float field_num_m22 = decorator.m22;
      if (field_num_m22 != 0F)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m22, dest);
      }
    }
    {
      float field_num_m23 = decorator.m23;
      if (field_num_m23 != 0F)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m23, dest);
      }
    }
    {
      float field_num_m30 = decorator.m30;
      if (field_num_m30 != 0F)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m30, dest);
      }
    }
    {
      float field_num_m31 = decorator.m31;
      if (field_num_m31 != 0F)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m31, dest);
      }
    }
    {
      float field_num_m32 = decorator.m32;
      if (field_num_m32 != 0F)
      {
        ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m32, dest);
      }
    }
    {
      float field_num_m33 = decorator.m33;
      if (field_num_m33 != 0F)
      {
        ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(field_num_m33, dest);
      }
    }
  }

  /// <summary>
  /// Inverse of the matrix writer: field numbers 1 to 16 fill m00 through m33 in row order (field 7
  /// is m12, field 13 is m30), unknown fields are skipped, and the surrogate is converted back to a
  /// Matrix4x4. Entries absent from the wire, including zeros the writer dropped, keep the
  /// surrogate's starting value.
  /// </summary>
  private static UnityEngine.Matrix4x4 Read(UnityEngine.Matrix4x4 value, ProtoReader source)
  {
    Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate decorator = (Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate)value;
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          {
            // Same lazy creation as in the other readers; the surrogate is noted with the reader
            // before its first entry is assigned.
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m00 = source.ReadSingle();
            decorator.m00 = num_m00;
            break;
          }
        case 2:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m01 = source.ReadSingle();
            decorator.m01 = num_m01;
            break;
          }
        case 3:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m02 = source.ReadSingle();
            decorator.m02 = num_m02;
            break;
          }
        case 4:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m03 = source.ReadSingle();
            decorator.m03 = num_m03;
            break;
          }
        case 5:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m10 = source.ReadSingle();
            decorator.m10 = num_m10;
            break;
          }
        case 6:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m11 = source.ReadSingle();
            decorator.m11 = num_m11;
            break;
          }
        case 7:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m12 = source.ReadSingle();
            decorator.m12 = num_m12;
            break;
          }
        case 8:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m13 = source.ReadSingle();
            decorator.m13 = num_m13;
            break;
          }
        case 9:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m20 = source.ReadSingle();
            decorator.m20 = num_m20;
            break;
          }
        case 10:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m21 = source.ReadSingle();
            decorator.m21 = num_m21;
            break;
          }
        case 11:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m22 = source.ReadSingle();
            decorator.m22 = num_m22;
            break;
          }
        case 12:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m23 = source.ReadSingle();
            decorator.m23 = num_m23;
            break;
          }
        case 13:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m30 = source.ReadSingle();
            decorator.m30 = num_m30;
            break;
          }
        case 14:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m31 = source.ReadSingle();
            decorator.m31 = num_m31;
            break;
          }
        case 15:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m32 = source.ReadSingle();
            decorator.m32 = num_m32;
            break;
          }
        case 16:
          {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
            float num_m33 = source.ReadSingle();
            decorator.m33 = num_m33;
            break;
          }
        default:
        {
            if (decorator == null) 
            { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
            }
          // Skipping keeps the reader aligned on the next header even when the payload of an
          // unknown field is not a float.
          source.SkipField();
          break;
        }
      }
    }
    // After this check the surrogate is never null, so the conversion below always has an object
    // to work on.
    if (decorator == null) 
    { 
              decorator = new Matrix4x4Surrogate(); ProtoReader.NoteObject(decorator, source);
              
    }
    value = (UnityEngine.Matrix4x4)decorator;
    return value;
  }

  /// <summary>
  /// Writes the wrapped matrix array as repeated field 1, one sub-message per element produced by
  /// the Matrix4x4 writer; a null or empty Value writes nothing.
  /// </summary>
  private static void Write(PrimitiveContract<UnityEngine.Matrix4x4[]> value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(PrimitiveContract<UnityEngine.Matrix4x4[]>))
      TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Matrix4x4[]>), value.GetType());
    PrimitiveContract<UnityEngine.Matrix4x4[]> decorator = value;
    UnityEngine.Matrix4x4[] arrayval = decorator.Value;
    if (arrayval != null)
    {
      foreach (UnityEngine.Matrix4x4 item_key in arrayval)
      {
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken item_token = ProtoWriter.StartSubItem(null, dest);
          Write(item_key, dest);
          ProtoWriter.EndSubItem(item_token, dest);
        }
      }
    }
  }

  /// <summary>
  /// Same growth scheme as the Rect array reader: elements from a run of field-1 headers are
  /// buffered, then a new array of old length plus buffer count is allocated and filled with the
  /// old elements followed by the new ones. Reading one run of four matrices into a contract whose
  /// Value is null gives an array of length 0 + 4 = 4.
  /// </summary>
  private static PrimitiveContract<UnityEngine.Matrix4x4[]> Read(PrimitiveContract<UnityEngine.Matrix4x4[]> instance, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          {
            if (instance == null) 
            { 
              instance = new PrimitiveContract<UnityEngine.Matrix4x4[]>(); ProtoReader.NoteObject(instance, source);
              
            }
            UnityEngine.Matrix4x4[] arrayval = instance.Value;
            UnityEngine.Matrix4x4[] oldArrayVal;
            var fieldNumber = source.FieldNumber;
            var buffer = new List<UnityEngine.Matrix4x4>();
            do
            {
              SubItemToken item_token = ProtoReader.StartSubItem(source);
              UnityEngine.Matrix4x4 item = Read(default(UnityEngine.Matrix4x4), source);
              ProtoReader.EndSubItem(item_token, source);
              buffer.Add(item);
            } while (source.TryReadFieldHeader(fieldNumber));
            // Every run reallocates, so each separate run of field 1 copies all elements read so
            // far into a fresh array.
            oldArrayVal = arrayval ?? new UnityEngine.Matrix4x4[0];
            arrayval = new UnityEngine.Matrix4x4[oldArrayVal.Length + buffer.Count];
            if (oldArrayVal.Length != 0) System.Array.Copy(oldArrayVal, arrayval, oldArrayVal.Length);
            buffer.CopyTo(arrayval, oldArrayVal.Length);
            UnityEngine.Matrix4x4[] newArrayVal = arrayval;
            if (newArrayVal != null) instance.Value = newArrayVal;
            break;
          }
        default:
        {
            if (instance == null) 
            { 
              instance = new PrimitiveContract<UnityEngine.Matrix4x4[]>(); ProtoReader.NoteObject(instance, source);
              
            }
          source.SkipField();
          break;
        }
      }
    }
    // An empty message still returns a contract noted with the reader, with Value left as
    // construction set it.
    if (instance == null) 
    { 
              instance = new PrimitiveContract<UnityEngine.Matrix4x4[]>(); ProtoReader.NoteObject(instance, source);
              
    }
    return instance;
  }

}
