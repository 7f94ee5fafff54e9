/*
 * Converts lists and arrays of particle-module persistent objects to and from protobuf-net's wire
 * format, with one Write and one Read per collection shape. Each element, whether an array slot
 * that is not null or a list entry, is encoded as a repeated length-delimited field 1. Each
 * element's body is handled by the PersistentData Write and Read overloads, which these methods
 * call between StartSubItem and EndSubItem. Arrays travel wrapped in PrimitiveContract, whose
 * Value holds the array, while lists are written and read directly. Readers add to the collection
 * they are given, skip any field other than 1, and return a non-null container registered with the
 * reader through NoteObject.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad;
public sealed partial class RTTypeModel : TypeModel
{
        /// <summary>
        /// Adds the rotation-over-lifetime modules found in the current message to obj and returns
        /// it. Items are appended, so a list that already holds 2 entries ends with 2 plus however
        /// many field-1 items the stream carries.
        /// </summary>
        private static List<PersistentRotationOverLifetimeModule> Read(List<PersistentRotationOverLifetimeModule> obj, global::ProtoBuf.ProtoReader source)
        {
            int s;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop; a positive value is the next field number.
            while((s = source.ReadFieldHeader())>0){
                switch (s)
                {
                    case 1:
                        // The list is created and passed to NoteObject before any element is read,
                        // so the reader knows the instance before nested reads begin.
                        if (obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentRotationOverLifetimeModule>(), source);
                        }
                        int field;
                        {
                            List<PersistentRotationOverLifetimeModule> builder = obj;
                            if (builder == null) {
                                builder = obj = new List<PersistentRotationOverLifetimeModule>();
                            }
                            // Keeping the field number lets the do-while consume a run of
                            // consecutive field-1 entries without going back through the outer
                            // switch.
                            field = source.FieldNumber;
                            do
                            {
                                List<PersistentRotationOverLifetimeModule> tmp = builder;
                                // StartSubItem reads the length prefix and limits the reader to
                                // this element's bytes; EndSubItem must follow the element read so
                                // the outer message resumes at the right position.
                                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The element is read by the PersistentData overload with null as
                                // the existing instance; the cast throws InvalidCastException if
                                // that overload returns a different PersistentData type.
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule)Read((PersistentData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    // Fields other than 1 are skipped rather than rejected, and the list is still
                    // created so the caller always gets an instance back.
                    default:
                        if (obj == null) {
                           global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentRotationOverLifetimeModule>(), source);
                        }
                        source.SkipField();
                        break;
                }
            }
            // Reached when the message had no fields at all, so an empty stream yields an empty
            // list rather than null.
            if (obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentRotationOverLifetimeModule>(), source);
            }
            return obj;
        }



        /// <summary>
        /// Writes each non-null element of the wrapped array as field 1. The exact-type check sends
        /// any subclass of PrimitiveContract to ThrowUnexpectedSubtype, and because GetType is
        /// called first, the argument must not be null.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentShapeModule[]> valuePrimitiveContract, global::ProtoBuf.ProtoWriter dest) {
            System.Type markertype = typeof(PrimitiveContract<PersistentShapeModule[]>);
            if (valuePrimitiveContract.GetType() != markertype) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentShapeModule[]>), valuePrimitiveContract.GetType());
            }
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule[] value = 
                    valuePrimitiveContract.Value;
                // A null array and an empty array both produce no bytes, so the reader cannot tell
                // them apart and leaves Value unassigned for either.
                if (value != null) {
                    for (int i = 0; i < value.Length; i++)
                    {
                        // Null slots are dropped: the array [a, null, b] is written as two entries
                        // and reads back into a fresh contract as the two-element array [a, b].
                        if (value[i] != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            // StartSubItem opens the length-delimited body for this element, and
                            // EndSubItem closes it once the PersistentData overload has written
                            // the contents; the two must stay paired.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
                            Write((PersistentData)value[i], dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Reads field-1 elements into a temporary list, then replaces Value with a new array
        /// holding the old elements followed by the new ones.
        /// </summary>
        private static PrimitiveContract<PersistentShapeModule[]> Read(PrimitiveContract<PersistentShapeModule[]> obj, global::ProtoBuf.ProtoReader source)
        {
            int s;
            while((s = source.ReadFieldHeader())>0){
                switch (s)
                {
                    case 1:
                        if (obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentShapeModule[]>(), source);
                        }
                        // The current Value is captured before reading so its elements can be kept
                        // at the front of the merged array.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule[] oldArr = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule[] arr;
                        global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule> builder = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule>();
                        // field first holds the field number for the repeat loop and is later
                        // reused as the copy offset for the new items.
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule> tmp = builder;
                            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)Read((PersistentData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(field));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule[] __oldArrArr3 = oldArr;
                        // A null old array counts as length 0, so only the newly read items end up
                        // in the result.
                        int __oldLenArr3 = __oldArrArr3 == null ? 0 : __oldArrArr3.Length;

                        field = __oldLenArr3;
                        // Example: with 2 existing elements and 3 read, a 5-slot array is
                        // allocated, the old ones go to slots 0 and 1, and builder fills slots 2
                        // through 4.
                        arr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule[__oldLenArr3 + builder.Count];
                        if (field != 0) __oldArrArr3.CopyTo(arr, 0);
                        builder.CopyTo(arr, field);
                        if (arr != null)
                        {

                            // Value receives a new array, so another reference to the previous
                            // array still sees its old contents. If field 1 appears in two
                            // separate runs, the second run merges again onto the array built by
                            // the first.
                            obj.Value = arr;
                        }
                        break;
                    default:
                        if (obj == null) {
                           global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentShapeModule[]>(), source);
                        }
                        // Skipped fields leave Value untouched.
                        source.SkipField();
                        break;
                }
            }
            // With no fields at all, a fresh contract is returned and this method never assigns
            // its Value.
            if (obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentShapeModule[]>(), source);
            }
            return obj;
        }



        /// <summary>
        /// Writes every list entry, in list order, as field 1. Only the exact type
        /// List&lt;PersistentShapeModule&gt; is accepted; a derived list type goes to
        /// ThrowUnexpectedSubtype.
        /// </summary>
        private static void Write(List<PersistentShapeModule> valuePrimitiveContract, global::ProtoBuf.ProtoWriter dest) {
            System.Type markertype = typeof(List<PersistentShapeModule>);
            if (valuePrimitiveContract.GetType() != markertype) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentShapeModule>), valuePrimitiveContract.GetType());
            }
            {
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule> value = 
                    valuePrimitiveContract;
                {
                    // An empty list writes no bytes, and the matching list reader turns that back
                    // into an empty list.
                    foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule subItem in value)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write((PersistentData)subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }



        /// <summary>
        /// Appends shape modules from the stream to obj in stream order; a null obj is replaced by
        /// a new list that is registered with NoteObject before any element is read.
        /// </summary>
        private static List<PersistentShapeModule> Read(List<PersistentShapeModule> obj, global::ProtoBuf.ProtoReader source)
        {
            int s;
            while((s = source.ReadFieldHeader())>0){
                switch (s)
                {
                    case 1:
                        if (obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentShapeModule>(), source);
                        }
                        int field;
                        {
                            List<PersistentShapeModule> builder = obj;
                            if (builder == null) {
                                builder = obj = new List<PersistentShapeModule>();
                            }
                            // A field-1 run interrupted by another field is resumed by the outer
                            // loop, which appends the later run to the same list: fields 1, 1, 5,
                            // 1 give three items, and field 5 is skipped.
                            field = source.FieldNumber;
                            do
                            {
                                List<PersistentShapeModule> tmp = builder;
                                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each shape module is read inside its own sub-item bounds and
                                // cast from the PersistentData result.
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)Read((PersistentData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    default:
                        if (obj == null) {
                           global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentShapeModule>(), source);
                        }
                        source.SkipField();
                        break;
                }
            }
            // An input with no fields still returns a list, never null.
            if (obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentShapeModule>(), source);
            }
            return obj;
        }



        /// <summary>
        /// Uses the same byte layout as the list writers, field 1 with length-delimited elements,
        /// so the List&lt;PersistentSizeBySpeedModule&gt; reader can consume what this writes.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentSizeBySpeedModule[]> valuePrimitiveContract, global::ProtoBuf.ProtoWriter dest) {
            System.Type markertype = typeof(PrimitiveContract<PersistentSizeBySpeedModule[]>);
            if (valuePrimitiveContract.GetType() != markertype) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentSizeBySpeedModule[]>), valuePrimitiveContract.GetType());
            }
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule[] value = 
                    valuePrimitiveContract.Value;
                if (value != null) {
                    for (int i = 0; i < value.Length; i++)
                    {
                        // Because nulls are skipped, the number of elements written can be smaller
                        // than value.Length.
                        if (value[i] != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
                            Write((PersistentData)value[i], dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Merges the elements it reads after the existing Value: with no existing Value and 4
        /// items read, Value becomes a new 4-element array.
        /// </summary>
        private static PrimitiveContract<PersistentSizeBySpeedModule[]> Read(PrimitiveContract<PersistentSizeBySpeedModule[]> obj, global::ProtoBuf.ProtoReader source)
        {
            int s;
            while((s = source.ReadFieldHeader())>0){
                switch (s)
                {
                    case 1:
                        if (obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSizeBySpeedModule[]>(), source);
                        }
                        // The old array is read before the new list is filled, so its elements
                        // stay at the front.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule[] oldArr = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule[] arr;
                        global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule> builder = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule> tmp = builder;
                            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule)Read((PersistentData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(field));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule[] __oldArrArr3 = oldArr;
                        // A missing array gives a length of 0, so the copy of the old contents is
                        // skipped and the new items start at index 0.
                        int __oldLenArr3 = __oldArrArr3 == null ? 0 : __oldArrArr3.Length;

                        field = __oldLenArr3;
                        // The result is sized to hold exactly the old length plus the count read
                        // in this run.
                        arr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule[__oldLenArr3 + builder.Count];
                        if (field != 0) __oldArrArr3.CopyTo(arr, 0);
                        builder.CopyTo(arr, field);
                        if (arr != null)
                        {

                            obj.Value = arr;
                        }
                        break;
                    default:
                        if (obj == null) {
                           global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSizeBySpeedModule[]>(), source);
                        }
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSizeBySpeedModule[]>(), source);
            }
            return obj;
        }



        /// <summary>
        /// Writes size-by-speed modules in list order, each as a length-delimited field 1, after
        /// rejecting any list type other than exactly List&lt;PersistentSizeBySpeedModule&gt;.
        /// </summary>
        private static void Write(List<PersistentSizeBySpeedModule> valuePrimitiveContract, global::ProtoBuf.ProtoWriter dest) {
            System.Type markertype = typeof(List<PersistentSizeBySpeedModule>);
            if (valuePrimitiveContract.GetType() != markertype) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentSizeBySpeedModule>), valuePrimitiveContract.GetType());
            }
            {
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule> value = 
                    valuePrimitiveContract;
                {
                    // Each entry is passed to the PersistentData writer inside its own sub-item,
                    // so its body bytes are prefixed by their length.
                    foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule subItem in value)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write((PersistentData)subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }



        /// <summary>
        /// Returns obj with the streamed size-by-speed modules appended; an input with no fields
        /// yields an empty, registered list.
        /// </summary>
        private static List<PersistentSizeBySpeedModule> Read(List<PersistentSizeBySpeedModule> obj, global::ProtoBuf.ProtoReader source)
        {
            int s;
            while((s = source.ReadFieldHeader())>0){
                switch (s)
                {
                    case 1:
                        if (obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentSizeBySpeedModule>(), source);
                        }
                        int field;
                        {
                            List<PersistentSizeBySpeedModule> builder = obj;
                            if (builder == null) {
                                builder = obj = new List<PersistentSizeBySpeedModule>();
                            }
                            // Several consecutive field-1 headers are consumed here in one pass
                            // before control returns to the outer loop.
                            field = source.FieldNumber;
                            do
                            {
                                List<PersistentSizeBySpeedModule> tmp = builder;
                                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // A null existing instance is passed, and the PersistentData
                                // result is cast to the size-by-speed type.
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule)Read((PersistentData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    default:
                        if (obj == null) {
                           global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentSizeBySpeedModule>(), source);
                        }
                        source.SkipField();
                        break;
                }
            }
            // Guarantees a non-null list even when the message was empty.
            if (obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentSizeBySpeedModule>(), source);
            }
            return obj;
        }



        /// <summary>
        /// Writes the wrapped size-over-lifetime array slot by slot as field 1 and requires the
        /// argument to be exactly PrimitiveContract&lt;PersistentSizeOverLifetimeModule[]&gt;.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentSizeOverLifetimeModule[]> valuePrimitiveContract, global::ProtoBuf.ProtoWriter dest) {
            System.Type markertype = typeof(PrimitiveContract<PersistentSizeOverLifetimeModule[]>);
            if (valuePrimitiveContract.GetType() != markertype) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentSizeOverLifetimeModule[]>), valuePrimitiveContract.GetType());
            }
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule[] value = 
                    valuePrimitiveContract.Value;
                if (value != null) {
                    for (int i = 0; i < value.Length; i++)
                    {
                        // A null slot writes nothing, so slot positions are not kept: [null, x]
                        // reads back into a fresh contract as [x].
                        if (value[i] != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
                            Write((PersistentData)value[i], dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Builds a new Value from the old array plus the elements read, keeping both in order.
        /// </summary>
        private static PrimitiveContract<PersistentSizeOverLifetimeModule[]> Read(PrimitiveContract<PersistentSizeOverLifetimeModule[]> obj, global::ProtoBuf.ProtoReader source)
        {
            int s;
            while((s = source.ReadFieldHeader())>0){
                switch (s)
                {
                    case 1:
                        if (obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSizeOverLifetimeModule[]>(), source);
                        }
                        // Reading Value here requires obj to exist, which the null check just
                        // above ensures.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule[] oldArr = obj.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule[] arr;
                        global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule> builder = new global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule> tmp = builder;
                            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule)Read((PersistentData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(field));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule[] __oldArrArr3 = oldArr;
                        // Example: an old array of length 3 sets the copy offset to 3.
                        int __oldLenArr3 = __oldArrArr3 == null ? 0 : __oldArrArr3.Length;

                        field = __oldLenArr3;
                        // Continuing that example with 2 items read, the new array has 5 slots,
                        // and the read items land at indices 3 and 4.
                        arr = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule[__oldLenArr3 + builder.Count];
                        if (field != 0) __oldArrArr3.CopyTo(arr, 0);
                        builder.CopyTo(arr, field);
                        if (arr != null)
                        {

                            obj.Value = arr;
                        }
                        break;
                    default:
                        if (obj == null) {
                           global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSizeOverLifetimeModule[]>(), source);
                        }
                        source.SkipField();
                        break;
                }
            }
            if (obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new PrimitiveContract<PersistentSizeOverLifetimeModule[]>(), source);
            }
            return obj;
        }



        /// <summary>
        /// Writes each size-over-lifetime module in list order; a derived list type is rejected
        /// before any bytes are written.
        /// </summary>
        private static void Write(List<PersistentSizeOverLifetimeModule> valuePrimitiveContract, global::ProtoBuf.ProtoWriter dest) {
            System.Type markertype = typeof(List<PersistentSizeOverLifetimeModule>);
            if (valuePrimitiveContract.GetType() != markertype) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentSizeOverLifetimeModule>), valuePrimitiveContract.GetType());
            }
            {
                global::System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule> value = 
                    valuePrimitiveContract;
                {
                    // No header is written for an empty list, so the output for it has no bytes.
                    foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule subItem in value)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write((PersistentData)subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }



        /// <summary>
        /// Appends size-over-lifetime modules read from the stream to obj and returns it, creating
        /// and registering a list when obj is null.
        /// </summary>
        private static List<PersistentSizeOverLifetimeModule> Read(List<PersistentSizeOverLifetimeModule> obj, global::ProtoBuf.ProtoReader source)
        {
            int s;
            while((s = source.ReadFieldHeader())>0){
                switch (s)
                {
                    case 1:
                        if (obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentSizeOverLifetimeModule>(), source);
                        }
                        int field;
                        {
                            List<PersistentSizeOverLifetimeModule> builder = obj;
                            if (builder == null) {
                                builder = obj = new List<PersistentSizeOverLifetimeModule>();
                            }
                            // The recorded field number limits the inner loop to repeats of field
                            // 1; any other header ends it and goes back to the switch.
                            field = source.FieldNumber;
                            do
                            {
                                List<PersistentSizeOverLifetimeModule> tmp = builder;
                                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read between StartSubItem and EndSubItem, so the
                                // element reader cannot run past that element's length.
                                Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule)Read((PersistentData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        break;
                    default:
                        if (obj == null) {
                           global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentSizeOverLifetimeModule>(), source);
                        }
                        source.SkipField();
                        break;
                }
            }
            // An empty message still yields an empty list, not null.
            if (obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new List<PersistentSizeOverLifetimeModule>(), source);
            }
            return obj;
        }



        /// <summary>
        /// Writes the wrapped sub-emitters array as repeated field 1, after checking that the
        /// argument is exactly PrimitiveContract&lt;PersistentSubEmittersModule[]&gt;.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentSubEmittersModule[]> valuePrimitiveContract, global::ProtoBuf.ProtoWriter dest) {
            System.Type markertype = typeof(PrimitiveContract<PersistentSubEmittersModule[]>);
            if (valuePrimitiveContract.GetType() != markertype) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentSubEmittersModule[]>), valuePrimitiveContract.GetType());
            }
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule[] value = 
                    valuePrimitiveContract.Value;
                // Neither a null array nor an empty array writes any bytes.
                if (value != null) {
                    for (int i = 0; i < value.Length; i++)
                    {
                        // Null slots are skipped, so only the slots that are not null are written
                        // and counted.
                        if (value[i] != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            // The sub-item wraps the PersistentData writer's output for this
                            // element in a length-delimited body, and it is closed right after
                            // that write.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value[i], dest);
                            Write((PersistentData)value[i], dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }
}
