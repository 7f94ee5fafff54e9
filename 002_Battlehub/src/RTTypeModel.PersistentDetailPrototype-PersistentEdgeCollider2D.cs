/*
 * Converts terrain detail prototypes, 2D distance joints and 2D edge colliders, and arrays and
 * lists of them, between objects and protobuf wire data through protobuf-net's ProtoReader and
 * ProtoWriter. Each reader loops over field headers until the reader reports zero, dispatches on
 * the field number, and creates its target lazily, so an empty message still yields an object
 * rather than null. Collections travel as repeated field 1. Each element is wrapped in a
 * length-prefixed sub-item that the writer opens with StartSubItem and closes with EndSubItem, and
 * readers must bracket element reads the same way. Array readers build a fresh array holding the
 * old elements followed by the decoded ones, while list readers add straight into the list they
 * receive. Joints and colliders are not encoded field by field here; they go through the
 * PersistentData writer and reader, and the reader's result is cast back to the element type.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Decodes one detail-prototype message into value, creating the instance if the caller passed
    /// null. Collection readers always pass null, so each element gets its own object. Fields may
    /// arrive in any order and any may be absent; absent fields keep whatever the instance already
    /// held, which for a new object means its defaults.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype value, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns zero at the end of the current sub-item or stream, which ends the
      // loop; inside a sub-item that means the end of this prototype's bytes.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            // Every case repeats this lazy creation so that whichever field comes first, all
            // fields land on the same instance.
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              // The new instance is handed to the reader before its fields are filled, so the
              // reader knows of it while the rest of the message is still being read.
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            // Field 1 is a 32-bit float read with ReadSingle; fields 4 to 8 follow the same
            // pattern for the remaining float properties.
            value.bendFactor = source.ReadSingle();
            continue;
          case 2:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            // Color is a struct, so the current value is read into a local copy, decoded, and
            // stored back; updating the copy alone would leave value.dryColor unchanged.
            UnityEngine.Color dryColor = value.dryColor;
            // The colour is a nested message, so its bytes are bounded by StartSubItem and
            // EndSubItem; the token from Start must be passed to the matching End or the reader's
            // position goes out of step.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            UnityEngine.Color color1 = RTTypeModel.Read(dryColor, source);
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            UnityEngine.Color color2 = color1;
            // Writes the decoded colour back into the prototype, completing the read-copy-store
            // cycle described above.
            value.dryColor = color2;
            continue;
          case 3:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            // Same struct copy, nested read and store-back as field 2, applied to healthyColor.
            UnityEngine.Color healthyColor = value.healthyColor;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            UnityEngine.Color color3 = RTTypeModel.Read(healthyColor, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            UnityEngine.Color color4 = color3;
            value.healthyColor = color4;
            continue;
          case 4:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            value.maxHeight = source.ReadSingle();
            continue;
          case 5:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            value.maxWidth = source.ReadSingle();
            continue;
          case 6:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            value.minHeight = source.ReadSingle();
            continue;
          case 7:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            value.minWidth = source.ReadSingle();
            continue;
          case 8:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            value.noiseSpread = source.ReadSingle();
            continue;
          case 9:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            // Fields 9 and 10 are read as 64-bit integers and stored as they are; this method does
            // not resolve them to anything further.
            value.prototype = source.ReadInt64();
            continue;
          case 10:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            value.prototypeTexture = source.ReadInt64();
            continue;
          case 11:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            // Field 11 is read as an unsigned 32-bit integer into renderMode.
            value.renderMode = source.ReadUInt32();
            continue;
          case 12:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            // Field 12 is read as a boolean.
            value.usePrototypeMesh = source.ReadBoolean();
            continue;
          // Unknown field numbers are skipped with SkipField rather than rejected, so data
          // carrying extra fields still loads; the instance is still created first.
          default:
            if ((object) value == null)
            {
              Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
              ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
              value = detailPrototype;
            }
            source.SkipField();
            continue;
        }
      }
      // Reached when the message had no fields at all, for example a zero-length sub-item; the
      // caller then gets a default-constructed prototype rather than null.
      if ((object) value == null)
      {
        Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype();
        ProtoBuf.ProtoReader.NoteObject((object) detailPrototype, source);
        value = detailPrototype;
      }
      return value;
    }
    
    /// <summary>
    /// Writes the wrapped array as repeated field 1, one sub-item per element, with the per-element
    /// encoding delegated to the single-prototype writer.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]> value, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact PrimitiveContract type is accepted; a derived type goes to
      // ThrowUnexpectedSubtype. Because GetType is called on value, value itself must not be null.
      if (((object) value).GetType() != typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]>))
        TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]>), ((object) value).GetType());
      Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[] persistentDetailPrototypeArray1 = value.Value;
      // A null array writes no fields at all, so on reading it comes back as an empty contract
      // whose Value is not replaced.
      if (persistentDetailPrototypeArray1 == null)
        return;
      foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype in persistentDetailPrototypeArray1)
      {
        // Null elements are left out, so an array of [a, null, b] is written as two items and
        // reads back with length 2, b moving from index 2 to 1.
        if (detailPrototype != null)
        {
          // WireType.String marks a length-delimited field, which is how protobuf carries nested
          // messages as well as strings.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          // StartSubItem reserves room for the length prefix, and EndSubItem with the same token
          // fills it in once the element's bytes are known.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) detailPrototype, dest);
          RTTypeModel.Write(detailPrototype, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    
    /// <summary>
    /// Reads a wrapped detail-prototype array, appending each run of field-1 items to value.Value,
    /// and returns the contract, creating it if value was null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]> value, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        // Field 1 carries the elements; any other field number is skipped below.
        if (fieldNumber == 1)
        {
          if ((object) value == null)
          {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]>();
            ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
            value = primitiveContract;
          }
          // The current array is captured before decoding so its elements can be kept at the front
          // of the combined result.
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[] persistentDetailPrototypeArray1 = value.Value;
          System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>();
          // Remembers the field number so TryReadFieldHeader can keep consuming consecutive items
          // of that same field.
          int num = source.FieldNumber;
          // The header for the first item has already been consumed by ReadFieldHeader, so the
          // body runs once before the next header is tested; TryReadFieldHeader consumes the
          // following header only if it matches num, leaving any other field for the outer loop.
          do
          {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> persistentDetailPrototypeList = list;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the element reader create a new prototype for each item instead
            // of overwriting a shared one.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            persistentDetailPrototypeList.Add(detailPrototype);
          }
          while (source.TryReadFieldHeader(num));
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[] persistentDetailPrototypeArray2 = persistentDetailPrototypeArray1;
          int length;
          // A missing existing array counts as length zero, so the first read into an empty
          // contract simply takes the decoded items.
          if (persistentDetailPrototypeArray1 == null)
            length = 0;
          else
            length = persistentDetailPrototypeArray2.Length;
          // num is reused here: it now holds the old length, which is the offset where the new
          // items start.
          num = length;
          // Example: an existing array of 2 and 3 decoded items give a new array of 5, old items
          // at indexes 0 and 1 and new ones at 2 to 4.
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[] prototypes = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[length + list.Count];
          // Copying is skipped when there were no old elements, which also covers the case where
          // the old array was null.
          if (num != 0)
            persistentDetailPrototypeArray1.CopyTo((Array) prototypes, 0);
          // Places the decoded items right after the old ones at offset num.
          list.CopyTo(prototypes, num);
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[] result = prototypes;
          // result is always the newly built array here, so Value is always replaced; if field 1
          // appears again after other fields, that later run is appended to this array too.
          if (result != null)
            value.Value = result;
        }
        else
        {
          // Non-element fields are skipped, but the contract is still created so the method never
          // returns null.
          if ((object) value == null)
          {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]>();
            ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
            value = primitiveContract;
          }
          source.SkipField();
        }
      }
      // An empty message yields a new contract whose Value has not been set by this method.
      if ((object) value == null)
      {
        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]>();
        ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
        value = primitiveContract;
      }
      return value;
    }
    
    /// <summary>
    /// Writes each list element as a field-1 sub-item through the single-prototype writer; value
    /// must be non-null because GetType is called on it.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> value, ProtoBuf.ProtoWriter dest)
    {
      if (((object) value).GetType() != typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>))
        TypeModel.ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>), ((object) value).GetType());
      // Unlike the array writer, this loop has no null filter: every element is passed to
      // StartSubItem and the element writer.
      foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype in value)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) detailPrototype, dest);
        RTTypeModel.Write(detailPrototype, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    
    /// <summary>
    /// Reads field-1 items straight into the list it receives, so existing entries stay at the
    /// front and decoded ones follow; a new list is created only when value is null.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> value, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if ((object) value == null)
          {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> detailPrototypeList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>();
            ProtoBuf.ProtoReader.NoteObject((object) detailPrototypeList, source);
            value = detailPrototypeList;
          }
          if ((object) value == null)
            value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>();
          // Holds the element field number so the inner loop reads every consecutive item of the
          // same field in one pass.
          int num = source.FieldNumber;
          do
          {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> detailPrototypeList = value;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Each element is read into a fresh prototype and added in wire order.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype detailPrototype = RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            detailPrototypeList.Add(detailPrototype);
          }
          while (source.TryReadFieldHeader(num));
        }
        else
        {
          // Other fields are skipped, and the list is still created so the caller never receives
          // null.
          if ((object) value == null)
          {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> detailPrototypeList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>();
            ProtoBuf.ProtoReader.NoteObject((object) detailPrototypeList, source);
            value = detailPrototypeList;
          }
          source.SkipField();
        }
      }
      // With no fields at all the result is an empty list, or the caller's list unchanged if one
      // was passed.
      if ((object) value == null)
      {
        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype> detailPrototypeList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>();
        ProtoBuf.ProtoReader.NoteObject((object) detailPrototypeList, source);
        value = detailPrototypeList;
      }
      return value;
    }
    
    /// <summary>
    /// Same array layout as the detail-prototype writer, with null elements left out, but each
    /// joint is encoded by the PersistentData writer.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]> value, ProtoBuf.ProtoWriter dest)
    {
      if (((object) value).GetType() != typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]>))
        TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]>), ((object) value).GetType());
      Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[] persistentDistanceJoint2DArray = value.Value;
      if (persistentDistanceJoint2DArray == null)
        return;
      foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D distanceJoint2D in persistentDistanceJoint2DArray)
      {
        if (distanceJoint2D != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) distanceJoint2D, dest);
          // The cast to PersistentData selects the base-type overload, which does the per-joint
          // encoding.
          RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData) distanceJoint2D, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    
    /// <summary>
    /// Reads a wrapped joint array and appends the decoded joints after any joints already in
    /// value.Value, as in the detail-prototype array reader.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]> value, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if ((object) value == null)
          {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]>();
            ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
            value = primitiveContract;
          }
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[] distanceJoint2DArray1 = value.Value;
          System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>();
          int num = source.FieldNumber;
          do
          {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> distanceJoint2DList = list;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Items are decoded by the PersistentData reader, and the cast throws
            // InvalidCastException if that reader returns a different PersistentData type.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D distanceJoint2D = (Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D) RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            distanceJoint2DList.Add(distanceJoint2D);
          }
          while (source.TryReadFieldHeader(num));
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[] distanceJoint2DArray2 = distanceJoint2DArray1;
          int length;
          if (distanceJoint2DArray1 == null)
            length = 0;
          else
            length = distanceJoint2DArray2.Length;
          num = length;
          // Same merge as above: old length plus decoded count, with old joints first and new ones
          // starting at offset num.
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[] persistentDistanceJoint2DArray = new Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[length + list.Count];
          if (num != 0)
            distanceJoint2DArray1.CopyTo((Array) persistentDistanceJoint2DArray, 0);
          list.CopyTo(persistentDistanceJoint2DArray, num);
          Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[] result = persistentDistanceJoint2DArray;
          // The merged array always replaces Value, so a later run of field 1 in the same message
          // appends again.
          if (result != null)
            value.Value = result;
        }
        else
        {
          if ((object) value == null)
          {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]>();
            ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
            value = primitiveContract;
          }
          source.SkipField();
        }
      }
      if ((object) value == null)
      {
        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]>();
        ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
        value = primitiveContract;
      }
      return value;
    }
    
    /// <summary>
    /// Writes every joint in the list as a field-1 sub-item through the PersistentData writer, with
    /// no null filter; the list must be non-null.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> value, ProtoBuf.ProtoWriter dest)
    {
      if (((object) value).GetType() != typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>))
        TypeModel.ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>), ((object) value).GetType());
      foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D distanceJoint2D in value)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) distanceJoint2D, dest);
        RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData) distanceJoint2D, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    
    /// <summary>
    /// Reads joints into the given list, or into a new one if value is null, keeping existing
    /// entries and adding decoded ones after them.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> value, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if ((object) value == null)
          {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> distanceJoint2DList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>();
            ProtoBuf.ProtoReader.NoteObject((object) distanceJoint2DList, source);
            value = distanceJoint2DList;
          }
          if ((object) value == null)
            value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>();
          int num = source.FieldNumber;
          do
          {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> distanceJoint2DList = value;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // The base reader's result is cast to the joint type before being added, so an item of
            // another PersistentData type throws here.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D distanceJoint2D = (Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D) RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            distanceJoint2DList.Add(distanceJoint2D);
          }
          while (source.TryReadFieldHeader(num));
        }
        else
        {
          if ((object) value == null)
          {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> distanceJoint2DList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>();
            ProtoBuf.ProtoReader.NoteObject((object) distanceJoint2DList, source);
            value = distanceJoint2DList;
          }
          // Unknown fields are skipped without failing the read.
          source.SkipField();
        }
      }
      if ((object) value == null)
      {
        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D> distanceJoint2DList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>();
        ProtoBuf.ProtoReader.NoteObject((object) distanceJoint2DList, source);
        value = distanceJoint2DList;
      }
      return value;
    }
    
    /// <summary>
    /// Array writer for edge colliders: null array writes nothing, null elements are left out, and
    /// each collider is encoded by the PersistentData writer.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]> value, ProtoBuf.ProtoWriter dest)
    {
      if (((object) value).GetType() != typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]>))
        TypeModel.ThrowUnexpectedSubtype(typeof (Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]>), ((object) value).GetType());
      Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[] edgeCollider2DArray = value.Value;
      if (edgeCollider2DArray == null)
        return;
      foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D edgeCollider2D in edgeCollider2DArray)
      {
        if (edgeCollider2D != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) edgeCollider2D, dest);
          // Delegation goes through the base type, so the collider's fields are encoded by the
          // PersistentData writer.
          RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData) edgeCollider2D, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    
    /// <summary>
    /// Reads a wrapped collider array, placing the existing colliders first and the decoded ones
    /// after them in a newly allocated array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]> value, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if ((object) value == null)
          {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]>();
            ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
            value = primitiveContract;
          }
          Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[] edgeCollider2DArray1 = value.Value;
          System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>();
          int num = source.FieldNumber;
          do
          {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> edgeCollider2DList = list;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Each collider comes from the PersistentData reader and is cast to the collider type,
            // which throws if a different PersistentData type was decoded.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D edgeCollider2D = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D) RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            edgeCollider2DList.Add(edgeCollider2D);
          }
          while (source.TryReadFieldHeader(num));
          Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[] edgeCollider2DArray2 = edgeCollider2DArray1;
          int length;
          if (edgeCollider2DArray1 == null)
            length = 0;
          else
            length = edgeCollider2DArray2.Length;
          num = length;
          // Example: no existing array and 4 decoded colliders give length 0 + 4 and a copy at
          // offset 0.
          Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[] edges = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[length + list.Count];
          if (num != 0)
            edgeCollider2DArray1.CopyTo((Array) edges, 0);
          list.CopyTo(edges, num);
          Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[] result = edges;
          // The combined array always replaces Value, so repeated runs of field 1 keep appending.
          if (result != null)
            value.Value = result;
        }
        else
        {
          if ((object) value == null)
          {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]>();
            ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
            value = primitiveContract;
          }
          source.SkipField();
        }
      }
      if ((object) value == null)
      {
        Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]> primitiveContract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]>();
        ProtoBuf.ProtoReader.NoteObject((object) primitiveContract, source);
        value = primitiveContract;
      }
      return value;
    }
    
    /// <summary>
    /// Writes every collider in the list as a field-1 sub-item with no null filter; the list itself
    /// must not be null.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> value, ProtoBuf.ProtoWriter dest)
    {
      if (((object) value).GetType() != typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>))
        TypeModel.ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>), ((object) value).GetType());
      foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D edgeCollider2D in value)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) edgeCollider2D, dest);
        RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData) edgeCollider2D, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    
    /// <summary>
    /// Reads colliders into the given list, or into a new one if none was passed; existing entries
    /// are kept and decoded ones are added in wire order.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> value, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if ((object) value == null)
          {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> edgeCollider2DList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>();
            ProtoBuf.ProtoReader.NoteObject((object) edgeCollider2DList, source);
            value = edgeCollider2DList;
          }
          if ((object) value == null)
            value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>();
          int num = source.FieldNumber;
          do
          {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> edgeCollider2DList = value;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // The cast to the collider type throws if the base reader returns another
            // PersistentData type.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D edgeCollider2D = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D) RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            edgeCollider2DList.Add(edgeCollider2D);
          }
          while (source.TryReadFieldHeader(num));
        }
        else
        {
          if ((object) value == null)
          {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> edgeCollider2DList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>();
            ProtoBuf.ProtoReader.NoteObject((object) edgeCollider2DList, source);
            value = edgeCollider2DList;
          }
          source.SkipField();
        }
      }
      // A message with no fields returns a new empty list when none was supplied, so callers
      // always get a list back.
      if ((object) value == null)
      {
        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D> edgeCollider2DList = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>();
        ProtoBuf.ProtoReader.NoteObject((object) edgeCollider2DList, source);
        value = edgeCollider2DList;
      }
      return value;
    }
}
