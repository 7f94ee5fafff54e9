/*
 * Writes and reads PersistentButton, whose only field, number 1, carries the onClick event as a
 * reference-tracked net object under key 822 in both directions. Write omits the field when
 * onClick is null. Read merges into the existing event when the field is present and leaves it
 * untouched otherwise, and it returns a new registered instance when ob is null.
 */
using System;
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
        private static void Write(PersistentButton obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(PersistentButton)) TypeModel.ThrowUnexpectedSubtype(typeof(PersistentButton), obj.GetType());
            PersistentUnityEventBase _ab_0 = obj.onClick;
            if (_ab_0 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoBuf.BclHelpers.WriteNetObject(_ab_0, dest, 822, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        /// <summary>
        /// The object is created lazily and registered with NoteObject before the event is read. A
        /// reference in the stream that points back to this button can then be resolved.
        /// </summary>
        private static PersistentButton Read(PersistentButton ob, ProtoReader source) {
            PersistentUnityEventBase _ab_0;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        if (ob == null) {
                            PersistentButton tmp_0 = new PersistentButton();
                            ProtoReader.NoteObject(tmp_0, source);
                            ob = tmp_0;
                        }
                        _ab_0 = (PersistentUnityEventBase)ProtoBuf.BclHelpers.ReadNetObject(ob.onClick, source, 822, typeof(PersistentUnityEventBase), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_ab_0 != null) {
                            ob.onClick = _ab_0;
                        }
                        break;
                    default:
                        if (ob == null) {
                            PersistentButton tmp_1 = new PersistentButton();
                            ProtoReader.NoteObject(tmp_1, source);
                            ob = tmp_1;
                        }
                        // Unknown fields are skipped, so extra data does not stop the read.
                        source.SkipField();
                        break;
                }
            }
            if (ob == null) {
                PersistentButton tmp_2 = new PersistentButton();
                ProtoReader.NoteObject(tmp_2, source);
                ob = tmp_2;
            }
            return ob;
        }
}
