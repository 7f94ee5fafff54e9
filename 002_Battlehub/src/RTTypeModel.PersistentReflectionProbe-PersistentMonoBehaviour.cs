public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a PersistentReflectionProbe from the current protobuf message by reading field
    /// headers until ReadFieldHeader returns zero or less, at the end of the enclosing message or
    /// sub-item. Each known field number, 1 through 19, has its own block that assigns one member
    /// and continues the loop. When obj is passed in, fields are merged into that instance, and
    /// members with no field in the stream keep their current values. When obj is null, an instance
    /// is created the first time a field is seen.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // Field order in the stream does not matter, since each header is matched on its own; a
        // repeated field number simply overwrites the member with the later value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Each test has an empty then-branch and does its work in the else-branch, so an
            // unmatched number falls through to the next test and finally to the skip logic at the
            // bottom.
            if (fieldNumber != 1) {
            } else {
                // Lazy creation: the instance exists only once a field arrives, and NoteObject
                // registers it with the reader before any member is set; the same three steps
                // repeat in every field block.
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 1 is a nested message; the current color is handed to the Color overload
                // of Read so that sub-fields absent from the stream keep their existing values.
                UnityEngine.Color current = obj.backgroundColor;
                // StartSubItem limits reading to the length-prefixed nested message, and
                // EndSubItem checks that it was consumed and returns the reader to the outer
                // message, so the two calls must stay paired around the nested Read.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                UnityEngine.Color read = Read(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                UnityEngine.Color result = read;
                // Color is a struct, so the property yields a copy; the merged value must be
                // assigned back or the read would be lost.
                obj.backgroundColor = result;
                continue;
            }
            if (fieldNumber != 2) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 2 is read as a 64-bit varint and stored as a long without any further
                // conversion; fields 8 and 11 use the same plain read-and-assign shape for their
                // own types.
                long value = reader.ReadInt64();
                obj.bakedTexture = value;
                continue;
            }
            if (fieldNumber != 3) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Float fields such as blendDistance are read with ReadSingle, matching a 32-bit
                // floating-point wire value.
                float value = reader.ReadSingle();
                obj.blendDistance = value;
                continue;
            }
            if (fieldNumber != 4) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                bool value = reader.ReadBoolean();
                obj.boxProjection = value;
                continue;
            }
            if (fieldNumber != 5) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 5 follows the same nested, merge-then-assign pattern as field 1, here
                // through the Vector3 overload of Read.
                UnityEngine.Vector3 current = obj.center;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                UnityEngine.Vector3 read = Read(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                UnityEngine.Vector3 result = read;
                obj.center = result;
                continue;
            }
            if (fieldNumber != 6) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Several enum-like members, clearFlags here and mode, refreshMode and
                // timeSlicingMode below, are carried as unsigned 32-bit varints and stored as
                // uint.
                uint value = reader.ReadUInt32();
                obj.clearFlags = value;
                continue;
            }
            if (fieldNumber != 7) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.cullingMask = value;
                continue;
            }
            if (fieldNumber != 8) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                long value = reader.ReadInt64();
                obj.customBakedTexture = value;
                continue;
            }
            if (fieldNumber != 9) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                float value = reader.ReadSingle();
                obj.farClipPlane = value;
                continue;
            }
            if (fieldNumber != 10) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                bool value = reader.ReadBoolean();
                obj.hdr = value;
                continue;
            }
            if (fieldNumber != 11) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.importance = value;
                continue;
            }
            if (fieldNumber != 12) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                float value = reader.ReadSingle();
                obj.intensity = value;
                continue;
            }
            if (fieldNumber != 13) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                uint value = reader.ReadUInt32();
                obj.mode = value;
                continue;
            }
            if (fieldNumber != 14) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                float value = reader.ReadSingle();
                obj.nearClipPlane = value;
                continue;
            }
            if (fieldNumber != 15) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                uint value = reader.ReadUInt32();
                obj.refreshMode = value;
                continue;
            }
            if (fieldNumber != 16) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.resolution = value;
                continue;
            }
            if (fieldNumber != 17) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                float value = reader.ReadSingle();
                obj.shadowDistance = value;
                continue;
            }
            if (fieldNumber != 18) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Field 18 (size) uses the same nested Vector3 pattern as center, so a partially
                // present sub-message only changes the components it contains.
                UnityEngine.Vector3 current = obj.size;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                UnityEngine.Vector3 read = Read(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                UnityEngine.Vector3 result = read;
                obj.size = result;
                continue;
            }
            if (fieldNumber != 19) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                uint value = reader.ReadUInt32();
                obj.timeSlicingMode = value;
                continue;
            }
            // Any field number not matched above still forces an instance to exist, so a message
            // holding only unknown fields still produces an object, and SkipField then discards
            // the value whatever its wire type.
            if ((object)obj == null) {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        // An empty message never enters the loop; this final check still returns a new, registered
        // default instance, so the method does not return null.
        if ((object)obj == null) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a PersistentNetworkView as four fields. This overload has no subtype branches, so
    /// any object whose runtime type is not exactly PersistentNetworkView is rejected through
    /// ThrowUnexpectedSubtype before anything is written.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView obj, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView), ((object)obj).GetType());
        }
        // Scalar fields are written only when non-zero. For example, a group of 0 produces no
        // bytes for field 1, and on reading, the missing field leaves group at whatever value the
        // target instance already has.
        int group = obj.group;
        if (group != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(group, writer);
        } else {
        }
        long observed = obj.observed;
        if (observed != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(observed, writer);
        } else {
        }
        // Same rule for stateSynchronization: a value of 0 is omitted, and a value of 2 is written
        // as the field-3 header followed by the varint 2.
        uint stateSynchronization = obj.stateSynchronization;
        if (stateSynchronization != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(stateSynchronization, writer);
        } else {
        }
        // viewID is written unconditionally, even when it holds a default value, as a
        // length-delimited (WireType.String) nested message built by the NetworkViewID overload of
        // Write.
        UnityEngine.NetworkViewID viewID = obj.viewID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        // The token returned by StartSubItem must be passed back to EndSubItem so the writer can
        // complete the length prefix of the nested message.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(viewID, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    /// <summary>
    /// Mirror of the Write above: fields 1 to 4 map back to group, observed, stateSynchronization
    /// and viewID, with the same lazy creation, merge-into-existing and unknown-field handling as
    /// the reflection-probe reader.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber != 1) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.group = value;
                continue;
            }
            if (fieldNumber != 2) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                long value = reader.ReadInt64();
                obj.observed = value;
                continue;
            }
            if (fieldNumber != 3) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                uint value = reader.ReadUInt32();
                obj.stateSynchronization = value;
                continue;
            }
            if (fieldNumber != 4) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // The existing viewID is passed in so the NetworkViewID reader can merge into it;
                // the result is then stored back because the value is copied out of the property.
                UnityEngine.NetworkViewID viewID = obj.viewID;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                UnityEngine.NetworkViewID read = Read(viewID, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                UnityEngine.NetworkViewID result = read;
                obj.viewID = result;
                continue;
            }
            // Unknown field numbers are skipped here, but an instance is still created first so
            // that the method's result is not null.
            if ((object)obj == null) {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a PersistentMonoBehaviour together with its known subtypes. A subtype's own fields go
    /// into a nested message under field 1069, 1070 or 1071 ahead of the shared base field 1. The
    /// runtime type is tested against the three subtypes in this order, and only the first match is
    /// written. An object that matches none of them must be exactly PersistentMonoBehaviour, or
    /// ThrowUnexpectedSubtype is raised.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour obj, ProtoBuf.ProtoWriter writer) {
        // The as-cast result is used only inside the matching branch, where the is-test guarantees
        // it is non-null; the same pairing is repeated for the next two subtypes.
        Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch persistentNetworkMatch = obj as Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch;
        if (obj is Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch) {
            // Example: a PersistentNetworkMatch with useGUILayout true becomes field 1069 holding
            // the subtype's nested message, followed by field 1 = true in the outer message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1069, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(persistentNetworkMatch, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } else {
            Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger persistentEventTrigger = obj as Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger;
            if (obj is Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1070, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(persistentEventTrigger, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            } else {
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour persistentUIBehaviour = obj as Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour;
                if (obj is Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1071, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(persistentUIBehaviour, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                } else {
                    // Reached only when none of the subtype checks matched; a further subclass
                    // that is not listed above ends up here and is rejected instead of being
                    // written as a plain base object.
                    if ((object)((object)obj).GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour)) {
                        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour), ((object)obj).GetType());
                    }
                }
            }
        }
        // The shared base field is written after any subtype sub-message, and only when it is
        // true; false produces no bytes.
        bool useGUILayout = obj.useGUILayout;
        if (useGUILayout) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(useGUILayout, writer);
        } else {
        }
    }
    /// <summary>
    /// Reads a PersistentMonoBehaviour that may carry a subtype sub-message under field 1069, 1070
    /// or 1071. When such a field arrives, obj is switched to the matching subtype and the nested
    /// message fills that instance. Because Write emits the subtype field before field 1, obj is
    /// usually still null when it arrives. The returned reference may therefore be a subtype
    /// instance rather than the obj passed in.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber != 1) {
            } else {
                if ((object)obj == null) {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = created;
                }
                // Base field 1 is assigned to whatever instance obj currently is, whether the base
                // type or a subtype created earlier in the loop.
                bool value = reader.ReadBoolean();
                obj.useGUILayout = value;
                continue;
            }
            if (fieldNumber != 1069) {
            } else {
                // When obj already exists but is not a PersistentNetworkMatch, a new one is
                // created and registered, and ProtoReader.Merge moves the data already read from
                // the old instance into it. When obj is null, this block is skipped and the nested
                // Read creates the subtype itself.
                if ((object)obj != null && !((object)obj is Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch)) {
                    ProtoBuf.ProtoReader protoReader = reader;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour original = obj;
                    Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch created = new Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour)ProtoBuf.ProtoReader.Merge(protoReader, original, created);
                }
                // At this point obj is either null or a PersistentNetworkMatch, so the cast cannot
                // fail. A null here makes the nested reader create the instance.
                Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch existing = (Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch)obj;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch result = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The subtype instance returned by the nested reader replaces obj, so later base
                // fields and the final return use it.
                obj = result;
                continue;
            }
            if (fieldNumber != 1070) {
            } else {
                // Same upgrade logic for field 1070. If obj was made a different subtype by an
                // earlier field, it is replaced here by a PersistentEventTrigger carrying the
                // merged data.
                if ((object)obj != null && !((object)obj is Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger)) {
                    ProtoBuf.ProtoReader protoReader = reader;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour original = obj;
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger created = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour)ProtoBuf.ProtoReader.Merge(protoReader, original, created);
                }
                // Guaranteed by the check above to be null or a PersistentEventTrigger before the
                // nested read merges into it.
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger existing = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger)obj;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger result = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                obj = result;
                continue;
            }
            if (fieldNumber != 1071) {
            } else {
                // Same upgrade logic for field 1071 and PersistentUIBehaviour.
                if ((object)obj != null && !((object)obj is Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour)) {
                    ProtoBuf.ProtoReader protoReader = reader;
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour original = obj;
                    Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour created = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour)ProtoBuf.ProtoReader.Merge(protoReader, original, created);
                }
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour existing = (Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour)obj;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour result = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // As with the other subtype fields, the reference the caller receives changes to
                // the instance produced by the nested read.
                obj = result;
                continue;
            }
            // Unknown fields still cause a plain PersistentMonoBehaviour to be created when
            // nothing exists yet, so a later subtype field would go through the Merge path above.
            if ((object)obj == null) {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        // With no fields at all, a default PersistentMonoBehaviour is created and registered, so
        // the method does not return null.
        if ((object)obj == null) {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            obj = created;
        }
        return obj;
    }
}
