public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads repeated field 1 into a list of reflection probes. When the caller passes a list, new
  /// items are appended after its entries; otherwise a list is created and registered with the
  /// reader. Field numbers other than 1 are skipped rather than rejected. The result is never null,
  /// since a message with no fields still yields an empty list.
  /// </summary>
  private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 when the current message or stream ends, and that is the only way
    // out of this loop. Each pass consumes one header, then either one run of field-1 items or one
    // skipped field.
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
         default:
            // Even an unrecognised field makes the list exist and notes it with the reader. The
            // list is therefore created and registered at the first header seen, whatever its
            // number.
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
               obj = tmp4;
            }
            // SkipField moves past the whole value of the unknown field according to its wire
            // type. This leaves the reader positioned at the next header.
            reader.SkipField();
            break;
         case 1:
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> tmp8 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp8, reader);
               obj = tmp8;
            }
            if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>();
            // The field number is kept so the do-while below keeps taking items only while the
            // next header repeats this same number.
            int tmp10 = reader.FieldNumber;
            // Repeated fields arrive as consecutive entries with the same number, and this loop
            // drains one such run. For example, headers 1,1,1,4,1 give a run of three, a skipped
            // field 4, then a second run of one. All four items land in this list in stream order.
            do {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> tmp12 = obj;
               // StartSubItem opens the length-delimited payload of one element, and EndSubItem
               // closes it. This keeps the nested read inside that element's bytes, so the two
               // calls must stay paired around the element read.
               global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // The element is decoded through the shared PersistentData overload, passing null
               // so no existing instance is supplied to fill. The cast through object throws
               // InvalidCastException if the decoded value is any other PersistentData type.
               global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe tmp13 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe)(object)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               // Adding to the end keeps the list in the order the elements appeared on the wire.
               tmp12.Add(tmp13);
            } while(reader.TryReadFieldHeader(tmp10));
            break;
      }
   }
   // This is reached when the message carried no headers at all. The empty list is still
   // registered with the reader, so callers get a non-null result.
   if(obj == null) {
      global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe> tmp16 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>();
      global::ProtoBuf.ProtoReader.NoteObject(tmp16, reader);
      obj = tmp16;
   }
   return obj;
}

/// <summary>
/// Writes the array held by a PrimitiveContract as repeated field 1, with one length-delimited
/// sub-message per element.
/// </summary>
private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]> obj, global::ProtoBuf.ProtoWriter writer) {
   // Only the exact contract type is accepted; a derived type is reported through
   // ThrowUnexpectedSubtype before anything is written. A null obj throws NullReferenceException
   // at the GetType call.
   if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]>), ((object)obj).GetType());
   global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[] value = obj.Value;
   // A null Value writes no fields at all. On the wire that looks the same as an empty array,
   // because the loop writes nothing for length 0 either.
   if(value != null) for(int tmp6 = 0; tmp6 < value.Length; tmp6++) {
         global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D item = value[tmp6];
         // Null slots are dropped rather than encoded, so positions are not preserved. For
         // example, an array [a, null, b] writes two entries, and the matching reader rebuilds a
         // two-element array [a, b].
         if(item == null) continue;
         // Field 1 with WireType.String marks a length-prefixed payload. That prefix is what lets
         // the reader's StartSubItem bound each element.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
         global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
         // Casting to PersistentData selects the base-type Write overload for the element body
         // rather than recursing into this array overload.
         RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
         global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
}

