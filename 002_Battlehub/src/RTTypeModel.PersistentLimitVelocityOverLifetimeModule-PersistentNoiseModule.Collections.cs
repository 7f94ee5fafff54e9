/*
 * Converts collections of particle-module persistent data to and from the protobuf-net wire
 * format. Each collection is either a List of elements or a PrimitiveContract whose Value is an
 * array, and each element travels as one length-delimited field-1 entry. Writers check the exact
 * runtime type, then write each element as a field-1 header plus a sub-item filled by the shared
 * PersistentData writer. Readers loop over field headers, skip every field other than 1, and
 * decode each run of field-1 entries through the shared PersistentData reader. Every reader
 * registers the container it creates with NoteObject before reading elements, and never returns
 * null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Reads limit-velocity modules into obj, or into a new list when obj is null. Decoded items
    /// are appended, so a supplied list keeps its existing elements and gains the new ones after
    /// them. Example: obj holding 1 item and a message with 3 field-1 entries returns that same
    /// list with 4 items.
    /// </summary>
    private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule> obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or stream, which ends
            // the loop. Each pass handles one header; for field 1, it also handles the whole run
            // of consecutive field-1 entries that follows.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Only field 1 carries list items. Any other field number is data this reader does
                // not know, so it is skipped instead of raising an error, and streams with extra
                // fields still load.
                if (num != 1)
                {
                    // The list is created and registered even before a skip, so a message holding
                    // only unknown fields still yields an empty list that the reader's object
                    // tracking already knows.
                    if (obj == null)
                    {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule> _tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule>();
                        // Registering right after construction gives the new list a reference
                        // identity in the reader before any nested content is read.
                        ProtoReader.NoteObject(_tmp4, source);
                        obj = _tmp4;
                    }
                    // SkipField consumes the current field's payload according to its wire type
                    // and leaves the reader positioned before the next header.
                    source.SkipField();
                    continue;
                }
                // The list must exist and be registered before the first element is decoded, so
                // the instance is known to the reader while its own elements are read.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule> _tmp2 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule>();
                    ProtoReader.NoteObject(_tmp2, source);
                    obj = _tmp2;
                }
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule>();
                }
                // The field number is saved so the do-while below continues only while the next
                // header repeats this same field.
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule> _tmp2 = obj;
                    // StartSubItem enters one element's length-delimited payload. The matching
                    // EndSubItem requires the reader to stop exactly at that payload's end and
                    // restores the outer limit, so the pair must stay balanced around the element
                    // read.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The element is decoded by the shared PersistentData reader with a null
                    // target, so a fresh instance is built. The cast requires that instance to be
                    // a PersistentLimitVelocityOverLifetimeModule or null.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Items are added in stream order, so list order matches the order in which
                    // the writer emitted them.
                    _tmp2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Reached when the message held no header at all. An empty, registered list is
            // returned instead of null.
            if (obj == null)
            {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule> _tmp5 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule>();
                ProtoReader.NoteObject(_tmp5, source);
                obj = _tmp5;
            }
            return obj;
        }
        /// <summary>
        /// Writes the array in obj.Value as field-1 entries, one per non-null element. obj itself
        /// must be non-null, because GetType is called on it first.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]> obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact PrimitiveContract type is accepted. A derived runtime type is
            // rejected through ThrowUnexpectedSubtype instead of being written with this layout.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]>), obj.GetType());
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[] list = obj.Value;
            // A null array produces no fields at all. The matching reader then sees an empty
            // message and never assigns Value.
            if (list == null) return;
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule item in list)
            {
                // Null elements are dropped, not encoded, so the array read back is shorter.
                // Example: [a, null, b] is written as two entries and reads back with length 2,
                // with b moving from index 2 to index 1.
                if (item == null) continue;
                // WireType.String marks the entry as length-delimited. This lets the reader open
                // it with StartSubItem and lets a reader that does not know field 1 skip it whole.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem is given the item so the writer can track it while the nested
                // payload is open. EndSubItem closes that payload and must pair with this call.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The cast to PersistentData selects the shared element writer overload instead of
                // this collection writer.
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Decodes field-1 entries into obj.Value, creating and registering a new contract when obj
        /// is null. Arrays cannot grow, so each run of entries is gathered in a temporary list and
        /// then merged with the current array into a new one.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]> obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    // Unknown fields still force the contract to exist and be registered, so a
                    // message with only unknown fields returns a contract whose Value this method
                    // never set.
                    if (obj == null)
                    {
                        global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]> _tmp4 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]>();
                        ProtoReader.NoteObject(_tmp4, source);
                        obj = _tmp4;
                    }
                    source.SkipField();
                    continue;
                }
                // The contract is registered before its elements are decoded, so its identity is
                // already recorded while nested reads run.
                if (obj == null)
                {
                    global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]> _tmp2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]>();
                    ProtoReader.NoteObject(_tmp2, source);
                    obj = _tmp2;
                }
                // The current Value is kept so elements already present are preserved ahead of the
                // new ones. Those elements come either from a supplied contract or from an earlier
                // run of field-1 entries in the same message.
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[] __old = obj.Value;
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[] __new;
                // Elements of this run are buffered here because the final array size is known
                // only after the run ends.
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> _tmp3 = list;
                    // Each element sits in its own length-delimited payload, opened here and
                    // closed by EndSubItem before the next header is tried.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The shared reader builds a new element from a null target, and the cast
                    // requires the result to be a PersistentMainModule or null.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    _tmp3.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // fieldNumber is reused here to hold the old array length, since the field number
                // is not needed once the run has been read. A null Value counts as length 0.
                if (__old == null) fieldNumber = 0;
                else fieldNumber = __old.Length;
                // Example: a Value of length 2 and a run of 3 entries give an array of 5, with old
                // elements at indexes 0-1 and new ones at 2-4. When field-1 entries are split by
                // another field, each run repeats this step, so the second run lands after the
                // first.
                __new = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[fieldNumber + list.Count];
                // Copying is skipped when the old length is 0, so a null Value is never
                // dereferenced.
                if (fieldNumber != 0) __old.CopyTo(__new, 0);
                list.CopyTo(__new, fieldNumber);
                __new = __new;
                // Value is replaced by the combined array, not changed in place, so code holding
                // the previous array still sees its old contents.
                if (__new != null) obj.Value = __new;
                continue;
            }
            // Reached only when the message had no headers. A new, registered contract is
            // returned, and its Value is not assigned here.
            if (obj == null)
            {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]> _tmp5 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]>();
                ProtoReader.NoteObject(_tmp5, source);
                obj = _tmp5;
            }
            return obj;
        }
        /// <summary>
        /// Writes every list element, in order, as a length-delimited field-1 entry through the
        /// shared PersistentData writer. obj must be non-null, because GetType is called on it
        /// before the loop.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> obj, global::ProtoBuf.ProtoWriter dest)
        {
            // A subclass of List is rejected through ThrowUnexpectedSubtype, so only the exact
            // generic List type is written by this method.
            if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>), obj.GetType());
            // Each element becomes exactly one field-1 entry, which the list reader below appends
            // back in the same order.
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule item in ((global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>)obj))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The sub-item must be opened before the element writer runs and closed after it,
                // so the enclosing message records the element's length.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Reads main modules into obj, or into a new registered list when obj is null. Elements
        /// are appended after any already in a supplied list, and an empty message returns an empty
        /// list, never null.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    // Unknown field numbers do not stop the read. The list is still created and
                    // registered first, then the field's payload is skipped.
                    if (obj == null)
                    {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> _tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>();
                        ProtoReader.NoteObject(_tmp4, source);
                        obj = _tmp4;
                    }
                    source.SkipField();
                    continue;
                }
                // Registration happens before the elements are read, so the list's identity is
                // recorded for the reader's reference tracking while nested items are decoded.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> _tmp2 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>();
                    ProtoReader.NoteObject(_tmp2, source);
                    obj = _tmp2;
                }
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>();
                }
                // TryReadFieldHeader consumes the next header only if it repeats this number.
                // Otherwise it leaves the header for the outer ReadFieldHeader, which ends the
                // run.
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> _tmp2 = obj;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The shared PersistentData reader creates each element from a null target,
                    // and the cast requires a PersistentMainModule or null.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    _tmp2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // No headers at all leads here, and an empty list is registered and returned.
            if (obj == null)
            {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule> _tmp5 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>();
                ProtoReader.NoteObject(_tmp5, source);
                obj = _tmp5;
            }
            return obj;
        }
        /// <summary>
        /// Writes the curve array in obj.Value as one field-1 sub-item per non-null element. A null
        /// array writes nothing, and obj must be non-null for the GetType check.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]> obj, global::ProtoBuf.ProtoWriter dest)
        {
            // A runtime type other than this exact PrimitiveContract is rejected through
            // ThrowUnexpectedSubtype.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]>), obj.GetType());
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[] list = obj.Value;
            if (list == null) return;
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve item in list)
            {
                // Skipping nulls compacts the array on a round trip. Example: an array of length 4
                // with one null reads back with length 3, keeping the remaining order.
                if (item == null) continue;
                // Field 1 with a length-delimited wire type is the only shape the matching reader
                // collects; it skips everything else.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Rebuilds the curve array in obj.Value from field-1 entries, appending each run to any
        /// array already there. obj is created and registered when null, and the method never
        /// returns null.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]> obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    // A contract is created and registered even for unknown fields, and the field
                    // itself is skipped without changing Value.
                    if (obj == null)
                    {
                        global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]> _tmp4 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]>();
                        ProtoReader.NoteObject(_tmp4, source);
                        obj = _tmp4;
                    }
                    source.SkipField();
                    continue;
                }
                // The contract must be registered before any nested curve is read, so its identity
                // is already known while the elements are decoded.
                if (obj == null)
                {
                    global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]> _tmp2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]>();
                    ProtoReader.NoteObject(_tmp2, source);
                    obj = _tmp2;
                }
                // Existing elements, from a supplied contract or an earlier run, are kept and
                // placed before this run's elements.
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[] __old = obj.Value;
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[] __new;
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> _tmp3 = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each curve is produced by the shared PersistentData reader from a null
                    // target, and the cast requires a PersistentMinMaxCurve or null.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    _tmp3.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // After the run, fieldNumber holds the old array length instead, with 0 standing
                // for a null Value.
                if (__old == null) fieldNumber = 0;
                else fieldNumber = __old.Length;
                // Example: no old Value and a run of 2 curves give a new array of length 2, filled
                // at indexes 0-1 by the list copy.
                __new = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[fieldNumber + list.Count];
                if (fieldNumber != 0) __old.CopyTo(__new, 0);
                list.CopyTo(__new, fieldNumber);
                __new = __new;
                // The merged array replaces Value as a whole new instance.
                if (__new != null) obj.Value = __new;
                continue;
            }
            // An empty message returns a newly registered contract whose Value this method never
            // set.
            if (obj == null)
            {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]> _tmp5 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]>();
                ProtoReader.NoteObject(_tmp5, source);
                obj = _tmp5;
            }
            return obj;
        }
        /// <summary>
        /// Writes every curve in list order as a field-1 sub-item. obj must be non-null, and an
        /// exact List type is required.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>), obj.GetType());
            // One field-1 entry is written per list element, which keeps count and order intact
            // for the list reader.
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve item in ((global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>)obj))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Reads curves into obj, or into a new registered list, appending after existing elements.
        /// Unknown fields are skipped, and an empty message returns an empty list.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    // The list is created and registered before the unknown field is skipped, so
                    // the result is never null.
                    if (obj == null)
                    {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> _tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>();
                        ProtoReader.NoteObject(_tmp4, source);
                        obj = _tmp4;
                    }
                    source.SkipField();
                    continue;
                }
                // The list is registered before its first curve is read, so the reader already
                // knows this instance while decoding nested data.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> _tmp2 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>();
                    ProtoReader.NoteObject(_tmp2, source);
                    obj = _tmp2;
                }
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>();
                }
                // Consecutive field-1 entries are read in one do-while, and the loop stops when
                // the next header has a different number or the message ends.
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> _tmp2 = obj;
                    // StartSubItem and EndSubItem bound one curve's payload. The element reader
                    // must consume exactly that payload for EndSubItem to succeed.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    _tmp2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // With no headers at all, an empty, registered list is returned.
            if (obj == null)
            {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve> _tmp5 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>();
                ProtoReader.NoteObject(_tmp5, source);
                obj = _tmp5;
            }
            return obj;
        }
        /// <summary>
        /// Writes the gradient array in obj.Value as field-1 sub-items, leaving out null elements.
        /// A null array writes no fields.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]> obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact PrimitiveContract of gradient arrays passes, and any derived type is
            // rejected through ThrowUnexpectedSubtype.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]>), obj.GetType());
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[] list = obj.Value;
            if (list == null) return;
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient item in list)
            {
                // Null gradients are not written, so indexes after a null shift down by one when
                // the array is read back.
                if (item == null) continue;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The element writer runs inside the open sub-item, so its output is counted in
                // this entry's length prefix.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Builds obj.Value from runs of field-1 gradients, appending each run to the existing
        /// array. The contract is created and registered when null, and the method always returns
        /// one.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]> obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    // Unknown fields still create and register the contract, then are skipped
                    // whole without touching Value.
                    if (obj == null)
                    {
                        global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]> _tmp4 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]>();
                        ProtoReader.NoteObject(_tmp4, source);
                        obj = _tmp4;
                    }
                    source.SkipField();
                    continue;
                }
                // Registration comes before element reads, so the contract is known to the reader
                // while its gradients are decoded.
                if (obj == null)
                {
                    global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]> _tmp2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]>();
                    ProtoReader.NoteObject(_tmp2, source);
                    obj = _tmp2;
                }
                // The old array is captured so its elements stay in front of the gradients decoded
                // in this run.
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[] __old = obj.Value;
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[] __new;
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> _tmp3 = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The shared reader returns a new element for the null target, and the cast
                    // requires a PersistentMinMaxGradient or null.
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    _tmp3.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // fieldNumber now carries the old length, where a null Value counts as 0, and it
                // is used both as the copy offset and in the new size.
                if (__old == null) fieldNumber = 0;
                else fieldNumber = __old.Length;
                // Example: old length 1 plus 2 decoded gradients gives an array of 3, with the old
                // one at index 0 and the new ones at 1-2.
                __new = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[fieldNumber + list.Count];
                if (fieldNumber != 0) __old.CopyTo(__new, 0);
                list.CopyTo(__new, fieldNumber);
                __new = __new;
                // Value is swapped for the merged array, never modified in place.
                if (__new != null) obj.Value = __new;
                continue;
            }
            // An empty message returns a new registered contract, and Value is not assigned here.
            if (obj == null)
            {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]> _tmp5 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]>();
                ProtoReader.NoteObject(_tmp5, source);
                obj = _tmp5;
            }
            return obj;
        }
        /// <summary>
        /// Writes each gradient in list order as one length-delimited field-1 entry. obj must be
        /// non-null and of the exact List type.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>), obj.GetType());
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient item in ((global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>)obj))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Reads gradients into obj, or into a new registered list when obj is null, appending
        /// after existing elements and skipping unknown fields.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    // A registered, empty list is guaranteed even when only unknown fields appear.
                    if (obj == null)
                    {
                        global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> _tmp4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>();
                        ProtoReader.NoteObject(_tmp4, source);
                        obj = _tmp4;
                    }
                    source.SkipField();
                    continue;
                }
                // Registering the list before reading its elements records its identity for the
                // reader's reference tracking during nested reads.
                if (obj == null)
                {
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> _tmp2 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>();
                    ProtoReader.NoteObject(_tmp2, source);
                    obj = _tmp2;
                }
                if (obj == null)
                {
                    obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    // Each decoded gradient is appended to the list being returned, in the order
                    // the entries appear in the stream.
                    global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> _tmp2 = obj;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    _tmp2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // An input with no headers returns an empty, registered list.
            if (obj == null)
            {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient> _tmp5 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>();
                ProtoReader.NoteObject(_tmp5, source);
                obj = _tmp5;
            }
            return obj;
        }
        /// <summary>
        /// Writes the noise-module array in obj.Value as one field-1 sub-item per non-null element.
        /// A null array writes nothing, and obj must be non-null for the type check.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]> obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only this exact PrimitiveContract type is written, and any subtype is rejected
            // through ThrowUnexpectedSubtype.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]>), obj.GetType());
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[] list = obj.Value;
            if (list == null) return;
            foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule item in list)
            {
                // Null modules are left out, so the count read back equals the number of non-null
                // elements.
                if (item == null) continue;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The sub-item is opened with the item and closed after the shared PersistentData
                // writer returns, so the entry's length covers the whole module.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
}
