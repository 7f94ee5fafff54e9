/*
 * Each element type is handled in two shapes: an array held in a PrimitiveContract, and a plain
 * List. Writers emit every element as field 1, length-delimited, and pass the element body to the
 * shared Write(PersistentData, ProtoWriter) overload. Readers do the reverse: they wrap each field
 * 1 occurrence in StartSubItem/EndSubItem, hand the body to the shared Read(PersistentData,
 * ProtoReader) and cast the result to the element type. Readers accept a null target, create it
 * when first needed, register it with NoteObject, and always return a non-null result. The only
 * shared state is the reader or writer position, so every StartSubItem must be closed by its
 * matching EndSubItem in order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
#pragma warning disable CS1591
#pragma warning disable 618, 612
#pragma warning disable 414
#pragma warning disable 1591
#pragma warning disable 675
public sealed partial class RTTypeModel : TypeModel { 
    /// <summary>
    /// Consumes fields until ReadFieldHeader returns 0, which marks the end of the current message.
    /// A null obj is created on demand and the result is never null. Incoming raycasters are
    /// appended after whatever obj.Value already held, so reading into a prefilled contract grows
    /// its array rather than replacing it.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]> obj, global::ProtoBuf.ProtoReader source){
        int num;
        // The loop stops at the first header of 0 or less. Every case below must consume its field
        // completely, or the next ReadFieldHeader would start in the middle of a payload.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1 : {
                    // The contract is built when the first field of any number arrives. It is
                    // registered with NoteObject before any element is read, so the reader knows
                    // this instance while its children are still being decoded.
                    if ((object) obj == null) {
                        object obj2;
                        global::ProtoBuf.ProtoReader.NoteObject(obj2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>(), source);
                        obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>) obj2;
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[] arr = obj.Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[] fld;
                    // This list holds only the current run of consecutive field 1 items. The run
                    // is merged into the array once, after the loop, so a new array is allocated
                    // per run instead of per element.
                    List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster> lst = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>();
                    // The field number is saved so that TryReadFieldHeader continues only while
                    // the next header repeats this same field. Any other header is left for the
                    // outer loop.
                    int num2 = source.FieldNumber;
                    do {
                        // The token bounds the nested Read to this element's length-delimited
                        // bytes. EndSubItem must receive the same token before the next header is
                        // read.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null lets the shared reader create the element itself. The cast
                        // means a body that decodes to a different PersistentData type throws
                        // InvalidCastException here.
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lst.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[] old = arr;
                    // num2 is reused to hold the old length, which is 0 when obj.Value is null.
                    // Example: an old array of 2 and a run of 3 give a new array of 5, with the
                    // old items at 0–1 and the new ones at 2–4.
                    num2 = (((object) old != null) ? old.Length : 0);
                    fld = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[num2 + lst.Count];
                    // Skipping the copy when the old length is 0 also covers a null old array, on
                    // which CopyTo could not be called.
                    if (num2 != 0) {
                        arr.CopyTo(fld, 0);
                    }
                    // The new items always land directly after the old ones, in the order they
                    // arrived on the wire.
                    lst.CopyTo(fld, num2);
                    if (fld != null) {
                        obj.Value =  fld;
                    }
                    break;
                }
                default : {
                    // An unknown field number still forces the contract to exist. SkipField then
                    // discards that field's payload so the loop stays aligned on the next header.
                    if ((object) obj == null) {
                        object obj3;
                        global::ProtoBuf.ProtoReader.NoteObject(obj3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>(), source);
                        obj =( global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>) obj3;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // This is reached only when the message held no fields at all. An empty message therefore
        // still yields a fresh contract, with Value as the new instance initialises it.
        if ((object) obj == null) {
            object obj4;
            global::ProtoBuf.ProtoReader.NoteObject(obj4 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>(), source);
            obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>) obj4;
        }
        return  obj;
    }

    /// <summary>
    /// Writes each element of lst as field 1, length-delimited, in list order, and delegates the
    /// body to the shared writer. lst must be non-null because GetType is called on it. Only the
    /// exact List type is accepted. Unlike the array writers, this loop does not filter out null
    /// elements.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster> lst, global::ProtoBuf.ProtoWriter dest){
        if (((object) lst).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>)) {
            // A derived list type is rejected here rather than written with the base layout.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>), ((object) lst).GetType());
        }
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster fld in lst) {
            // The field number and wire type must match what the readers expect: field 1 as a
            // length-delimited sub-item.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem receives both the element and the writer. The nested Write must stay
            // between it and the EndSubItem that closes the element's body.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(fld, dest);
            global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) fld, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads every run of field 1 straight into lst, appending in arrival order, so items already
    /// in a caller's list stay in front. A null lst is created and registered on the first field.
    /// If there are no fields, a new empty list is returned.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster> lst, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1 : {
                    // Creating the list before reading its elements lets NoteObject record it as
                    // the object under construction.
                    if (lst == null) {
                        object obj;
                        global::ProtoBuf.ProtoReader.NoteObject(obj =  new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>(), source);
                        lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>) obj;
                    }
                    if (lst == null) {
                        lst = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>();
                    }
                    // TryReadFieldHeader compares against this number, so a run ends at the first
                    // header that is not field 1. That header is then seen by the outer
                    // ReadFieldHeader.
                    int num2 = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is built by the shared reader from null and cast. A wrong
                        // concrete type throws InvalidCastException before the element is added.
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Items are added in place, so a list passed in by the caller is changed
                        // directly. The same instance is returned.
                        lst.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                }
                default : {
                    if (lst == null) {
                        object obj2;
                        global::ProtoBuf.ProtoReader.NoteObject(obj2 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>(), source);
                        lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>) obj2;
                    }
                    // Unknown fields are read past and dropped. They are not kept anywhere and
                    // will not be written back.
                    source.SkipField();
                    break;
                }
            }
        }
        // With an empty message, the caller receives a new, empty, registered list instead of
        // null.
        if (lst == null) {
            object obj3;
            global::ProtoBuf.ProtoReader.NoteObject(obj3 =  new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>(), source);
            lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>) obj3;
        }
        return  lst;
    }

    /// <summary>
    /// Writes the contract's array as repeated field 1. A null Value writes nothing, and null
    /// elements are skipped, so readers only ever see the non-null ones. Example: [a, null, b] is
    /// written as two sub-items and read back as two elements appended to the target.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]> obj, global::ProtoBuf.ProtoWriter dest){
        // This is an exact type check: a subclass of the contract is rejected instead of being
        // written in the base layout. obj must be non-null, because GetType is called on it.
        if (((object) obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>), ((object) obj).GetType());
        }
        global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[] fld = obj.Value;
        // A null array produces no fields. On reading, that looks the same as an empty array, so
        // the target's Value is left untouched.
        if (fld != null) {
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings child in fld) {
                // Dropping nulls here keeps the stream to real sub-items only. As a result,
                // element positions after a null shift down by one when read back.
                if (child != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The sub-item token ties the length prefix to this element. EndSubItem must
                    // follow the nested Write before the next header is written.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
                    global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) child, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads graphics settings into the contract's array, appending after any existing items. A run
    /// of field 1 is collected, then merged once. If field 1 appears in several separate runs, for
    /// example 1, 1, 3, 1, the first run appends two items, field 3 is skipped, and the second run
    /// appends one more, with a new array allocated for each run.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1 : {
                    // The contract is created on the first field and registered with NoteObject
                    // before its elements are read.
                    if ((object) obj == null) {
                        object obj2;
                        global::ProtoBuf.ProtoReader.NoteObject(obj2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>(), source);
                        obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>) obj2;
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[] arr = obj.Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[] fld;
                    List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings> lst = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>();
                    // The current field number is kept so that only consecutive repeats of field 1
                    // are gathered into this run.
                    int num2 = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The shared reader builds each element from null. The cast throws if the
                        // decoded type is not graphics settings.
                        global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings item = (global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lst.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[] old = arr;
                    // With a null Value the old length is 0, so a run of 4 items produces a
                    // 4-element array starting at index 0.
                    num2 = (((object) old != null) ? old.Length : 0);
                    fld = new global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[num2 + lst.Count];
                    if (num2 != 0) {
                        arr.CopyTo(fld, 0);
                    }
                    // Old items keep indices 0 to num2-1, and the new run fills the rest in wire
                    // order.
                    lst.CopyTo(fld, num2);
                    if (fld != null) {
                        obj.Value =  fld;
                    }
                    break;
                }
                default : {
                    // Even an unknown field causes the contract to be created, so any non-empty
                    // message returns a registered instance.
                    if ((object) obj == null) {
                        object obj3;
                        global::ProtoBuf.ProtoReader.NoteObject(obj3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>(), source);
                        obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>) obj3;
                    }
                    // SkipField consumes the whole payload of the unknown field according to its
                    // wire type, keeping the next header aligned.
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message still returns a new contract rather than null.
        if ((object) obj == null) {
            object obj4;
            global::ProtoBuf.ProtoReader.NoteObject(obj4 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>(), source);
            obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>)  obj4;
        }
        return  obj;
    }

    /// <summary>
    /// Writes every list element as a length-delimited field 1 in order. lst must be non-null and
    /// must be exactly this List type. No element is filtered, so each entry is passed to the
    /// shared writer as it is.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings> lst, global::ProtoBuf.ProtoWriter dest){
        if (((object) lst).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>), ((object) lst).GetType());
        }
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings fld in lst) {
            // Field 1, length-delimited, is the only layout the matching readers accept as an
            // element.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The StartSubItem/EndSubItem pair frames the nested Write for this element, and the
            // two calls must stay paired.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(fld, dest);
            global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) fld, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends graphics settings from every field 1 run into lst in arrival order, creating and
    /// registering lst when it is null. Other fields are skipped. The returned list is the same
    /// instance that was filled.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings> lst, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1 : {
                    // On the first field the list is created and noted before elements are decoded
                    // into it.
                    if (lst == null) {
                        object obj;
                        global::ProtoBuf.ProtoReader.NoteObject(obj =  new List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>(), source);
                        lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>) obj;
                    }
                    if (lst == null) {
                        lst = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>();
                    }
                    // TryReadFieldHeader uses this number to continue only while field 1 repeats.
                    int num2 = source.FieldNumber;
                    do {
                        // The token confines the nested Read to this element's bytes, and
                        // EndSubItem releases it before the next header.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings item = (global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lst.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                }
                default : {
                    if (lst == null) {
                        object obj2;
                        global::ProtoBuf.ProtoReader.NoteObject(obj2 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>(), source);
                        lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>) obj2;
                    }
                    // Unknown fields are consumed and discarded.
                    source.SkipField();
                    break;
                }
            }
        }
        // A message with no fields still returns a new, empty list.
        if (lst == null) {
            object obj3;
            global::ProtoBuf.ProtoReader.NoteObject(obj3 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>(), source);
            lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>) obj3;
        }
        return  lst;
    }

    /// <summary>
    /// Writes the grid layout groups in the contract's array as repeated field 1. A null array
    /// writes nothing, and null entries are skipped. obj must be non-null and exactly this contract
    /// type, or ThrowUnexpectedSubtype is called.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object) obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>), ((object) obj).GetType());
        }
        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[] fld = obj.Value;
        // A null Value emits no fields. When read back, it adds nothing to the target.
        if (fld != null) {
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup child in fld) {
                // Only non-null entries get a header. Example: a 3-slot array holding one null is
                // written as 2 sub-items.
                if (child != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The element is handed to the shared writer as PersistentData, between the
                    // pair of sub-item calls.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
                    global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) child, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads grid layout groups into the contract, appending each run of field 1 after the existing
    /// array. Unknown fields are skipped. The contract is created when it is missing, and the
    /// result is never null.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1 : {
                    // The contract is created and noted with the reader before its elements are
                    // decoded.
                    if ((object) obj == null) {
                        object obj2;
                        global::ProtoBuf.ProtoReader.NoteObject(obj2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>(), source);
                        obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>) obj2;
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[] arr = obj.Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[] fld;
                    List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup> lst = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>();
                    // The saved field number bounds the run: the first header that is not field 1
                    // ends the do-while.
                    int num2 = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The shared reader decodes the element from null, and the cast rejects
                        // any other concrete type.
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lst.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[] old = arr;
                    // Example: an existing array of 1 and a run of 2 give 3 slots, with the old
                    // item at 0 and the new ones at 1 and 2.
                    num2 = (((object) old != null) ? old.Length : 0);
                    fld = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[num2 + lst.Count];
                    if (num2 != 0) {
                        arr.CopyTo(fld, 0);
                    }
                    // The new items are copied after the old ones in wire order.
                    lst.CopyTo(fld, num2);
                    if (fld != null) {
                        obj.Value =  fld;
                    }
                    break;
                }
                default : {
                    // An unknown field still ensures a contract exists before its payload is
                    // skipped.
                    if ((object) obj == null) {
                        object obj3;
                        global::ProtoBuf.ProtoReader.NoteObject(obj3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>(), source);
                        obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>) obj3;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message yields a new contract rather than null.
        if ((object) obj == null) {
            object obj4;
            global::ProtoBuf.ProtoReader.NoteObject(obj4 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>(), source);
            obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>)  obj4;
        }
        return  obj;
    }

    /// <summary>
    /// Writes each grid layout group in lst as a length-delimited field 1, in order. lst must be
    /// non-null and of exactly this List type. No null filtering is done here.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup> lst, global::ProtoBuf.ProtoWriter dest){
        if (((object) lst).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>), ((object) lst).GetType());
        }
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup fld in lst) {
            // Field 1, length-delimited, matches what both the array reader and the list reader
            // expect.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Each element's body is framed by the StartSubItem/EndSubItem pair, which must stay
            // balanced.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(fld, dest);
            global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) fld, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads grid layout groups from every field 1 run into lst, appending in order, and creates
    /// and registers lst when it is null. The same list instance is returned, and it is never null.
    /// </summary>
    private static List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup> lst, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1 : {
                    // The list is created on the first field and noted before any element is
                    // decoded into it.
                    if (lst == null) {
                        object obj;
                        global::ProtoBuf.ProtoReader.NoteObject(obj =  new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>(), source);
                        lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>) obj;
                    }
                    if (lst == null) {
                        lst = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>();
                    }
                    // This field number lets TryReadFieldHeader stop at the first different
                    // header, which is left for the outer loop.
                    int num2 = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element comes from the shared reader and is cast. A mismatched type
                        // throws before it is added.
                        global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup item = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lst.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                }
                default : {
                    if (lst == null) {
                        object obj2;
                        global::ProtoBuf.ProtoReader.NoteObject(obj2 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>(), source);
                        lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>) obj2;
                    }
                    // The payload of an unknown field is read past and dropped.
                    source.SkipField();
                    break;
                }
            }
        }
        // With no fields, a fresh, empty list is returned.
        if (lst == null) {
            object obj3;
            global::ProtoBuf.ProtoReader.NoteObject(obj3 =  new List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>(), source);
            lst = (List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>) obj3;
        }
        return  lst;
    }

    /// <summary>
    /// Writes the GUI elements in the contract's array as repeated length-delimited field 1,
    /// skipping a null array and null entries. obj must be non-null and exactly this contract type.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]> obj, global::ProtoBuf.ProtoWriter dest){
        if (((object) obj).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>), ((object) obj).GetType());
        }
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[] fld = obj.Value;
        // A null array produces no output. Reading that back leaves the target's Value as it was.
        if (fld != null) {
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement child in fld) {
                // Null entries are left out of the stream, so the array that is read back holds
                // only the non-null elements, in their original order.
                if (child != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The sub-item started here is closed by EndSubItem after the shared writer
                    // emits the element body.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
                    global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) child, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads GUI elements into the contract's array. Each run of field 1 is gathered into a list
    /// and then appended after the existing items in a newly allocated array. Unknown fields are
    /// skipped. A null obj is created and registered, and the returned contract is never null.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]> obj, global::ProtoBuf.ProtoReader source){
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1 : {
                    // The contract is created on the first field and noted before any element is
                    // read into it.
                    if ((object) obj == null) {
                        object obj2;
                        global::ProtoBuf.ProtoReader.NoteObject(obj2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>(), source);
                        obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>) obj2;
                    }
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[] arr = obj.Value;
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[] fld;
                    List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> lst = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>();
                    // Only consecutive field 1 headers extend this run. Any other header ends it
                    // without being consumed.
                    int num2 = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The shared reader decodes each element from null, and the cast throws if
                        // the result is not a GUI element.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lst.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[] old = arr;
                    // The old length is 0 when Value is null. Example: a null Value and a run of 2
                    // produce a 2-element array.
                    num2 = (((object) old != null) ? old.Length : 0);
                    fld = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[num2 + lst.Count];
                    if (num2 != 0) {
                        arr.CopyTo(fld, 0);
                    }
                    // New items fill the slots after the old length, in wire order.
                    lst.CopyTo(fld, num2);
                    if (fld != null) {
                        obj.Value =  fld;
                    }
                    break;
                }
                default : {
                    // An unknown field still causes a contract to be created, then its payload is
                    // skipped.
                    if ((object) obj == null) {
                        object obj3;
                        global::ProtoBuf.ProtoReader.NoteObject(obj3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>(), source);
                        obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>) obj3;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // A message with no fields returns a fresh contract rather than null.
        if ((object) obj == null) {
            object obj4;
            global::ProtoBuf.ProtoReader.NoteObject(obj4 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>(), source);
            obj = (global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>)  obj4;
        }
        return  obj;
    }

    /// <summary>
    /// Writes every GUI element in lst as a length-delimited field 1, in list order. lst must be
    /// non-null and exactly this List type, or ThrowUnexpectedSubtype is called. Elements are not
    /// checked for null before being written.
    /// </summary>
    private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement> lst, global::ProtoBuf.ProtoWriter dest){
        if (((object) lst).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>), ((object) lst).GetType());
        }
        foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement fld in lst) {
            // Field 1, length-delimited, is the element layout the readers decode.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The element's body goes between this StartSubItem and the EndSubItem that follows
            // it, and the pair must stay balanced.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(fld, dest);
            global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData) fld, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

}
