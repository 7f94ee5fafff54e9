/*
 * Writes and reads PersistentDropdown as a protobuf message with eight numbered fields. Write
 * emits a member only when it is non-zero or non-null. Read assigns only the members whose fields
 * appear, so an omitted member keeps whatever value the target object already holds. Field 6 is
 * repeated: Write sends one sub-item per non-null option, and Read gathers consecutive option
 * sub-items and appends them to any existing array. The event in field 5 uses reference-tracked
 * net-object handling on both sides with the same key, 822, which the two methods must keep in
 * agreement.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.Surrogates;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad.PersistentObjects.AssetBundles;
using Battlehub.RTSaveLoad.PersistentObjects.Networking;
using Battlehub.RTSaveLoad.PersistentObjects.TextMeshPro;
using Battlehub.RTSaveLoad.PersistentObjects.UnityEventPersistentEntries;
using Battlehub.RTSaveLoad.PersistentObjects.UnityEventPersistentEntries.Editor;
public sealed partial class RTTypeModel : TypeModel {
        /// <summary>
        /// Only an exact PersistentDropdown is accepted, because only the fields declared here are
        /// written. A runtime subtype goes to ThrowUnexpectedSubtype before anything is emitted.
        /// </summary>
        private static void Write(PersistentDropdown obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(PersistentDropdown)) TypeModel.ThrowUnexpectedSubtype(typeof(PersistentDropdown), obj.GetType());
            SubItemToken _ab_19;
            // The member is written as a varint only when it is non-zero. A skipped 0 reads back
            // as an absent field, so the reader leaves the target's existing value in place.
            long _ab_0 = (long)obj.captionImage;
            if (_ab_0 != 0L) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(_ab_0, dest);
            }
            long _ab_1 = (long)obj.captionText;
            if (_ab_1 != 0L) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(_ab_1, dest);
            }
            long _ab_2 = (long)obj.itemImage;
            if (_ab_2 != 0L) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(_ab_2, dest);
            }
            long _ab_3 = (long)obj.itemText;
            if (_ab_3 != 0L) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(_ab_3, dest);
            }
            PersistentUnityEventBase _ab_4 = obj.onValueChanged;
            if (_ab_4 != null) {
                // WireType.String marks a length-delimited payload. WriteNetObject writes the
                // event with reference tracking, so a second occurrence of the same instance is
                // emitted as a reference rather than a copy.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoBuf.BclHelpers.WriteNetObject(_ab_4, dest, 822, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
            PersistentOptionData[] _ab_6 = obj.options;
            if(_ab_6 != null) {
                // Each option becomes its own field 6 entry, and null elements are dropped. For
                // example, an array {a, null, b} reads back as {a, b}, and every index after a
                // null shifts down by one.
                foreach(PersistentOptionData _ab_5 in _ab_6) {
                    if(_ab_5 != null) {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                        // StartSubItem and EndSubItem bracket the nested message so its length is
                        // recorded. The option itself is written through the PersistentData
                        // overload of Write.
                        _ab_19 = ProtoWriter.StartSubItem(_ab_5, dest);
                        Write((PersistentData)_ab_5, dest);
                        ProtoWriter.EndSubItem(_ab_19, dest);
                    }
                }
            }
            long _ab_7 = (long)obj.template;
            if (_ab_7 != 0L) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt64(_ab_7, dest);
            }
            // A value of 0 is omitted like the other zero members, so reading it back leaves the
            // target's value unchanged.
            int _ab_8 = (int)obj.value;
            if (_ab_8 != 0) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_ab_8, dest);
            }
        }
        /// <summary>
        /// Fills ob, or a new instance created on the first field, from the stream and returns it.
        /// The result is non-null whenever the method returns normally.
        /// </summary>
        private static PersistentDropdown Read(PersistentDropdown ob, ProtoReader source) {
            long _ab_0;
            int _ab_1;
            PersistentUnityEventBase _ab_2;
            PersistentOptionData[] _ab_3;
            SubItemToken _ab_4;
            PersistentOptionData[] _ab_5;
            PersistentOptionData[] _ab_6;
            List<PersistentOptionData> _ab_7;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (ob == null) {
                            PersistentDropdown tmp_0 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_0, source);
                            ob = tmp_0;
                        }
                        _ab_0 = source.ReadInt64();
                        ob.captionImage = _ab_0;
                        break;
                    case 2:
                        if (ob == null) {
                            PersistentDropdown tmp_1 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_1, source);
                            ob = tmp_1;
                        }
                        _ab_0 = source.ReadInt64();
                        ob.captionText = _ab_0;
                        break;
                    case 3:
                        if (ob == null) {
                            PersistentDropdown tmp_2 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_2, source);
                            ob = tmp_2;
                        }
                        _ab_0 = source.ReadInt64();
                        ob.itemImage = _ab_0;
                        break;
                    case 4:
                        if (ob == null) {
                            PersistentDropdown tmp_3 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_3, source);
                            ob = tmp_3;
                        }
                        _ab_0 = source.ReadInt64();
                        ob.itemText = _ab_0;
                        break;
                    case 5:
                        if (ob == null) {
                            PersistentDropdown tmp_4 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_4, source);
                            ob = tmp_4;
                        }
                        _ab_2 = (PersistentUnityEventBase)ProtoBuf.BclHelpers.ReadNetObject(ob.onValueChanged, source, 822, typeof(PersistentUnityEventBase), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_ab_2 != null) {
                            ob.onValueChanged = _ab_2;
                        }
                        break;
                    case 6:
                        if (ob == null) {
                            PersistentDropdown tmp_5 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_5, source);
                            ob = tmp_5;
                        }
                        // Repeated fields are merged by appending. _ab_1 first holds the current
                        // field number, 6. TryReadFieldHeader then consumes the next header only
                        // if it is also field 6, which gathers a run of consecutive option
                        // sub-items in one pass.
                        _ab_3 = ob.options;
                        _ab_7 =  new List<PersistentOptionData>();
                        _ab_1 = source.FieldNumber;
                        do {
                            _ab_4 = ProtoReader.StartSubItem(source);
                            // Each option is read through the PersistentData overload with a null
                            // starting object, so a fresh instance is produced and then cast back
                            // to PersistentOptionData.
                            PersistentOptionData _ab_9 = (PersistentOptionData)Read((PersistentData)null, source);
                            ProtoReader.EndSubItem(_ab_4, source);
                            _ab_7.Add(_ab_9);
                        } while(source.TryReadFieldHeader(_ab_1));
                        _ab_5 = _ab_3;
                        int _ab_8;
                        // _ab_1 is reused here for the existing array length, with a null array
                        // counting as 0.
                        if(_ab_3 == null) {
                            _ab_8 = 0;
                        } else {
                            _ab_8 = _ab_5.Length;
                        }
                        _ab_1 = _ab_8;
                        // The new array holds the old options followed by the new ones. For
                        // example, 2 existing options plus 3 read give a length-5 array, with the
                        // old ones at 0 and 1 and the new ones at 2 to 4. A later, non-consecutive
                        // run of field 6 goes through this case again and appends after those.
                        _ab_6 = new PersistentOptionData[_ab_8 + _ab_7.Count];
                        if(_ab_1 != 0) {
                            _ab_3.CopyTo(_ab_6, 0);
                        }
                        _ab_7.CopyTo(_ab_6, _ab_1);
                        if (_ab_6 != null) {
                            ob.options = _ab_6;
                        }
                        break;
                    case 7:
                        if (ob == null) {
                            PersistentDropdown tmp_6 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_6, source);
                            ob = tmp_6;
                        }
                        _ab_0 = source.ReadInt64();
                        ob.template = _ab_0;
                        break;
                    case 8:
                        if (ob == null) {
                            PersistentDropdown tmp_7 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_7, source);
                            ob = tmp_7;
                        }
                        _ab_1 = source.ReadInt32();
                        ob.value = _ab_1;
                        break;
                    default:
                        if (ob == null) {
                            PersistentDropdown tmp_8 = new PersistentDropdown();
                            ProtoReader.NoteObject(tmp_8, source);
                            ob = tmp_8;
                        }
                        // Unknown fields are skipped after the object is created, so extra data
                        // does not stop the read.
                        source.SkipField();
                        break;
                }
            }
            // A message with no fields still returns a new instance registered with the reader.
            if (ob == null) {
                PersistentDropdown tmp_9 = new PersistentDropdown();
                ProtoReader.NoteObject(tmp_9, source);
                ob = tmp_9;
            }
            return ob;
        }
}
