public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes the list as a repeated field 1, writing one length-prefixed sub-message per
    /// element in list order. An empty list writes no bytes at all, so the matching reader sees no
    /// field 1 and returns an empty list.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> list, ProtoBuf.ProtoWriter writer) {
        // Only the exact List<PersistentAvatarMask> type is accepted. An instance of a class
        // derived from it is rejected through ThrowUnexpectedSubtype before anything is written,
        // so no partial output is produced for it.
        if ((object)((object)list).GetType() != (object)typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>), ((object)list).GetType());
        }
        {
            foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask item in list) {
                // Field number 1 with WireType.String marks a length-prefixed payload. The
                // reader's case 1 depends on this number, so changing it on one side only breaks
                // round trips.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-prefixed block and returns the token that
                // EndSubItem must receive to close it. The two calls stay paired around the body
                // write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The element is cast to PersistentData so the base overload encodes its body. The
                // reader calls the PersistentData Read overload in the same way and casts the
                // result back.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads a message made of repeated field-1 entries into the given list. It appends to a list
    /// that is passed in, or creates a new one when the argument is null, and the result is never
    /// null.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> list, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or stream, which ends the
        // loop. Any positive value is a field number to dispatch.
        while ((field = reader.ReadFieldHeader()) > 0) {
            
            switch (field) {
            case 1:
                // The list is created on first need and registered with the reader through
                // NoteObject before any element is decoded.
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                if ((object)list == null) {
                    list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>();
                }
                
                {
                    // The current field number is kept so TryReadFieldHeader can consume further
                    // entries of the same field inside this inner loop. For example, three
                    // consecutive field-1 entries followed by field 2 give three passes here.
                    // TryReadFieldHeader then declines field 2, and the outer loop dispatches it
                    // to the default branch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null asks the PersistentData reader to build a fresh instance.
                        // The explicit cast throws InvalidCastException if the decoded object is
                        // not a PersistentAvatarMask.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask)((object)RTTypeModel.Read(((Battlehub.RTSaveLoad.PersistentData)(null)), reader));
                        // EndSubItem closes the block that StartSubItem opened, so the reader is
                        // positioned after this element before the next header is tried.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                
                break;
            // Unknown field numbers are skipped rather than rejected, so data carrying extra
            // fields still loads. The list is created here too, so the caller still receives an
            // instance.
            default:
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                reader.SkipField();
                break;
            }
            
        }
        // An empty message, or one with only unknown fields, still yields an empty registered list
        // rather than null when no list was passed.
        if ((object)list == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            list = created;
        }
        
        
        return list;
    }
    /// <summary>
    /// Writes the array held in the contract's Value as repeated field 1. A null Value writes
    /// nothing, and null elements are left out, so [a, null, b] is written as two entries and reads
    /// back as a two-element array with b moved from index 2 to index 1.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]> contract, ProtoBuf.ProtoWriter writer) {
        // As in the list writers, only the exact closed PrimitiveContract type passes. A derived
        // contract class throws before any output.
        if ((object)((object)contract).GetType() != (object)typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]>), ((object)contract).GetType());
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[] values = contract.Value;
            // A null array and an empty array both produce no bytes, so the reader cannot tell
            // them apart. After reading, Value keeps whatever the contract held before any field 1
            // arrived.
            if ((object)values == null) {
            } else {
                
                {
                    foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput item in values) {
                        // A null entry gets no field header at all, because this layout has no way
                        // to mark a missing element at a position.
                        if ((object)item == null) {
                            
                        } else {
                            
                            {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                                // The element body is encoded by the PersistentData overload,
                                // which is the same one the array reader calls back into.
                                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
                
            }
        }
    }
    /// <summary>
    /// Decodes repeated field-1 entries into the contract's array, creating the contract if none is
    /// passed. Each run of field-1 entries is appended to the existing array rather than replacing
    /// it.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]> contract, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            
            switch (field) {
            case 1:
                // The contract is created and registered lazily on the first field-1 header, in
                // the same way the list readers create their list.
                if ((object)contract == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                
                {
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[] values;
                    // The elements of one run are gathered in a temporary list first, because the
                    // array length is known only after TryReadFieldHeader stops matching field 1.
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> items = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>();
                    // The current array is captured before the run so its elements can be kept in
                    // front of the new ones.
                    values = contract.Value;
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> target = items;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A null argument makes the PersistentData reader create the element. The
                        // cast to PersistentBaseInput throws if the wire holds some other
                        // PersistentData type.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput)((object)RTTypeModel.Read(((Battlehub.RTSaveLoad.PersistentData)(null)), reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // A null existing array counts as length 0, so the first run produces an array
                    // holding exactly the items read.
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[] existing = values;
                    int count;
                    if ((object)values == null) {
                        count = 0;
                    } else {
                        count = existing.Length;
                    }
                    int offset = count;
                    // Worked example: an existing Value of length 2 and 3 items read give offset 2
                    // and a new array of length 5. The old elements fill indexes 0 to 1 and the
                    // new ones fill 2 to 4. A second run of field 1 after some other field is
                    // appended again the same way.
                    values = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[offset + items.Count];
                    if (offset != 0) {
                        // Copying is skipped when there is nothing to keep, which also avoids
                        // touching a null Value.
                        contract.Value.CopyTo(values, 0);
                    }
                    items.CopyTo(values, offset);
                    if ((object)values != null) {
                        // Value is replaced with a new array on every run, so a reference to the
                        // old array held elsewhere does not see the appended items.
                        contract.Value = values;
                    }
                }
                
                break;
            default:
                // Unknown fields are skipped, and the contract is still created so the method
                // never returns null.
                if ((object)contract == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                
                reader.SkipField();
                break;
            }
            
        }
        // If no header was read at all, a new contract is still returned. Its Value is then
        // whatever the PrimitiveContract constructor left.
        if ((object)contract == null) {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            contract = created;
        }
        
        
        return contract;
    }
    /// <summary>
    /// Uses the same field-1 layout as the array form of PersistentBaseInput. For non-null
    /// elements, bytes written from a list and from a contract array therefore have the same shape.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> list, ProtoBuf.ProtoWriter writer) {
        // The exact-type check rejects subclasses of the list type through ThrowUnexpectedSubtype
        // before any header is written.
        if ((object)((object)list).GetType() != (object)typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>), ((object)list).GetType());
        }
        {
            foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput item in list) {
                // Each element becomes its own field-1 entry, and element order on the wire
                // follows list enumeration order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must reach EndSubItem below for the length prefix to
                // be completed.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Unlike the array reader, this appends elements straight into the list, so no temporary
    /// buffer or copy is needed. A list passed in keeps its earlier elements and gains the new ones
    /// at the end.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> list, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            
            switch (field) {
            case 1:
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                if ((object)list == null) {
                    list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>();
                }
                
                {
                    // The inner loop stays on field 1 until a different header or the end of the
                    // message appears. A different header is then handled by the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is decoded by the PersistentData reader into a new object
                        // and cast to PersistentBaseInput. An incompatible type throws
                        // InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput)((object)RTTypeModel.Read(((Battlehub.RTSaveLoad.PersistentData)(null)), reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                
                break;
            default:
                // Fields other than 1 are skipped, but the list is still created and registered,
                // so the result is not null.
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                reader.SkipField();
                break;
            }
            
        }
        // With no fields at all, an empty list is created and registered, so callers can rely on a
        // non-null return.
        if ((object)list == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            list = created;
        }
        
        
        return list;
    }
    /// <summary>
    /// Writes the contract's PersistentBaseInputModule array as field-1 sub-messages, omitting a
    /// null array and null elements. The array read back is therefore shorter by the number of
    /// nulls.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]> contract, ProtoBuf.ProtoWriter writer) {
        // A contract of any type other than the exact closed
        // PrimitiveContract<PersistentBaseInputModule[]> throws before output.
        if ((object)((object)contract).GetType() != (object)typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]>), ((object)contract).GetType());
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[] values = contract.Value;
            // A null array leaves the message body empty. The reader then creates the contract but
            // never assigns Value.
            if ((object)values == null) {
            } else {
                
                {
                    foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule item in values) {
                        // Null slots are skipped, so positions of later elements are not preserved
                        // across a round trip.
                        if ((object)item == null) {
                            
                        } else {
                            
                            {
                                // Field 1 as a length-prefixed entry is what the contract reader's
                                // case 1 expects.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
                
            }
        }
    }
    /// <summary>
    /// Builds or extends the contract's PersistentBaseInputModule array from field-1 entries. The
    /// array is grown once per run of consecutive entries, not once per element.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]> contract, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            
            switch (field) {
            case 1:
                // The contract is created and noted with the reader only when the first field-1
                // entry arrives.
                if ((object)contract == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                
                {
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[] values;
                    // The temporary list holds only the elements of the current run, and the
                    // existing array is merged with it afterwards.
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> items = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>();
                    values = contract.Value;
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> target = items;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A null argument requests a new element from the PersistentData reader.
                        // The cast throws if the decoded type does not match.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule)((object)RTTypeModel.Read(((Battlehub.RTSaveLoad.PersistentData)(null)), reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[] existing = values;
                    int count;
                    // When Value is still null the offset is 0. For example, with 4 items read,
                    // the new array has length 4 and the copy of old contents is skipped.
                    if ((object)values == null) {
                        count = 0;
                    } else {
                        count = existing.Length;
                    }
                    int offset = count;
                    // The new array length is the old length plus the number of items in this run,
                    // with old elements first and new ones after them.
                    values = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[offset + items.Count];
                    if (offset != 0) {
                        contract.Value.CopyTo(values, 0);
                    }
                    items.CopyTo(values, offset);
                    if ((object)values != null) {
                        // Value is assigned a fresh array, so any array reference taken before
                        // reading is left unchanged.
                        contract.Value = values;
                    }
                }
                
                break;
            default:
                // Unknown fields are skipped after making sure a contract exists.
                if ((object)contract == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                
                reader.SkipField();
                break;
            }
            
        }
        // A message with no fields still returns a newly created and noted contract.
        if ((object)contract == null) {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            contract = created;
        }
        
        
        return contract;
    }
    /// <summary>
    /// Writes each PersistentBaseInputModule in the list as a separate field-1 length-prefixed
    /// entry, in list order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> list, ProtoBuf.ProtoWriter writer) {
        // Derived list classes are rejected through ThrowUnexpectedSubtype, so only
        // List<PersistentBaseInputModule> itself is written.
        if ((object)((object)list).GetType() != (object)typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>), ((object)list).GetType());
        }
        {
            foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The element body is written by the PersistentData overload between the sub-item
                // start and end calls.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Appends decoded PersistentBaseInputModule elements to the given list, or to a new registered
    /// list. The method always returns a list, even for an empty message.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> list, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            
            switch (field) {
            case 1:
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                if ((object)list == null) {
                    list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>();
                }
                
                {
                    // The field number is saved so consecutive field-1 entries are read in one
                    // inner loop without going back through the switch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast to PersistentBaseInputModule fails with InvalidCastException if
                        // the decoded PersistentData is of another type.
                        Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule item = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule)((object)RTTypeModel.Read(((Battlehub.RTSaveLoad.PersistentData)(null)), reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                
                break;
            default:
                // Skipping unknown fields keeps reading tolerant of extra data, while the list is
                // still created.
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                reader.SkipField();
                break;
            }
            
        }
        // This covers input with no fields: an empty list is returned instead of null.
        if ((object)list == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            list = created;
        }
        
        
        return list;
    }
    /// <summary>
    /// Writes the PersistentBaseMeshEffect array held by the contract as field-1 entries. Null
    /// arrays and null elements produce no output.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]> contract, ProtoBuf.ProtoWriter writer) {
        // The exact-type check means a derived PrimitiveContract class throws instead of being
        // written.
        if ((object)((object)contract).GetType() != (object)typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]>), ((object)contract).GetType());
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[] values = contract.Value;
            // No bytes are written for a null array, so on reading Value is left as the new
            // contract has it.
            if ((object)values == null) {
            } else {
                
                {
                    foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect item in values) {
                        // Null elements are dropped, so an array such as [null, x] reads back as
                        // [x].
                        if ((object)item == null) {
                            
                        } else {
                            
                            {
                                // Field 1 is the only field this contract writes, and the reader's
                                // case 1 decodes it.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
                
            }
        }
    }
    /// <summary>
    /// Decodes field-1 entries into the contract's PersistentBaseMeshEffect array, appending each
    /// run to the existing elements.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]> contract, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            
            switch (field) {
            case 1:
                // The contract is created and noted only when the first field-1 header is seen.
                if ((object)contract == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                
                {
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[] values;
                    // A run of entries is buffered in this list because the final array size
                    // depends on how many entries follow.
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> items = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>();
                    values = contract.Value;
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> target = items;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read as a new PersistentData and cast to
                        // PersistentBaseMeshEffect. A mismatched type throws.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect item = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect)((object)RTTypeModel.Read(((Battlehub.RTSaveLoad.PersistentData)(null)), reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[] existing = values;
                    int count;
                    // A null Value is treated as length 0, so nothing is copied ahead of the new
                    // items.
                    if ((object)values == null) {
                        count = 0;
                    } else {
                        count = existing.Length;
                    }
                    int offset = count;
                    // For example, an existing Value of length 1 and 1 new item give a new array
                    // of length 2: old at index 0, new at index 1.
                    values = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[offset + items.Count];
                    if (offset != 0) {
                        contract.Value.CopyTo(values, 0);
                    }
                    // New items are copied starting at the offset, which is the old length, so the
                    // existing elements stay in front.
                    items.CopyTo(values, offset);
                    if ((object)values != null) {
                        // Every run replaces Value with a new, longer array.
                        contract.Value = values;
                    }
                }
                
                break;
            default:
                // Unknown fields are skipped after ensuring the contract exists.
                if ((object)contract == null) {
                    Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    contract = created;
                }
                
                reader.SkipField();
                break;
            }
            
        }
        // With no fields read, a new contract is still returned, so the result is never null.
        if ((object)contract == null) {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]> created = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            contract = created;
        }
        
        
        return contract;
    }
    /// <summary>
    /// Each PersistentBaseMeshEffect in the list is written as its own field-1 length-prefixed
    /// entry, in enumeration order.
    /// </summary>
    private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> list, ProtoBuf.ProtoWriter writer) {
        // Only the exact List<PersistentBaseMeshEffect> type may be written. Subclasses throw
        // through ThrowUnexpectedSubtype.
        if ((object)((object)list).GetType() != (object)typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>), ((object)list).GetType());
        }
        {
            foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The body of each element is encoded by the PersistentData overload inside the
                // sub-item block.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads field-1 entries straight into the list, appending to a list that is passed in. A new
    /// list is created and registered when none is given, and null is never returned.
    /// </summary>
    private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> list, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            
            switch (field) {
            case 1:
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                if ((object)list == null) {
                    list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>();
                }
                
                {
                    // Consecutive field-1 entries are consumed here until TryReadFieldHeader meets
                    // a different field or the end of the message.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The decoded PersistentData is cast to PersistentBaseMeshEffect, which
                        // throws InvalidCastException on a type mismatch.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect item = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect)((object)RTTypeModel.Read(((Battlehub.RTSaveLoad.PersistentData)(null)), reader));
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                
                break;
            default:
                // An unknown field is skipped, and the list is still created for the caller.
                if ((object)list == null) {
                    System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    list = created;
                }
                
                reader.SkipField();
                break;
            }
            
        }
        // An empty message produces an empty registered list.
        if ((object)list == null) {
            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect> created = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            list = created;
        }
        
        
        return list;
    }
    /// <summary>
    /// Writes the contract's PersistentBaseRaycaster array as repeated field 1, one sub-message per
    /// non-null element. A null array writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]> contract, ProtoBuf.ProtoWriter writer) {
        // A derived contract class fails the exact-type check and throws before output.
        if ((object)((object)contract).GetType() != (object)typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]>), ((object)contract).GetType());
        }
        {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[] values = contract.Value;
            // Nothing is written for a null array, so reading it back cannot tell null from empty.
            if ((object)values == null) {
            } else {
                
                {
                    foreach (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster item in values) {
                        // Null elements are omitted, which shifts the indexes of later elements
                        // once the array is read back.
                        if ((object)item == null) {
                            
                        } else {
                            
                            {
                                // The field-1 length-prefixed header matches what the other
                                // contract readers expect for their elements.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                                // StartSubItem returns the token that EndSubItem needs to complete
                                // the length prefix for this element.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                }
                
            }
        }
    }
}