/// <summary>
/// Reads repeated field 1 into the contract's array. Arrays cannot grow, so each run of items is
/// first collected in a temporary list and then joined onto whatever Value already holds.
/// </summary>
private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]> obj, global::ProtoBuf.ProtoReader reader) {
   int num;
   while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
         default:
            if(obj == null) {
               global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]> tmp7 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
               obj = tmp7;
            }
            // Unknown fields are skipped so extra data does not stop the load. The contract is
            // still created and registered, so the result is non-null.
            reader.SkipField();
            break;
         case 1:
            if(obj == null) {
               global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]> tmp10 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp10, reader);
               obj = tmp10;
            }
            // Value is captured before the run is read so the existing elements can be kept ahead
            // of the new ones.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[] tmp11 = obj.Value;
            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> tmp14 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>();
            // tmp15 first holds the field number for TryReadFieldHeader. Further down it is reused
            // as the count of existing elements, which is also the copy offset for the new ones.
            int tmp15 = reader.FieldNumber;
            do {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> tmp16 = tmp14;
               global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // This uses the same element path as the list readers: a sub-item read through the
               // shared PersistentData overload and cast to PersistentRelativeJoint2D. Any other
               // decoded type throws InvalidCastException.
               global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D tmp17 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D)(object)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               tmp16.Add(tmp17);
            } while(reader.TryReadFieldHeader(tmp15));
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[] tmp18 = tmp11;
            int tmp20;
            // A missing array counts as zero existing elements. In that case the first run
            // produces an array holding exactly the items just read.
            if(tmp11 == null) tmp20 = 0; else tmp20 = tmp18.Length;
            tmp15 = tmp20;
            // Worked example: Value already holds 2 joints and this run read 3, so the new array
            // has length 2 + 3 = 5. The old joints fill indices 0 and 1, and the new ones fill
            // indices 2 to 4. A later run of field 1 in the same message grows the array again the
            // same way.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[] tmp21 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[tmp20 + tmp14.Count];
            // This copy is skipped when there are no old elements, which also avoids calling
            // CopyTo on a null array.
            if(tmp15 != 0) tmp11.CopyTo(tmp21, 0);
            // New items start at the old length, directly after any existing ones, and fill every
            // remaining slot.
            tmp14.CopyTo(tmp21, tmp15);
            tmp11 = tmp21;
            if(tmp21 != null) obj.Value = tmp21;
            break;
      }
   }
   // With no headers the contract is still created and registered. A writer that emitted nothing,
   // for a null or empty array, therefore reads back as an object, not null.
   if(obj == null) {
      global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]> tmp25 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]>();
      global::ProtoBuf.ProtoReader.NoteObject(tmp25, reader);
      obj = tmp25;
   }
   return obj;
}

/// <summary>
/// Writes a list of joints as repeated field 1, with one length-delimited sub-message per entry in
/// list order.
/// </summary>
private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> model, global::ProtoBuf.ProtoWriter writer) {
   // The exact List type is required; a derived list type triggers ThrowUnexpectedSubtype before
   // any output. A null model throws NullReferenceException at GetType.
   if(((object)model).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>), ((object)model).GetType());
   // Unlike the array writer above, entries are not checked for null before StartSubItem and the
   // element write.
   foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D obj in model) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
      RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)obj, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
   }
}

/// <summary>
/// List counterpart of the joint array reader. Items from every run of field 1 are added straight
/// onto obj, so a list passed in keeps its entries and gains the new ones after them.
/// </summary>
private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> obj, global::ProtoBuf.ProtoReader reader) {
   int num;
   while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
         default:
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
               obj = tmp4;
            }
            reader.SkipField();
            break;
         case 1:
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> tmp8 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp8, reader);
               obj = tmp8;
            }
            if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>();
            // A run ends at the first header whose number differs from this one. The outer loop
            // then deals with whatever follows, possibly another run of field 1 that appends to
            // the same list.
            int tmp10 = reader.FieldNumber;
            do {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> tmp12 = obj;
               global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // Each element body is bounded by the sub-item token, so a short or malformed
               // element cannot consume the bytes of its neighbours.
               global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D tmp13 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D)(object)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               tmp12.Add(tmp13);
            } while(reader.TryReadFieldHeader(tmp10));
            break;
      }
   }
   // Same empty-input rule as the other readers: zero headers still returns a registered, empty
   // list.
   if(obj == null) {
      global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D> tmp16 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>();
      global::ProtoBuf.ProtoReader.NoteObject(tmp16, reader);
      obj = tmp16;
   }
   return obj;
}

/// <summary>
/// Renderer array writer with the same layout as the joint array writer. A null Value writes
/// nothing, and null entries are dropped.
/// </summary>
private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]> obj, global::ProtoBuf.ProtoWriter writer) {
   if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]>), ((object)obj).GetType());
   global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[] value = obj.Value;
   if(value != null) for(int tmp6 = 0; tmp6 < value.Length; tmp6++) {
         global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer item = value[tmp6];
         // Because nulls are dropped here, the written count can be smaller than value.Length. For
         // example, a length-4 array with one null writes three field-1 entries.
         if(item == null) continue;
         // Each renderer is written under field number 1, which is the only number the matching
         // Read collects. Any other number would be skipped on load.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
         global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
         RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
         global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
}

