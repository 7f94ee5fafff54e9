/*
 * Serializes and deserializes project save data with protobuf-net's low-level ProtoWriter and
 * ProtoReader, using one Write/Read overload pair per type. Each Write checks the exact runtime
 * type, then emits each non-null or nonzero member under a numbered field header, nesting objects
 * as length-delimited sub-items bracketed by StartSubItem and EndSubItem. Each Read loops over
 * field headers until the current message ends, creates its target lazily and registers it with
 * NoteObject, assigns known fields and skips unknown ones. The array-wrapper and list overloads
 * call the single-item overloads per element, and the ProjectItemData pair in turn calls the
 * PersistentData overloads of the same partial class.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using global::System;
using global::Battlehub.RTSaveLoad;
using global::System.Collections.Generic;
using global::UnityEngine;
using global::ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// Writes field 1 once per non-null PersistentData entry, each as its own length-delimited
    /// sub-item, then RawData as field 2. A null array or null RawData writes nothing for that
    /// field, so an object with neither becomes an empty message.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.ProjectItemData obj, ProtoBuf.ProtoWriter dest) {
        // The comparison is exact, so an instance of a subclass is handed to
        // ThrowUnexpectedSubtype instead of being written with this type's fields. obj must be
        // non-null, because GetType is called on it first.
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.ProjectItemData)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.ProjectItemData), obj.GetType());
        if(obj.PersistentData != null) {
            foreach(var item in obj.PersistentData) {
                // Null entries are dropped here, so a three-element array holding one null reads
                // back as two elements, and positions after the null shift down by one.
                if(item == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the nested message's length prefix and returns a token
                // that EndSubItem needs in order to close it. The nested Write must run between
                // the two calls, and both calls must use the same token.
                var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        if(obj.RawData != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // WriteBytes emits a length followed by the bytes, so an empty but non-null array
            // still writes the field-2 header with a zero length.
            ProtoBuf.ProtoWriter.WriteBytes(obj.RawData, dest);
        }
    }
    /// <summary>
    /// Fills and returns the given obj, or a new instance when obj is null. The loop ends when
    /// ReadFieldHeader returns 0 at the end of the current message or sub-item, so a nested call
    /// never reads into its parent's fields.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.ProjectItemData Read(global::Battlehub.RTSaveLoad.ProjectItemData obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The instance is created only when a field arrives. NoteObject registers it
                    // with the reader right after construction and before any nested reads, in the
                    // same way as every other branch of this switch.
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.ProjectItemData();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    var tmp = obj.PersistentData;
                    var list = new List<global::Battlehub.RTSaveLoad.PersistentData>();
                    // Consumes one run of consecutive field-1 entries. TryReadFieldHeader advances
                    // only when the next header is field 1 again, so an interleaved field 2 ends
                    // the run and the outer loop handles it.
                    do {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // A run is appended to whatever PersistentData already holds instead of
                    // replacing it. For example, an existing array of 2 and a run of 3 give a new
                    // array of 5, with the old items at indices 0–1 and the new ones at 2–4. A
                    // later, separate run of field 1 repeats this merge.
                    int oldLength = tmp == null ? 0 : tmp.Length;
                    var arr = new global::Battlehub.RTSaveLoad.PersistentData[oldLength + list.Count];
                    if(oldLength != 0) tmp.CopyTo(arr, 0);
                    list.CopyTo(arr, oldLength);
                    obj.PersistentData = arr;
                    break;
                }
                case 2: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.ProjectItemData();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // AppendBytes combines the incoming bytes with the current RawData, so
                    // repeated field-2 entries accumulate. RawData is reassigned only when a
                    // non-null array comes back.
                    var bytes = ProtoBuf.ProtoReader.AppendBytes(obj.RawData, source);
                    if(bytes != null) obj.RawData = bytes;
                    break;
                }
                // An unknown field number still forces an instance to exist. SkipField then
                // discards the payload according to its wire type, so a stream carrying extra
                // fields still loads.
                default:
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.ProjectItemData();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // An empty message reaches this point with obj still null, and creating the instance here
        // means the method never returns null.
        if(obj == null) {
            obj = new global::Battlehub.RTSaveLoad.ProjectItemData();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the wrapped array as a message whose only field, 1, repeats once per non-null
    /// element. A null Value writes an empty message, and the reader then returns a wrapper whose
    /// Value is left as the constructor set it.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]> obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]>), obj.GetType());
        if(obj.Value != null) {
            foreach(var item in obj.Value) {
                if(item == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
    }
    /// <summary>
    /// Reads the wrapper's Value array the same way PersistentData is read above. Each field-1
    /// sub-item is decoded by the single-item Read with a null target, so every element is a fresh
    /// ProjectItemData.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]> obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    var tmp = obj.Value;
                    var list = new List<global::Battlehub.RTSaveLoad.ProjectItemData>();
                    do {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::Battlehub.RTSaveLoad.ProjectItemData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // The merge is the same append as for PersistentData, so runs of field 1 that
                    // other fields split apart still end up in one array, in stream order.
                    int oldLength = tmp == null ? 0 : tmp.Length;
                    var arr = new global::Battlehub.RTSaveLoad.ProjectItemData[oldLength + list.Count];
                    if(oldLength != 0) tmp.CopyTo(arr, 0);
                    list.CopyTo(arr, oldLength);
                    obj.Value = arr;
                    break;
                }
                // The wrapper is created even when only unknown fields arrive, so the caller
                // always gets an object back.
                default:
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) {
            obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectItemData[]>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// The list is written as a bare sequence of field-1 sub-items with no count. The reader learns
    /// how many elements there are only by how many field-1 headers it sees before the message
    /// ends.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.ProjectItemData> obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.ProjectItemData>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.ProjectItemData>), obj.GetType());
        foreach(var item in obj) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Decoded items are added straight to the list that is passed in, so a caller-supplied list
    /// keeps its existing elements and grows. With a null argument, a new list is created and
    /// registered on the first field.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.ProjectItemData> Read(List<global::Battlehub.RTSaveLoad.ProjectItemData> obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new List<global::Battlehub.RTSaveLoad.ProjectItemData>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    if(obj == null) obj = new List<global::Battlehub.RTSaveLoad.ProjectItemData>();
                    // Each iteration brackets one element with StartSubItem and EndSubItem. This
                    // makes the element reader's header loop stop at the end of that element
                    // instead of consuming its siblings.
                    do {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj.Add(Read((global::Battlehub.RTSaveLoad.ProjectItemData)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if(obj == null) {
                        obj = new List<global::Battlehub.RTSaveLoad.ProjectItemData>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields yields an empty registered list instead of null.
        if(obj == null) {
            obj = new List<global::Battlehub.RTSaveLoad.ProjectItemData>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Counter is written as varint field 1 only when it is nonzero, so a zero Counter produces an
    /// empty message. Reading that message back leaves Counter as the new instance holds it.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.ProjectMeta obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.ProjectMeta)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.ProjectMeta), obj.GetType());
        if(obj.Counter != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The varint encoding sign-extends negative values, so a negative Counter takes ten
            // bytes on the wire.
            ProtoBuf.ProtoWriter.WriteInt32(obj.Counter, dest);
        }
    }
    private static global::Battlehub.RTSaveLoad.ProjectMeta Read(global::Battlehub.RTSaveLoad.ProjectMeta obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.ProjectMeta();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // If field 1 appears more than once, each occurrence overwrites Counter, so
                    // the last value in the stream wins.
                    obj.Counter = source.ReadInt32();
                    break;
                }
                default:
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.ProjectMeta();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) {
            obj = new global::Battlehub.RTSaveLoad.ProjectMeta();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the same single repeated field 1 as the ProjectItemData wrapper, with null elements
    /// skipped and a null Value giving an empty message.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]> obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]>), obj.GetType());
        if(obj.Value != null) {
            foreach(var item in obj.Value) {
                if(item == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
    }
    /// <summary>
    /// Elements are decoded by the ProjectMeta reader above, each into a fresh instance.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]> obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    var tmp = obj.Value;
                    var list = new List<global::Battlehub.RTSaveLoad.ProjectMeta>();
                    do {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::Battlehub.RTSaveLoad.ProjectMeta)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // The existing Value is kept and the new run is appended after it; for
                    // example, 1 old element and 2 read give an array of 3.
                    int oldLength = tmp == null ? 0 : tmp.Length;
                    var arr = new global::Battlehub.RTSaveLoad.ProjectMeta[oldLength + list.Count];
                    if(oldLength != 0) tmp.CopyTo(arr, 0);
                    list.CopyTo(arr, oldLength);
                    obj.Value = arr;
                    break;
                }
                default:
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) {
            obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectMeta[]>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes ProjectMeta items as repeated field-1 sub-items with no count prefix, in list order.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.ProjectMeta> obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.ProjectMeta>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.ProjectMeta>), obj.GetType());
        foreach(var item in obj) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// The list passed in is extended rather than cleared, and each element comes from the
    /// single-item ProjectMeta reader.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.ProjectMeta> Read(List<global::Battlehub.RTSaveLoad.ProjectMeta> obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new List<global::Battlehub.RTSaveLoad.ProjectMeta>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    if(obj == null) obj = new List<global::Battlehub.RTSaveLoad.ProjectMeta>();
                    // The loop keeps reading while the next header is field 1. A different field
                    // number ends the run and returns control to the outer switch.
                    do {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj.Add(Read((global::Battlehub.RTSaveLoad.ProjectMeta)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if(obj == null) {
                        obj = new List<global::Battlehub.RTSaveLoad.ProjectMeta>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) {
            obj = new List<global::Battlehub.RTSaveLoad.ProjectMeta>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// ProjectData has no serialized members here, so its Write only performs the exact-type check,
    /// and each instance becomes an empty sub-item on the wire.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.ProjectData obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.ProjectData)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.ProjectData), obj.GetType());
    }
    /// <summary>
    /// Every field header falls to the default branch and is skipped, so the result is a freshly
    /// constructed instance whether or not the stream carried any fields.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.ProjectData Read(global::Battlehub.RTSaveLoad.ProjectData obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default:
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.ProjectData();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) {
            obj = new global::Battlehub.RTSaveLoad.ProjectData();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the array wrapper as repeated field 1. Each non-null ProjectData becomes an empty
    /// sub-item, so the element count survives even though the elements carry no data.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]> obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]>), obj.GetType());
        if(obj.Value != null) {
            foreach(var item in obj.Value) {
                if(item == null) continue;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
    }
    /// <summary>
    /// Each field-1 sub-item yields one new ProjectData, so the array length read back equals the
    /// number of non-null elements written.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]> obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    var tmp = obj.Value;
                    var list = new List<global::Battlehub.RTSaveLoad.ProjectData>();
                    do {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::Battlehub.RTSaveLoad.ProjectData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // The same append merge applies: old elements are copied first and the newly
                    // read run is placed after them.
                    int oldLength = tmp == null ? 0 : tmp.Length;
                    var arr = new global::Battlehub.RTSaveLoad.ProjectData[oldLength + list.Count];
                    if(oldLength != 0) tmp.CopyTo(arr, 0);
                    list.CopyTo(arr, oldLength);
                    obj.Value = arr;
                    break;
                }
                default:
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) {
            obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.ProjectData[]>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes each list item as an empty field-1 sub-item, so only the count and order of the items
    /// reach the stream.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.ProjectData> obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.ProjectData>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.ProjectData>), obj.GetType());
        foreach(var item in obj) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }
    /// <summary>
    /// Each field-1 entry adds one new ProjectData to the given or newly created list.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.ProjectData> Read(List<global::Battlehub.RTSaveLoad.ProjectData> obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new List<global::Battlehub.RTSaveLoad.ProjectData>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    if(obj == null) obj = new List<global::Battlehub.RTSaveLoad.ProjectData>();
                    do {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj.Add(Read((global::Battlehub.RTSaveLoad.ProjectData)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if(obj == null) {
                        obj = new List<global::Battlehub.RTSaveLoad.ProjectData>();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) {
            obj = new List<global::Battlehub.RTSaveLoad.ProjectData>();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes AssetName, BundleName and TypeName as string fields 1, 2 and 3, each omitted when it
    /// is null. An empty string is still written, so null and empty stay distinct on a round trip.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.AssetBundleDescriptor obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.AssetBundleDescriptor)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.AssetBundleDescriptor), obj.GetType());
        if(obj.AssetName != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.AssetName, dest);
        }
        if(obj.BundleName != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.BundleName, dest);
        }
        if(obj.TypeName != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.TypeName, dest);
        }
    }
    /// <summary>
    /// A string field that appears more than once leaves the last value. A missing field leaves the
    /// property as the instance had it, which for a null obj is its freshly constructed state.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.AssetBundleDescriptor Read(global::Battlehub.RTSaveLoad.AssetBundleDescriptor obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            // text is declared once per header and shared by the three string cases, each of which
            // assigns it before use.
            string text;
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.AssetBundleDescriptor();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    text = source.ReadString();
                    // The null guard keeps the existing AssetName whenever ReadString yields null.
                    if(text != null) obj.AssetName = text;
                    break;
                }
                case 2: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.AssetBundleDescriptor();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    text = source.ReadString();
                    if(text != null) obj.BundleName = text;
                    break;
                }
                case 3: {
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.AssetBundleDescriptor();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    text = source.ReadString();
                    if(text != null) obj.TypeName = text;
                    break;
                }
                // An unknown field is skipped after ensuring an instance exists, so a stream with
                // extra fields still produces a descriptor.
                default:
                    if(obj == null) {
                        obj = new global::Battlehub.RTSaveLoad.AssetBundleDescriptor();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // A descriptor message with no fields still returns a new, registered instance, so callers
        // never receive null.
        if(obj == null) {
            obj = new global::Battlehub.RTSaveLoad.AssetBundleDescriptor();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

}
