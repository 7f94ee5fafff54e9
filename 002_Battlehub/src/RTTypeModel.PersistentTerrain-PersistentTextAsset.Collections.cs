/*
 * Converts between protobuf-net wire data and two kinds of collection: List<T> and
 * PrimitiveContract wrappers around arrays of several persistent object types. Each collection is
 * written as repeated field 1, and each element is a length-delimited sub-message whose body comes
 * from the PersistentData Write overload. Readers do the reverse: they loop over consecutive
 * field-1 headers and hand each sub-message to the PersistentData Read overload. Array readers
 * collect the elements in a temporary list and append them after whatever the contract already
 * holds, while list readers add straight into the target list. Each reader returns a non-null
 * object even for an empty message, and skips unknown fields instead of rejecting them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel {
        /// <summary>
        /// Reads a List&lt;PersistentTerrain&gt; from the current message, filling obj when one is
        /// passed and creating one otherwise. Items from the stream go after any entries the list
        /// already has. Example: obj with 1 terrain and a stream with three field-1 sub-messages
        /// returns the same list holding 4 items.
        /// </summary>
        static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain> obj, ProtoReader source){
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop. Each header it reads also sets source.FieldNumber, which the field-1
            // case relies on.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        // The list is created and registered with NoteObject before any element is
                        // read, so the reader's object tracking knows the container before its
                        // contents.
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            if (((object)(obj)) == null) {
                                obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain>();
                            }
                            // The field number is saved so TryReadFieldHeader keeps consuming
                            // headers only while the same field repeats. A header for any other
                            // field is left unread for the outer loop to handle.
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain> tmp0 = obj;
                            // StartSubItem enters the element's length-prefixed body and
                            // EndSubItem leaves it at the right position in the parent. The two
                            // calls must stay paired around exactly one element read.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The element is read through the PersistentData overload with a null
                            // target instead of any existing element, and the result is cast back.
                            // The cast throws InvalidCastException if the stream yields a
                            // PersistentData of another type.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain tmp1 = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token, source);
                            // Add keeps the stream order, so the first sub-message becomes the
                            // earliest new entry.
                            tmp0.Add(tmp1);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        // Once the run of field-1 headers stops, control returns to the outer
                        // loop. If field 1 shows up again after some other field, that later run
                        // is appended to the same list.
                        continue;
                    }
                    // Any field other than 1 is skipped with SkipField, so data carrying extra
                    // fields still loads. The list is created first so the result is never null.
                    default: {
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain> tmp2 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain>();
                            ProtoReader.NoteObject(tmp2, source);
                            obj = tmp2;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // An empty message never enters the switch. In that case this step makes the method
            // return a new, noted, empty list instead of the null passed in.
            if (((object)(obj)) == null) {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes the array inside a PrimitiveContract&lt;PersistentTerrainCollider[]&gt; as
        /// repeated field 1, one sub-message per non-null element. The contract itself adds no
        /// other fields.
        /// </summary>
        static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]> obj, ProtoWriter dest){
            // Only the exact generic type is accepted. An instance of a derived type makes
            // ThrowUnexpectedSubtype throw, because this method writes only this type's layout.
            if(((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]>)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]>), obj.GetType());
            }
            // The array is read from Value once and then enumerated directly.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[] tmp = obj.Value;
            // A null array writes nothing, and so does an empty one. The reader then never enters
            // its field-1 case, so null and empty cannot be told apart after a round trip.
            if(((object)tmp) == null) {
            } else {
                foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider tmp0 in tmp)
                {
                    // Null elements leave no trace in the stream. For example, [a, null, b] reads
                    // back as the two-element array [a, b], so element indices can shift.
                    if(((object)tmp0) == null) {
                    } else {
                        {
                            // WireType.String is protobuf's length-delimited wire type, which the
                            // nested element body needs so a reader can find where each element
                            // ends.
                            ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
                            // StartSubItem reserves the length prefix for this element, and
                            // EndSubItem fills it in after the body is written. Nothing else may
                            // be written between them except the element itself.
                            SubItemToken token = ProtoWriter.StartSubItem(tmp0, dest);
                            // The element body goes through the PersistentData overload. The
                            // readers in this file mirror that by calling the PersistentData Read
                            // overload inside each sub-message.
                            Write((global::Battlehub.RTSaveLoad.PersistentData)tmp0, dest);
                            ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads field-1 sub-messages into a PrimitiveContract&lt;PersistentTerrainCollider[]&gt;,
        /// appending them to any array the contract already holds. Other fields are skipped, and a
        /// contract is always returned.
        /// </summary>
        static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]> obj, ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        // The contract is created and noted on the first field-1 header, so Value
                        // can be read from it just below.
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            // The existing array is captured before reading, so new items are
                            // appended after it instead of replacing it.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[] value0 = obj.Value;
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[] tmp0;
                            // Elements go into a list first because the final array size is known
                            // only after the run of field-1 headers ends.
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>();
                            // The saved field number drives TryReadFieldHeader below. It is reused
                            // afterwards as an array offset, once the loop no longer needs it.
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> tmp1 = list;
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            // Each element is read through the PersistentData overload with a null
                            // target and cast to PersistentTerrainCollider. A mismatched type
                            // throws InvalidCastException.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider tmp2 = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token1, source);
                            tmp1.Add(tmp2);
                            }
                            while (source.TryReadFieldHeader(field));
                            // field now holds the old array length, or 0 when Value is null. This
                            // is the offset where the newly read items start.
                            field = (value0 == null ? (int)0 : (int)value0.Length);
                            // Example: Value already has 2 colliders and the stream holds 3. field
                            // is 2, so the new array has length 5, with the old items at indices
                            // 0–1 and the new ones at 2–4.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[] newArr = tmp0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[field + list.Count];
                            // Copying is skipped when there is no old content. This also keeps a
                            // null Value out of Array.Copy.
                            if (field != 0) {
                            Array.Copy(value0, newArr, value0.Length);
                            }
                            // CopyTo writes the read items starting at offset field, directly
                            // after the old contents.
                            list.CopyTo(newArr, field);
                            newArr = tmp0;
                            if (((object)(newArr)) != null) {
                                // Value gets a new array instance. Code holding the previous array
                                // keeps the old, shorter contents.
                                obj.Value = newArr;
                            }
                        }
                        continue;
                    }
                    // Unknown fields are skipped. The contract is still created, so a message made
                    // only of unknown fields yields a contract with Value as constructed.
                    default: {
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // For a message with no fields at all, a new noted contract is returned with Value
            // untouched.
            if (((object)(obj)) == null) {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a List&lt;PersistentTerrainCollider&gt; as repeated field 1, one length-delimited
        /// sub-message per entry. This is the same wire layout as the array writer above.
        /// </summary>
        static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> obj, ProtoWriter dest){
            // As in the array writer, only the exact List type is accepted, and a subclass makes
            // ThrowUnexpectedSubtype throw.
            if(((object)obj.GetType()) != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>), obj.GetType());
            }
            // Entries are enumerated through IList<T> and written in index order, which the list
            // reader reproduces by calling Add in the same order.
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider __src in ((global::System.Collections.Generic.IList<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>)obj))
            {
                {
                    // Field 1 with the length-delimited wire type is what the readers' field-1
                    // case expects, for both list and array targets.
                    ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(__src, dest);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)__src, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        /// <summary>
        /// Reads a List&lt;PersistentTerrainCollider&gt; the same way the terrain list reader does.
        /// Items are added after existing entries, unknown fields are skipped, and the result is
        /// never null.
        /// </summary>
        static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> obj, ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        // Creating and noting the list here, before the first element, means every
                        // element in this run can be added without further checks.
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            if (((object)(obj)) == null) {
                                obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>();
                            }
                            // The run continues only while the next header is field 1 again. Any
                            // other header stops the run and goes back to the switch.
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> tmp0 = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The sub-message body is decoded by the PersistentData overload and
                            // cast to PersistentTerrainCollider. A different runtime type throws
                            // InvalidCastException.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider tmp1 = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token, source);
                            tmp0.Add(tmp1);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        continue;
                    }
                    // Unknown fields are consumed with SkipField, so the loop moves past them
                    // without changing the list.
                    default: {
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // With no fields in the message, the method still returns a fresh, noted, empty list.
            if (((object)(obj)) == null) {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a PrimitiveContract&lt;PersistentTerrainData[]&gt; as repeated field-1
        /// sub-messages, one for each non-null array element.
        /// </summary>
        static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]> obj, ProtoWriter dest){
            if(((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]>)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]>), obj.GetType());
            }
            // A null Value and an empty array both produce no output. A later read then leaves the
            // target contract's Value as it was.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[] tmp = obj.Value;
            if(((object)tmp) == null) {
            } else {
                foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData tmp0 in tmp)
                {
                    // Null entries are dropped. A 4-slot array with one null reads back with
                    // length 3.
                    if(((object)tmp0) == null) {
                    } else {
                        {
                            // Each element becomes a field-1, length-delimited entry, matching the
                            // loop in the PrimitiveContract<PersistentTerrainData[]> reader.
                            ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
                            SubItemToken token = ProtoWriter.StartSubItem(tmp0, dest);
                            Write((global::Battlehub.RTSaveLoad.PersistentData)tmp0, dest);
                            ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads a PrimitiveContract&lt;PersistentTerrainData[]&gt; and grows its Value by the
        /// elements found in each run of field 1.
        /// </summary>
        static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]> obj, ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        // The contract must exist before its Value is read below, so it is created
                        // and noted on the first field-1 header.
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            // The current Value is kept so the merged array keeps the old elements
                            // in front.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[] value0 = obj.Value;
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[] tmp0;
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>();
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> tmp1 = list;
                            // StartSubItem and EndSubItem bracket a single element, so the
                            // PersistentData reader cannot read past the element's length prefix.
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData tmp2 = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token1, source);
                            tmp1.Add(tmp2);
                            }
                            while (source.TryReadFieldHeader(field));
                            // Example: with Value null and 2 items read, field becomes 0 and the
                            // new array has length 2 with nothing copied from before.
                            field = (value0 == null ? (int)0 : (int)value0.Length);
                            // The new array is sized for old plus new items together, so each
                            // field-1 run allocates exactly one array.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[] newArr = tmp0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[field + list.Count];
                            if (field != 0) {
                            Array.Copy(value0, newArr, value0.Length);
                            }
                            // The read items fill the slots from index field to the end.
                            list.CopyTo(newArr, field);
                            newArr = tmp0;
                            if (((object)(newArr)) != null) {
                                // Value is replaced rather than modified in place, because arrays
                                // cannot grow.
                                obj.Value = newArr;
                            }
                        }
                        continue;
                    }
                    default: {
                        // Skipping an unknown field still creates the contract, so the caller
                        // never gets null back.
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // Covers a message with no fields: a new contract is noted and returned with Value as
            // its constructor left it.
            if (((object)(obj)) == null) {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a List&lt;PersistentTerrainData&gt; as repeated field 1, each entry framed as its
        /// own length-delimited sub-message.
        /// </summary>
        static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> obj, ProtoWriter dest){
            // The exact-type check rejects subclasses of the list through ThrowUnexpectedSubtype
            // before anything is written.
            if(((object)obj.GetType()) != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>), obj.GetType());
            }
            // Entries are written in index order. An empty list writes nothing, and reading that
            // back gives an empty list.
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData __src in ((global::System.Collections.Generic.IList<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>)obj))
            {
                {
                    ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(__src, dest);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)__src, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        /// <summary>
        /// Reads a List&lt;PersistentTerrainData&gt;, adding each field-1 sub-message as a new
        /// entry after any existing ones.
        /// </summary>
        static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> obj, ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            if (((object)(obj)) == null) {
                                obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>();
                            }
                            // The saved field number limits the inner loop to consecutive field-1
                            // headers.
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> tmp0 = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each entry is decoded by the PersistentData overload and cast to
                            // PersistentTerrainData. A mismatch throws InvalidCastException.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData tmp1 = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token, source);
                            tmp0.Add(tmp1);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        continue;
                    }
                    default: {
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // Fields other than 1 are skipped whole, including any nested content they
                        // carry.
                        source.SkipField();
                        continue;
                    }
                }
            }
            // An empty message still yields a new, noted, empty list.
            if (((object)(obj)) == null) {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a PrimitiveContract&lt;PersistentText[]&gt; as repeated field 1, one sub-message
        /// for each non-null PersistentText.
        /// </summary>
        static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]> obj, ProtoWriter dest){
            if(((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]>)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]>), obj.GetType());
            }
            // Value is taken once. If it is null, the method writes nothing at all.
            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[] tmp = obj.Value;
            if(((object)tmp) == null) {
            } else {
                foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText tmp0 in tmp)
                {
                    // Skipping null slots means the element count on read can be lower than the
                    // written array's length, for example 5 slots with 2 nulls gives 3.
                    if(((object)tmp0) == null) {
                    } else {
                        {
                            // The header is written before StartSubItem because the length prefix
                            // belongs to this field-1 entry.
                            ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
                            SubItemToken token = ProtoWriter.StartSubItem(tmp0, dest);
                            Write((global::Battlehub.RTSaveLoad.PersistentData)tmp0, dest);
                            ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads a PrimitiveContract&lt;PersistentText[]&gt;, appending the PersistentText items
        /// from each field-1 run to the contract's existing array.
        /// </summary>
        static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]> obj, ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            // The current Value is captured before reading, so a contract that
                            // already holds texts keeps them in front of the new ones.
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[] value0 = obj.Value;
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[] tmp0;
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>();
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> tmp1 = list;
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            // The PersistentData overload reads the text element and the result is
                            // cast to PersistentText. An incompatible type throws
                            // InvalidCastException.
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText tmp2 = ((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token1, source);
                            tmp1.Add(tmp2);
                            }
                            while (source.TryReadFieldHeader(field));
                            // field becomes the old length, 0 for a null Value, and marks where
                            // the new items go in the merged array.
                            field = (value0 == null ? (int)0 : (int)value0.Length);
                            // Example: old length 1 and 4 new texts give an array of 5, with the
                            // old text at index 0.
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[] newArr = tmp0 = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[field + list.Count];
                            if (field != 0) {
                            Array.Copy(value0, newArr, value0.Length);
                            }
                            // The new items are copied after the preserved prefix, in the order
                            // they appeared in the stream.
                            list.CopyTo(newArr, field);
                            newArr = tmp0;
                            if (((object)(newArr)) != null) {
                                obj.Value = newArr;
                            }
                        }
                        continue;
                    }
                    default: {
                        // Unknown fields are skipped once the contract exists, so they add nothing
                        // to Value.
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // A message without fields returns a new noted contract instead of null.
            if (((object)(obj)) == null) {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a List&lt;PersistentText&gt; as repeated field 1, one length-delimited
        /// sub-message per entry, in list order.
        /// </summary>
        static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> obj, ProtoWriter dest){
            // A subclass of the list is rejected by ThrowUnexpectedSubtype because only the exact
            // List type matches this layout.
            if(((object)obj.GetType()) != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>), obj.GetType());
            }
            // Each entry is written through the PersistentData overload inside its own
            // sub-message, as the list reader expects.
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText __src in ((global::System.Collections.Generic.IList<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>)obj))
            {
                {
                    ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(__src, dest);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)__src, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        /// <summary>
        /// Reads a List&lt;PersistentText&gt;, appending each field-1 sub-message. Unknown fields
        /// are skipped, and the result is never null.
        /// </summary>
        static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> obj, ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            if (((object)(obj)) == null) {
                                obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>();
                            }
                            // The same field number must repeat for the inner loop to continue.
                            // Otherwise the outer loop takes the next header.
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> tmp0 = obj;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each sub-message is read with a null target through the
                            // PersistentData overload and cast to PersistentText.
                            global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText tmp1 = ((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token, source);
                            tmp0.Add(tmp1);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                        continue;
                    }
                    default: {
                        if (((object)(obj)) == null) {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // When nothing was read, a new, noted, empty list is returned so callers need no null
            // check.
            if (((object)(obj)) == null) {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText> tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
        /// <summary>
        /// Writes a PrimitiveContract&lt;PersistentTextAsset[]&gt; as repeated field 1, one
        /// sub-message per non-null asset.
        /// </summary>
        static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]> obj, ProtoWriter dest){
            if(((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]>)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]>), obj.GetType());
            }
            // A null or empty Value writes no fields, so the target of a later read keeps its
            // existing Value.
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[] tmp = obj.Value;
            if(((object)tmp) == null) {
            } else {
                foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset tmp0 in tmp)
                {
                    // Null slots are dropped from the output, so the read-back array holds only
                    // the non-null assets, in their original relative order.
                    if(((object)tmp0) == null) {
                    } else {
                        {
                            ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, dest);
                            SubItemToken token = ProtoWriter.StartSubItem(tmp0, dest);
                            Write((global::Battlehub.RTSaveLoad.PersistentData)tmp0, dest);
                            ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads a PrimitiveContract&lt;PersistentTextAsset[]&gt;, appending the assets from each
        /// field-1 run after any array the contract already holds.
        /// </summary>
        static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]> obj, ProtoReader source){
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1: {
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        {
                            // The old array is kept so it can be copied to the front of the merged
                            // result.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[] value0 = obj.Value;
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[] tmp0;
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset>();
                            int field = source.FieldNumber;
                            do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset> tmp1 = list;
                            SubItemToken token1 = ProtoReader.StartSubItem(source);
                            // Each asset is decoded by the PersistentData overload and cast to
                            // PersistentTextAsset. A mismatched type throws InvalidCastException.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset tmp2 = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
                            ProtoReader.EndSubItem(token1, source);
                            tmp1.Add(tmp2);
                            }
                            while (source.TryReadFieldHeader(field));
                            // field now holds the old length, or 0 for a null Value, and becomes
                            // the write offset for the new items.
                            field = (value0 == null ? (int)0 : (int)value0.Length);
                            // Example: 3 existing assets and 2 read ones give a 5-element array,
                            // with the new items at indices 3 and 4.
                            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[] newArr = tmp0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[field + list.Count];
                            if (field != 0) {
                            Array.Copy(value0, newArr, value0.Length);
                            }
                            // CopyTo places the read assets after the old ones, in stream order.
                            list.CopyTo(newArr, field);
                            newArr = tmp0;
                            if (((object)(newArr)) != null) {
                                obj.Value = newArr;
                            }
                        }
                        continue;
                    }
                    default: {
                        // Unknown fields are skipped after the contract is created, so the
                        // returned contract is non-null.
                        if (((object)(obj)) == null) {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]>();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // An empty message returns a new noted contract with Value untouched.
            if (((object)(obj)) == null) {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]>();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }
}
