/*
 * Serializes and deserializes lists and PrimitiveContract-wrapped arrays of several persistent
 * component types with protobuf-net's ProtoReader and ProtoWriter, as part of the RTTypeModel type
 * model. Every container uses one wire layout: each element is a repeated field 1 with wire type
 * String, holding a length-delimited sub-message whose contents the PersistentData-typed Write and
 * Read overloads produce and consume. Writers first check the container's exact runtime type and
 * then emit one sub-message per element. Readers loop over field headers, read each run of field 1
 * into the container, and skip any other field. Readers always return a non-null container,
 * creating one and registering it with NoteObject when none was passed in.
 */
using System;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a List of PersistentCharacterController from the current message, appending to the
    /// list passed in or creating one. Each field-1 entry is decoded by the PersistentData Read
    /// overload, which is given a null instance so it builds the object itself; the result is then
    /// cast to the element type, so an object of an unrelated type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-message has no more fields,
        // and that ends the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                // The list is created on the first field-1 header and registered with the reader
                // through NoteObject before any element is read, so the reader's object tracking
                // knows the container before its contents.
                if((object)value == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController> newValue_1400 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1400, source);
                    value = newValue_1400;
                }
                if((object)value == null) {
                    value = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController>());
                }
                // The field number is kept so that the do-while consumes a whole run of
                // consecutive field-1 entries. TryReadFieldHeader advances only when the next
                // header has this number and otherwise leaves that header for the outer loop.
                int genFieldNumber1399 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController> genValue1396 = value;
                    // StartSubItem limits reading to this element's length-prefixed payload.
                    // EndSubItem must be called with the same token afterwards to return to the
                    // enclosing message, so the order Start, Read, End cannot change.
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController genRead_1397 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    // Elements are appended in wire order. A later, non-adjacent run of field 1
                    // appends to the same list instead of replacing it.
                    genValue1396.Add(genRead_1397);
                }
                while(source.TryReadFieldHeader(genFieldNumber1399));
                continue;
            }
            // Any other field number is skipped, but the list is created first, so a message that
            // holds only unknown fields still produces an empty list.
            if((object)value == null) {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController> newValue_1400 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1400, source);
                value = newValue_1400;
            }
            source.SkipField();
        }
        // Reached only when no field at all was read. Example: an empty message returns a new
        // empty list, while two field-1 sub-messages return a list of 2, so callers never receive
        // null.
        if((object)value == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController> newValue_1400 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1400, source);
            value = newValue_1400;
        }
        return value;
    }
    /// <summary>
    /// Writes a PrimitiveContract that wraps a PersistentCharacterJoint array as repeated field 1,
    /// one length-delimited sub-message for each non-null element. The contract adds no fields of
    /// its own.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]> value, ProtoBuf.ProtoWriter dest) {
        // Only the exact closed generic type passes. A derived class goes to
        // ThrowUnexpectedSubtype before anything is written.
        if(((object)(value)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]>), ((object)(value)).GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[] genVariable_1401 = value.Value;
        const int genPosition_1402 = 1;
        const ProtoBuf.WireType genHeader_1403 = ProtoBuf.WireType.String;
        // A null array writes no fields, exactly like an empty array, so on reading the two cannot
        // be told apart.
        if(genVariable_1401 == null) {
        } else {
            foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint item in genVariable_1401) {
                // Null elements are skipped without a placeholder, which shifts indexes after a
                // round trip. Example: writing [a, null, b] produces two entries, which read back
                // as [a, b].
                if((object)item == null) {
                } else {
                    // The header with wire type String must come before StartSubItem, which opens
                    // the length-prefixed region that EndSubItem closes once the element's
                    // PersistentData fields are written.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(genPosition_1402, genHeader_1403, dest);
                    ProtoBuf.SubItemToken genSubItemToken_1404 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(genSubItemToken_1404, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentCharacterJoint array, creating and
    /// registering the contract if none is passed. An array cannot grow, so each run of field 1 is
    /// collected into a temporary list and then merged with the array already in Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                if((object)value == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]> newValue_1407 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1407, source);
                    value = newValue_1407;
                }
                // Captures the array present before this run. It may be null, or it may come from
                // a contract the caller supplied or from an earlier run in the same message.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[] oldValue_1405 = value.Value;
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[] newValue_1406;
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>();
                int genFieldNumber1405 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> genValue1402 = list;
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is built by the PersistentData reader inside its own
                    // sub-message bounds and cast to PersistentCharacterJoint before it is added
                    // to the temporary list.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint genRead_1403 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    genValue1402.Add(genRead_1403);
                }
                while(source.TryReadFieldHeader(genFieldNumber1405));
                // The new length is the old length plus the number of entries in this run, and old
                // elements keep their positions. Example: an existing Value of 2 joints and a run
                // of 3 entries give a 5-element array, with the old joints at 0–1 and the new ones
                // at 2–4. From here on, the variable that held the field number holds the offset
                // for the new elements.
                int oldValueIndex_1408 = oldValue_1405 == null ? 0 : oldValue_1405.Length;
                genFieldNumber1405 = oldValueIndex_1408;
                newValue_1406 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[oldValueIndex_1408 + list.Count];
                // The old array is copied only when it exists and is non-empty, which also keeps
                // CopyTo from being called on null.
                if(genFieldNumber1405 != 0) {
                    oldValue_1405.CopyTo(newValue_1406, 0);
                }
                list.CopyTo(newValue_1406, genFieldNumber1405);
                newValue_1406 = newValue_1406;
                // The merged array was just allocated, so Value is replaced on every run of field
                // 1.
                if((object)newValue_1406 != null) {
                    value.Value = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[])newValue_1406);
                }
                continue;
            }
            // Unknown fields are skipped once the contract exists, so a message that holds only
            // other fields still returns a contract.
            if((object)value == null) {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]> newValue_1407 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1407, source);
                value = newValue_1407;
            }
            source.SkipField();
        }
        // When the message holds no field 1, Value is never assigned. It keeps the contract's
        // default, or whatever the caller's contract already held.
        if((object)value == null) {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]> newValue_1407 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1407, source);
            value = newValue_1407;
        }
        return value;
    }
    /// <summary>
    /// Writes a List of PersistentCharacterJoint with the same element layout as the array writer:
    /// field 1, wire type String, and one sub-message per item in list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> value, ProtoBuf.ProtoWriter dest) {
        // The exact type must be List of PersistentCharacterJoint. A class derived from it is
        // rejected through ThrowUnexpectedSubtype.
        if(((object)(value)).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>), ((object)(value)).GetType());
        }
        const int genPosition_1409 = 1;
        const ProtoBuf.WireType genHeader_1410 = ProtoBuf.WireType.String;
        // An empty list writes no fields and reads back as an empty list.
        foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint item in value) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(genPosition_1409, genHeader_1410, dest);
            ProtoBuf.SubItemToken genSubItemToken_1411 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // The cast selects the PersistentData overload of Write, which encodes the element's
            // contents inside the sub-message opened just above.
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(genSubItemToken_1411, dest);
        }
    }
    /// <summary>
    /// Reads a List of PersistentCharacterJoint. Entries are appended to the list passed in, or to
    /// a new list created and registered on the first field 1 or unknown field, and a non-null list
    /// is always returned.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                if((object)value == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> newValue_1414 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1414, source);
                    value = newValue_1414;
                }
                if((object)value == null) {
                    value = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>());
                }
                // Holds the field number so that consecutive field-1 entries are read in one pass.
                // The first header with another number ends the run and goes back to the outer
                // loop.
                int genFieldNumber1413 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> genValue1410 = value;
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // A null instance is passed, so the PersistentData reader creates the element;
                    // the cast requires that it be a PersistentCharacterJoint.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint genRead_1411 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    genValue1410.Add(genRead_1411);
                }
                while(source.TryReadFieldHeader(genFieldNumber1413));
                continue;
            }
            if((object)value == null) {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> newValue_1414 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1414, source);
                value = newValue_1414;
            }
            source.SkipField();
        }
        // Example: an empty payload returns a new, empty, registered list, and three field-1
        // entries return a list of three joints in wire order.
        if((object)value == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint> newValue_1414 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1414, source);
            value = newValue_1414;
        }
        return value;
    }
    /// <summary>
    /// Writes a PrimitiveContract that wraps a PersistentCircleCollider2D array, one field-1
    /// sub-message for each non-null element, in array order.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]> value, ProtoBuf.ProtoWriter dest) {
        if(((object)(value)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]>), ((object)(value)).GetType());
        }
        // Value is read once into a local, so the loop walks that one array instance.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[] genVariable_1415 = value.Value;
        const int genPosition_1416 = 1;
        const ProtoBuf.WireType genHeader_1417 = ProtoBuf.WireType.String;
        if(genVariable_1415 == null) {
        } else {
            // Example: an array of 3 non-null colliders writes three field-1 headers, each
            // followed by a length-prefixed sub-message.
            foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D item in genVariable_1415) {
                if((object)item == null) {
                } else {
                    // Every element is written as a separate field-1 entry with its own header, so
                    // the reader sees a run of repeated field-1 entries.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(genPosition_1416, genHeader_1417, dest);
                    ProtoBuf.SubItemToken genSubItemToken_1418 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(genSubItemToken_1418, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentCircleCollider2D array. Each run of field-1
    /// entries is gathered into a list and appended after any elements already in Value.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                if((object)value == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]> newValue_1421 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1421, source);
                    value = newValue_1421;
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[] oldValue_1419 = value.Value;
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[] newValue_1420;
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>();
                // The run ends at the first header that is not field 1, or at the end of the
                // message. Each such run is merged on its own.
                int genFieldNumber1419 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> genValue1416 = list;
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D genRead_1417 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    genValue1416.Add(genRead_1417);
                }
                while(source.TryReadFieldHeader(genFieldNumber1419));
                // Example: with no existing array and a run of 4 entries, the length is 0 + 4, the
                // old copy is skipped, and the new elements start at index 0.
                int oldValueIndex_1422 = oldValue_1419 == null ? 0 : oldValue_1419.Length;
                genFieldNumber1419 = oldValueIndex_1422;
                newValue_1420 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[oldValueIndex_1422 + list.Count];
                if(genFieldNumber1419 != 0) {
                    oldValue_1419.CopyTo(newValue_1420, 0);
                }
                // The run's elements are placed just after the old ones, at the offset worked out
                // above.
                list.CopyTo(newValue_1420, genFieldNumber1419);
                newValue_1420 = newValue_1420;
                if((object)newValue_1420 != null) {
                    value.Value = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[])newValue_1420);
                }
                continue;
            }
            if((object)value == null) {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]> newValue_1421 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1421, source);
                value = newValue_1421;
            }
            source.SkipField();
        }
        // An empty message leaves Value unassigned, so it keeps the contract's default or the
        // caller's value.
        if((object)value == null) {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]> newValue_1421 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1421, source);
            value = newValue_1421;
        }
        return value;
    }
    /// <summary>
    /// Writes a List of PersistentCircleCollider2D as repeated field-1 sub-messages, in list order,
    /// after checking the list's exact type.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> value, ProtoBuf.ProtoWriter dest) {
        if(((object)(value)).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>), ((object)(value)).GetType());
        }
        const int genPosition_1423 = 1;
        const ProtoBuf.WireType genHeader_1424 = ProtoBuf.WireType.String;
        // Each item opens its own sub-message, and it must be closed with its token before the
        // next header is written.
        foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D item in value) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(genPosition_1423, genHeader_1424, dest);
            ProtoBuf.SubItemToken genSubItemToken_1425 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(genSubItemToken_1425, dest);
        }
    }
    /// <summary>
    /// Reads a List of PersistentCircleCollider2D, appending decoded elements to the given list or
    /// to a newly registered one. Fields other than 1 are skipped.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                if((object)value == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> newValue_1428 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1428, source);
                    value = newValue_1428;
                }
                if((object)value == null) {
                    value = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>());
                }
                // Holds the field number so that a run of repeated field-1 entries is read in one
                // do-while. Another header ends the run for the outer loop.
                int genFieldNumber1427 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> genValue1424 = value;
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The element is decoded by the PersistentData reader and must turn out to be
                    // a PersistentCircleCollider2D, or the cast throws.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D genRead_1425 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    genValue1424.Add(genRead_1425);
                }
                while(source.TryReadFieldHeader(genFieldNumber1427));
                continue;
            }
            if((object)value == null) {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> newValue_1428 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1428, source);
                value = newValue_1428;
            }
            source.SkipField();
        }
        // No field was read, so a new empty list is created and registered, and the result is
        // still non-null.
        if((object)value == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D> newValue_1428 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1428, source);
            value = newValue_1428;
        }
        return value;
    }
    /// <summary>
    /// Writes a PrimitiveContract that wraps a PersistentCollider array as field-1 sub-messages,
    /// skipping null elements and writing nothing for a null array.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]> value, ProtoBuf.ProtoWriter dest) {
        if(((object)(value)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]>), ((object)(value)).GetType());
        }
        // The wrapped array is the contract's only content, so the contract message consists of
        // these field-1 entries alone.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[] genVariable_1429 = value.Value;
        const int genPosition_1430 = 1;
        const ProtoBuf.WireType genHeader_1431 = ProtoBuf.WireType.String;
        if(genVariable_1429 == null) {
        } else {
            foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider item in genVariable_1429) {
                // Dropped nulls make the count read back equal to the number of non-null elements
                // written.
                if((object)item == null) {
                } else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(genPosition_1430, genHeader_1431, dest);
                    ProtoBuf.SubItemToken genSubItemToken_1432 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(genSubItemToken_1432, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentCollider array, rebuilding Value by
    /// appending each field-1 run to whatever array it already holds.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                if((object)value == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]> newValue_1435 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1435, source);
                    value = newValue_1435;
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[] oldValue_1433 = value.Value;
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[] newValue_1434;
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>();
                // The run continues while TryReadFieldHeader finds field 1 again, and each
                // matching header is consumed.
                int genFieldNumber1433 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> genValue1430 = list;
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider genRead_1431 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    genValue1430.Add(genRead_1431);
                }
                while(source.TryReadFieldHeader(genFieldNumber1433));
                // Example: field 1 twice, then another field, then field 1 once. The first run
                // makes a 2-element array, the other field is skipped, and the second run
                // allocates 3 slots, copies the 2 old elements, and appends 1.
                int oldValueIndex_1436 = oldValue_1433 == null ? 0 : oldValue_1433.Length;
                genFieldNumber1433 = oldValueIndex_1436;
                newValue_1434 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[oldValueIndex_1436 + list.Count];
                if(genFieldNumber1433 != 0) {
                    oldValue_1433.CopyTo(newValue_1434, 0);
                }
                list.CopyTo(newValue_1434, genFieldNumber1433);
                newValue_1434 = newValue_1434;
                // The merged array always replaces Value here, so the PrimitiveContract holds the
                // full array so far after each run.
                if((object)newValue_1434 != null) {
                    value.Value = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[])newValue_1434);
                }
                continue;
            }
            if((object)value == null) {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]> newValue_1435 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1435, source);
                value = newValue_1435;
            }
            source.SkipField();
        }
        // This branch runs only when no field was read at all. It returns a fresh registered
        // contract whose Value has not been set by this method.
        if((object)value == null) {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]> newValue_1435 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1435, source);
            value = newValue_1435;
        }
        return value;
    }
    /// <summary>
    /// Writes a List of PersistentCollider as repeated field-1 sub-messages after checking the
    /// list's exact type.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> value, ProtoBuf.ProtoWriter dest) {
        if(((object)(value)).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>), ((object)(value)).GetType());
        }
        const int genPosition_1437 = 1;
        const ProtoBuf.WireType genHeader_1438 = ProtoBuf.WireType.String;
        // Items are written in list order, one header and one length-delimited sub-message each.
        foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider item in value) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(genPosition_1437, genHeader_1438, dest);
            ProtoBuf.SubItemToken genSubItemToken_1439 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(genSubItemToken_1439, dest);
        }
    }
    /// <summary>
    /// Reads a List of PersistentCollider. Each field-1 entry is read as a sub-message and
    /// appended, other fields are skipped, and a non-null list is always returned.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                if((object)value == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> newValue_1442 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1442, source);
                    value = newValue_1442;
                }
                if((object)value == null) {
                    value = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>());
                }
                // The field number is saved so that all adjacent field-1 entries are read together
                // before control goes back to the outer loop.
                int genFieldNumber1441 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> genValue1438 = value;
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The PersistentData reader builds the element from its own sub-message, and
                    // the cast to PersistentCollider throws if the built object is not one.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider genRead_1439 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    genValue1438.Add(genRead_1439);
                }
                while(source.TryReadFieldHeader(genFieldNumber1441));
                continue;
            }
            if((object)value == null) {
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> newValue_1442 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1442, source);
                value = newValue_1442;
            }
            source.SkipField();
        }
        // Example: an empty payload gives an empty registered list, and a run of two field-1
        // entries gives two colliders in wire order.
        if((object)value == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider> newValue_1442 = (new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1442, source);
            value = newValue_1442;
        }
        return value;
    }
    /// <summary>
    /// Writes a PrimitiveContract that wraps a PersistentCollider2D array as field-1 sub-messages,
    /// one for each non-null element.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]> value, ProtoBuf.ProtoWriter dest) {
        if(((object)(value)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]>), ((object)(value)).GetType());
        }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[] genVariable_1443 = value.Value;
        const int genPosition_1444 = 1;
        const ProtoBuf.WireType genHeader_1445 = ProtoBuf.WireType.String;
        // A null array and an empty array both write nothing, so both decode to a contract whose
        // Value the reader leaves unassigned.
        if(genVariable_1443 == null) {
        } else {
            foreach(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D item in genVariable_1443) {
                if((object)item == null) {
                } else {
                    // The order is header, StartSubItem, the element's PersistentData fields, then
                    // EndSubItem with the matching token, which completes the length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(genPosition_1444, genHeader_1445, dest);
                    ProtoBuf.SubItemToken genSubItemToken_1446 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(genSubItemToken_1446, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads a PrimitiveContract that wraps a PersistentCollider2D array, appending each run of
    /// field-1 elements to the existing Value through a temporary list and a new array.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]> value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if(fieldNumber != 1) {
            } else {
                if((object)value == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]> newValue_1449 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]>());
                    ProtoBuf.ProtoReader.NoteObject(newValue_1449, source);
                    value = newValue_1449;
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[] oldValue_1447 = value.Value;
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[] newValue_1448;
                System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>();
                // The run of repeated field-1 entries is collected by the do-while. The first
                // other header or the end of the message stops it.
                int genFieldNumber1447 = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D> genValue1444 = list;
                    ProtoBuf.SubItemToken genSubItemToken_0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D genRead_1445 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)((object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(genSubItemToken_0, source);
                    genValue1444.Add(genRead_1445);
                }
                while(source.TryReadFieldHeader(genFieldNumber1447));
                // Example: an existing array of 1 and a run of 2 entries give a 3-element array,
                // with the old element at index 0 and the new ones at 1–2.
                int oldValueIndex_1450 = oldValue_1447 == null ? 0 : oldValue_1447.Length;
                genFieldNumber1447 = oldValueIndex_1450;
                newValue_1448 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[oldValueIndex_1450 + list.Count];
                if(genFieldNumber1447 != 0) {
                    oldValue_1447.CopyTo(newValue_1448, 0);
                }
                list.CopyTo(newValue_1448, genFieldNumber1447);
                newValue_1448 = newValue_1448;
                // Value receives the new array, so a caller that holds the earlier array instance
                // does not see the appended elements.
                if((object)newValue_1448 != null) {
                    value.Value = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[])newValue_1448);
                }
                continue;
            }
            if((object)value == null) {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]> newValue_1449 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]>());
                ProtoBuf.ProtoReader.NoteObject(newValue_1449, source);
                value = newValue_1449;
            }
            source.SkipField();
        }
        // Without any field, the method returns a new registered contract, so the result is never
        // null.
        if((object)value == null) {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]> newValue_1449 = (new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]>());
            ProtoBuf.ProtoReader.NoteObject(newValue_1449, source);
            value = newValue_1449;
        }
        return value;
    }
}