/// <summary>
/// Renderer version of the array reader. Existing Value contents stay at the front, and every run
/// of field 1 is added after them in wire order.
/// </summary>
private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]> obj, global::ProtoBuf.ProtoReader reader) {
   int num;
   while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
         default:
            if(obj == null) {
               global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]> tmp7 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
               obj = tmp7;
            }
            reader.SkipField();
            break;
         case 1:
            if(obj == null) {
               global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]> tmp10 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp10, reader);
               obj = tmp10;
            }
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[] tmp11 = obj.Value;
            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> tmp14 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>();
            // Holds the current field number while the run is read; afterwards it is overwritten
            // with the old array length.
            int tmp15 = reader.FieldNumber;
            do {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> tmp16 = tmp14;
               global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // The shared reader's result is cast to PersistentRenderer. A payload that decodes
               // to another PersistentData type fails here with InvalidCastException.
               global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer tmp17 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer)(object)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               tmp16.Add(tmp17);
            } while(reader.TryReadFieldHeader(tmp15));
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[] tmp18 = tmp11;
            int tmp20;
            // Example: Value is null and the run read 2 renderers, so tmp20 is 0 and the new array
            // has length 2 with the items at indices 0 and 1.
            if(tmp11 == null) tmp20 = 0; else tmp20 = tmp18.Length;
            tmp15 = tmp20;
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[] tmp21 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[tmp20 + tmp14.Count];
            if(tmp15 != 0) tmp11.CopyTo(tmp21, 0);
            // The array was sized as old length plus list count, so copying the list from index
            // tmp15 exactly fills the remaining slots.
            tmp14.CopyTo(tmp21, tmp15);
            tmp11 = tmp21;
            if(tmp21 != null) obj.Value = tmp21;
            break;
      }
   }
   // Runs only when the message was empty; the contract is created so the caller never receives
   // null.
   if(obj == null) {
      global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]> tmp25 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]>();
      global::ProtoBuf.ProtoReader.NoteObject(tmp25, reader);
      obj = tmp25;
   }
   return obj;
}

/// <summary>
/// Renderer list writer: field 1, WireType.String and one sub-message per entry, in foreach order.
/// </summary>
private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> model, global::ProtoBuf.ProtoWriter writer) {
   if(((object)model).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>), ((object)model).GetType());
   // Enumerating a List throws InvalidOperationException if the list is modified during the loop,
   // so it must not change while it is being written.
   foreach(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer obj in model) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
      RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)obj, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
   }
}

/// <summary>
/// Renderer list reader with the same behaviour as the other list readers: unknown fields are
/// skipped, elements are added in wire order, and the result is never null.
/// </summary>
private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> obj, global::ProtoBuf.ProtoReader reader) {
   int num;
   while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
         default:
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
               obj = tmp4;
            }
            // Skipping keeps the reader aligned on the next header. Without it, the bytes of the
            // unknown value would be taken as a header.
            reader.SkipField();
            break;
         case 1:
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> tmp8 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp8, reader);
               obj = tmp8;
            }
            if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>();
            int tmp10 = reader.FieldNumber;
            do {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> tmp12 = obj;
               global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // The cast to PersistentRenderer fails with InvalidCastException if the shared
               // reader produces a different PersistentData type.
               global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer tmp13 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer)(object)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               tmp12.Add(tmp13);
            } while(reader.TryReadFieldHeader(tmp10));
            break;
      }
   }
   // An input with no fields gives back an empty, registered renderer list.
   if(obj == null) {
      global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer> tmp16 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>();
      global::ProtoBuf.ProtoReader.NoteObject(tmp16, reader);
      obj = tmp16;
   }
   return obj;
}

/// <summary>
/// Render pipeline asset array writer. It uses the same repeated field 1 layout, drops null
/// entries, and writes nothing for a null Value.
/// </summary>
private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]> obj, global::ProtoBuf.ProtoWriter writer) {
   if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]>), ((object)obj).GetType());
   global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[] value = obj.Value;
   if(value != null) for(int tmp6 = 0; tmp6 < value.Length; tmp6++) {
         global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset item = value[tmp6];
         // A null entry is skipped before any header is written, so no empty sub-message is left
         // on the wire for it.
         if(item == null) continue;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
         global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
         // The element body goes through the PersistentData overload, keeping the element encoding
         // shared with every other writer in this file.
         RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
         global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
}

/// <summary>
/// Reads pipeline assets into the contract's array. Each run of field 1 is buffered in a list, then
/// joined after the existing Value contents.
/// </summary>
private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]> obj, global::ProtoBuf.ProtoReader reader) {
   int num;
   while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
         default:
            if(obj == null) {
               global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]> tmp7 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
               obj = tmp7;
            }
            reader.SkipField();
            break;
         case 1:
            if(obj == null) {
               global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]> tmp10 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp10, reader);
               obj = tmp10;
            }
            // The current array is read before the run so it can be placed ahead of the new items
            // in the rebuilt array.
            global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[] tmp11 = obj.Value;
            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> tmp14 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>();
            // The field number lets TryReadFieldHeader continue only while consecutive headers
            // repeat it.
            int tmp15 = reader.FieldNumber;
            do {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> tmp16 = tmp14;
               global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // Decoded through the shared PersistentData reader and cast to the asset type; any
               // other decoded type throws InvalidCastException.
               global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset tmp17 = (global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset)(object)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               tmp16.Add(tmp17);
            } while(reader.TryReadFieldHeader(tmp15));
            global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[] tmp18 = tmp11;
            int tmp20;
            if(tmp11 == null) tmp20 = 0; else tmp20 = tmp18.Length;
            tmp15 = tmp20;
            // Example: Value holds 1 asset and two separate runs of 2 and 1 items arrive. The
            // first run rebuilds the array at length 3, and the second at length 4, keeping
            // earlier items first each time.
            global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[] tmp21 = new global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[tmp20 + tmp14.Count];
            if(tmp15 != 0) tmp11.CopyTo(tmp21, 0);
            // The list's items go directly after the old elements, at index tmp15.
            tmp14.CopyTo(tmp21, tmp15);
            tmp11 = tmp21;
            if(tmp21 != null) obj.Value = tmp21;
            break;
      }
   }
   if(obj == null) {
      global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]> tmp25 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]>();
      global::ProtoBuf.ProtoReader.NoteObject(tmp25, reader);
      obj = tmp25;
   }
   return obj;
}

/// <summary>
/// Writes a list of pipeline assets as repeated field 1, one sub-message per entry.
/// </summary>
private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> model, global::ProtoBuf.ProtoWriter writer) {
   if(((object)model).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>), ((object)model).GetType());
   // Entries are written in list order without a null check, unlike the array writer for this
   // type.
   foreach(global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset obj in model) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      // StartSubItem and EndSubItem bracket the element so its length prefix matches the bytes
      // that Write produces.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
      RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)obj, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
   }
}

/// <summary>
/// List reader for pipeline assets. A passed-in list is added to, not cleared, and an empty message
/// returns an empty list rather than null.
/// </summary>
private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> obj, global::ProtoBuf.ProtoReader reader) {
   int num;
   while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
         default:
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
               obj = tmp4;
            }
            reader.SkipField();
            break;
         case 1:
            if(obj == null) {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> tmp8 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>();
               global::ProtoBuf.ProtoReader.NoteObject(tmp8, reader);
               obj = tmp8;
            }
            if(obj == null) obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>();
            // Captured so the inner loop stops at the first header with a different number.
            int tmp10 = reader.FieldNumber;
            do {
               global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> tmp12 = obj;
               global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // Each item is read inside its own sub-item bounds and cast to
               // PersistentRenderPipelineAsset.
               global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset tmp13 = (global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset)(object)RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               tmp12.Add(tmp13);
            } while(reader.TryReadFieldHeader(tmp10));
            break;
      }
   }
   // Reached only when no header was read at all; the new list is noted with the reader before it
   // is returned.
   if(obj == null) {
      global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset> tmp16 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>();
      global::ProtoBuf.ProtoReader.NoteObject(tmp16, reader);
      obj = tmp16;
   }
   return obj;
}

/// <summary>
/// Writes the render settings array as repeated field 1, one length-delimited sub-message per
/// non-null element.
/// </summary>
private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]> obj, global::ProtoBuf.ProtoWriter writer) {
   // Only the exact PrimitiveContract of PersistentRenderSettings[] passes; a derived type goes to
   // ThrowUnexpectedSubtype. A null obj throws NullReferenceException at GetType.
   if(((object)obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]>), ((object)obj).GetType());
   global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[] value = obj.Value;
   // A null Value writes no fields, the same wire result as an empty array.
   if(value != null) for(int tmp6 = 0; tmp6 < value.Length; tmp6++) {
         global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings item = value[tmp6];
         // Null elements are left out, so reading back compacts the array. For example, [s, null]
         // becomes a one-element array [s].
         if(item == null) continue;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
         global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
         // The body is encoded by the PersistentData overload between the sub-item start and end
         // calls.
         RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)item, writer);
         global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
}
}
