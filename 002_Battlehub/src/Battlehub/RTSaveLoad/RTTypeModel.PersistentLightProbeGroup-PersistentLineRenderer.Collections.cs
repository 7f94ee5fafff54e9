/*
 * Reads and writes protobuf data for light probe group, light probe proxy volume, light probes and
 * line renderer persistent objects, held either as arrays inside a PrimitiveContract or as Lists.
 * On the wire each collection is a message of repeated field 1, and each element is a
 * length-delimited sub-item whose body comes from the Write and Read overloads that take
 * PersistentData. Each reader loops over field headers, gathers each run of consecutive field-1
 * items and skips any other field. Array readers append each run to the existing Value, and list
 * readers add items straight into the list, so several runs combine. Every reader returns a
 * non-null container and notes any container it creates with the reader.
 */
using Battlehub.RTSaveLoad.DataContracts;
using ProtoBuf.Meta;
using RTEditor;
using System;
using System.Collections.Generic;
using UnityEngine;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;

using Battlehub.RTSaveLoad;
    public sealed partial class RTTypeModel : TypeModel
    {
        /// <summary>
        /// Writes only the elements of the array; the contract adds no fields of its own. Null
        /// elements are dropped, so [a, null, b] goes out as two entries and reads back as [a, b],
        /// which moves b from index 2 to index 1.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]> obj, ProtoWriter dest)
        {
            // This compares exact types, so a type derived from this contract is rejected through
            // ThrowUnexpectedSubtype. Calling GetType also means obj must not be null.
            if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentLightProbeGroup[]>))
            {
                ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]>), ((object)obj).GetType());
            }
            // The cast through object only reaches the Value property; obj itself is not changed.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[] valueField = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]>)(object)obj).Value;
            // A null Value writes zero bytes, the same as an empty array. When the reader builds a
            // fresh contract from zero bytes, it leaves Value null, so both an empty array and a
            // null array read back as null.
            if (valueField == null)
                return;
            for (int i1 = 0; i1 < valueField.Length; ++i1)
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup item = valueField[i1];
                // Only non-null elements reach StartSubItem and the element writer. The positions
                // of the remaining elements are not kept.
                if (item != null)
                {
                    // This writes field 1 with the length-delimited wire type. The reader checks
                    // for the same number in its num == 1 branch and in TryReadFieldHeader, so
                    // this number and the reader's must change together.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem opens a length-prefixed block around the element. Its token
                    // must go to the matching EndSubItem after the nested write, and never to any
                    // other.
                    SubItemToken token5 = ProtoWriter.StartSubItem((object)item, dest);
                    // The cast to PersistentData makes the compiler pick the Write overload that
                    // takes that base type, which writes the element's body.
                    Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                    // Closing the sub-item here, before the next header, keeps each element in its
                    // own length-delimited block.
                    ProtoWriter.EndSubItem(token5, dest);
                }
            }
        }
        /// <summary>
        /// Rebuilds the light probe group array from a message. If obj is null, a contract is
        /// created, so the result is never null. The loop ends when ReadFieldHeader returns zero or
        /// less, which means the current message is finished.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 holds array elements. Any other field number goes to the else branch and
                // is skipped, so extra fields in the data do not stop the load.
                if (num == 1)
                {
                    // The contract is created and noted as soon as the first header arrives, so
                    // that it exists and is registered before any element is read.
                    if (obj == null)
                    {
                        obj = new PrimitiveContract<PersistentLightProbeGroup[]>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // Any array already in Value is kept and extended. If obj held two elements
                    // and three more arrive, the result holds five, with the old two first.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[] current = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]>)(object)obj).Value;
                    PersistentLightProbeGroup[] persistentLightProbeGroupArray1;
                    // This temporary list gathers one run of elements, because the array's final
                    // size is only known once the run ends.
                    List<PersistentLightProbeGroup> persistentLightProbeGroupList = new List<PersistentLightProbeGroup>();
                    // Stores the current header number so that TryReadFieldHeader continues the
                    // run only while the next header is also field 1. Any other header is left
                    // unread for the outer while.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<PersistentLightProbeGroup> local1 = persistentLightProbeGroupList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read inside its own sub-item by the Read overload that
                        // takes PersistentData, with no existing instance, and the result is then
                        // cast. If the result is not null and is a different PersistentData type,
                        // this cast throws InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup local2 = (PersistentLightProbeGroup)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        local1.Add(local2);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    PersistentLightProbeGroup[] persistentLightProbeGroupArray2 = current;
                    int num1;
                    // num1 holds the old array's length: 0 when Value is null, otherwise its
                    // Length.
                    if (current == null)
                    {
                        num1 = 0;
                    }
                    else
                        num1 = persistentLightProbeGroupArray2.Length;
                    // From here on, fieldNumber is reused as the index where the new elements
                    // start, not as a field number.
                    fieldNumber = num1;
                    // The new length is the old length plus the run length. For example, 2 old
                    // elements and 3 read give 5.
                    persistentLightProbeGroupArray1 = new PersistentLightProbeGroup[num1 + persistentLightProbeGroupList.Count];
                    // The old elements are copied only when the offset is above zero. This also
                    // covers a null current, whose offset is 0.
                    if (fieldNumber != 0)
                        current.CopyTo((Array)persistentLightProbeGroupArray1, 0);
                    // The new elements start right after the old ones, at index 2 in the example
                    // above.
                    persistentLightProbeGroupList.CopyTo(persistentLightProbeGroupArray1, fieldNumber);
                    persistentLightProbeGroupArray1 = persistentLightProbeGroupArray1;
                    // The combined array replaces Value. The contract then points to the new
                    // array, not the old one.
                    if (persistentLightProbeGroupArray1 != null)
                        ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]>)(object)obj).Value = persistentLightProbeGroupArray1;
                }
                else
                {
                    // A message that holds only unknown fields still produces a registered
                    // contract, with Value left null.
                    if (obj == null)
                    {
                        obj = new PrimitiveContract<PersistentLightProbeGroup[]>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // SkipField consumes the payload of the unknown field, whatever its wire type,
                    // so the next ReadFieldHeader starts at the field that follows it.
                    source.SkipField();
                }
            }

            // An empty message never enters the loop. This creates the contract so that callers
            // always get a non-null result, with Value still null.
            if (obj == null) { 
                obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]>();
                ProtoReader.NoteObject((object)obj, source);
            }

            return obj;
        }

        /// <summary>
        /// Writes a list of light probe groups in the same field-1 layout as the array writer, so a
        /// reader of either form can read the bytes of the other. Unlike the array writer, it has
        /// no null check and passes every element to StartSubItem.
        /// </summary>
        private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup> obj, ProtoWriter dest)
        {
            // The same exact-type rule applies: a class derived from
            // List<PersistentLightProbeGroup> is rejected.
            if (((object)obj).GetType() != typeof(List<PersistentLightProbeGroup>))
            {
               ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup>), ((object)obj).GetType());
            }
            // This is the list's own enumerator. If the list is changed while it is being written,
            // MoveNext throws InvalidOperationException.
            using (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup>.Enumerator enumerator = obj.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup current = enumerator.Current;
                    // Each element gets its own field-1 header, in list order. Reading back keeps
                    // that order.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token5 = ProtoWriter.StartSubItem((object)current, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)current, dest);
                    ProtoWriter.EndSubItem(token5, dest);
                }
            }
        }
        /// <summary>
        /// Reads field-1 sub-items straight into the list. Items are added after any items a list
        /// passed in by the caller already holds. When obj is null, a new noted list is returned
        /// instead.
        /// </summary>
        private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The new list is noted before its first item is read, in the same way as the
                    // array reader notes its contract.
                    if (obj == null)
                    {
                         obj = new List<PersistentLightProbeGroup>();
                         ProtoReader.NoteObject((object)obj, source);
                    }
                    if (obj == null)
                        obj = new List<PersistentLightProbeGroup>();
                    // This uses the same run-reading pattern as the array reader, but with no
                    // temporary buffer, because a List grows in place.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<PersistentLightProbeGroup> local1 = (List<PersistentLightProbeGroup>)obj;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup local2 = (PersistentLightProbeGroup)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // Items are added in the order they appear on the wire, so with a caller's
                        // list [x], items y and z give [x, y, z].
                        local1.Add(local2);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Unknown fields still force a list to exist, so a message made only of other
                    // fields returns an empty list.
                    if (obj == null)
                    {
                        obj = new List<PersistentLightProbeGroup>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    source.SkipField();
                }
            }
            // This is reached only when both the message and the argument give no list. The caller
            // then gets a new empty list, not null.
            if (obj == null) { 
                obj = new List<PersistentLightProbeGroup>();
                ProtoReader.NoteObject((object)obj, source);
            }

            return obj;
        }
      /// <summary>
      /// The proxy volume counterpart of the light probe group array writer: it writes one field-1
      /// sub-item for each non-null element and nothing for a null array.
      /// </summary>
      private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]> obj, ProtoWriter dest)
        {
            // GetType needs a non-null obj, and the exact match rejects subclasses of this
            // contract type.
            if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentLightProbeProxyVolume[]>))
            {
                ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]>), ((object)obj).GetType());
            }
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[] valueField = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]>)(object)obj).Value;
            // Returning here writes zero bytes, the same as an array whose elements are all null.
            // For example, [null, null] also reads back as a null Value.
            if (valueField == null)
                return;
            for (int i1 = 0; i1 < valueField.Length; ++i1)
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume item = valueField[i1];
                // Dropping nulls here means the element count on the wire can be smaller than
                // Length.
                if(item != null)
                {
                    // Field 1 and the length-delimited wire type match what the proxy volume
                    // reader expects.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token5 = ProtoWriter.StartSubItem((object)item, dest);
                    // The PersistentData overload writes the element's contents inside the open
                    // sub-item.
                    Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                    ProtoWriter.EndSubItem(token5, dest);
                }

             }
        }
        /// <summary>
        /// This works like the light probe group array reader and also appends to any existing
        /// Value. The result is a non-null contract.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The contract is noted right after it is created, before any proxy volume
                    // inside it is read.
                    if (obj == null)
                    {
                        obj = new PrimitiveContract<PersistentLightProbeProxyVolume[]>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // Worked case: a freshly created contract has Value null, so when four
                    // elements arrive the offset is 0 and the new array holds just those four.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[] current = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]>)(object)obj).Value;
                    PersistentLightProbeProxyVolume[] local1;
                    // This buffer holds only the current run. A later run of field 1 gets a new
                    // buffer and is appended in its turn.
                    List<PersistentLightProbeProxyVolume> persistentLightProbeProxyVolumeList = new List<PersistentLightProbeProxyVolume>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<PersistentLightProbeProxyVolume> local2 = persistentLightProbeProxyVolumeList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The result of the PersistentData reader is cast to the proxy volume
                        // type. A non-null object of another type throws InvalidCastException
                        // here.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume local3 = (PersistentLightProbeProxyVolume)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        local2.Add(local3);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    PersistentLightProbeProxyVolume[] persistentLightProbeProxyVolumeArray = current;
                    int num1;
                    if (current == null)
                        num1 = 0;
                    else
                        num1 = persistentLightProbeProxyVolumeArray.Length;
                    fieldNumber = num1;
                    // Because the length is the old length plus the run length, two runs of field
                    // 1 with another field between them, holding 2 and then 3 elements, end up as
                    // one array of 5.
                    local1 = new PersistentLightProbeProxyVolume[num1 + persistentLightProbeProxyVolumeList.Count];
                    if (fieldNumber != 0)
                        current.CopyTo((Array)local1, 0);
                    // The copy offset equals the old length, so the new elements follow the old
                    // ones.
                    persistentLightProbeProxyVolumeList.CopyTo(local1, fieldNumber);
                    local1 = local1;
                    if (local1 != null)
                        ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]>)(object)obj).Value = local1;
                }
                else
                {
                    // Even a message with unknown fields only yields a registered contract.
                    if (obj == null)
                    {
                         obj = new PrimitiveContract<PersistentLightProbeProxyVolume[]>();
                         ProtoReader.NoteObject((object)obj, source);
                    }
                    // Skipping consumes the whole unknown field, so reading picks up again at the
                    // next header.
                    source.SkipField();
                }
            }
            // With no fields at all the loop body never runs. This fallback gives back an empty
            // contract instead of null.
            if (obj == null) { 
                 obj = new PrimitiveContract<PersistentLightProbeProxyVolume[]>();
                 ProtoReader.NoteObject((object)obj, source);
            }

            return obj;
        }
        /// <summary>
        /// Writes the proxy volume list in list order, each element as its own length-delimited
        /// field 1. Unlike the array writer, it does not skip null elements.
        /// </summary>
        private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume> obj, ProtoWriter dest)
        {
            // The exact-type check rejects subclasses of the list type, and obj must not be null
            // for GetType to run.
            if (((object)obj).GetType() != typeof(List<PersistentLightProbeProxyVolume>)){
                ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume>), ((object)obj).GetType());
            }
            using (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume>.Enumerator enumerator = obj.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume current = enumerator.Current;
                    // The header comes first, then the sub-item, then EndSubItem. This order gives
                    // the length-delimited framing the reader's StartSubItem expects.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token5 = ProtoWriter.StartSubItem((object)current, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)current, dest);
                    ProtoWriter.EndSubItem(token5, dest);
                }
            }
        }
        /// <summary>
        /// Adds proxy volumes to obj, or to a new noted list when obj is null, and returns that
        /// same list.
        /// </summary>
        private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // Creating and noting the list on the first header means it exists before the
                    // first element is read.
                    if (obj == null)
                    {
                        obj = new List<PersistentLightProbeProxyVolume>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    if (obj == null)
                        obj = new List<PersistentLightProbeProxyVolume>();
                    // The run ends at the first header that is not field 1. TryReadFieldHeader
                    // leaves that header unread so that the outer while sees it.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<PersistentLightProbeProxyVolume> local1 = (List<PersistentLightProbeProxyVolume>)obj;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each proxy volume is read inside its own sub-item and cast after the
                        // base-type read returns.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume local2 = (PersistentLightProbeProxyVolume)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        local1.Add(local2);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Unknown fields also create the list, so the caller gets an empty list rather
                    // than null.
                    if (obj == null)
                    {
                         obj = new List<PersistentLightProbeProxyVolume>();
                         ProtoReader.NoteObject((object)obj, source);
                    }
                    source.SkipField();
                }
            }
            // An empty message with a null argument ends here and gets a new empty list.
            if (obj == null){
                obj = new List<PersistentLightProbeProxyVolume>();
                ProtoReader.NoteObject((object)obj, source);
            }

            return obj;
        }
        /// <summary>
        /// The light probes array writer follows the same rules: it checks the exact type, writes
        /// nothing for a null Value, and leaves out null elements.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]> obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentLightProbes[]>))
            {
               // The expected type and the actual type are both passed on, so the error can name
               // both.
               ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]>), ((object)obj).GetType());
            }
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[] valueField = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]>)(object)obj).Value;
            // Null and empty arrays are written the same way, as zero bytes.
            if (valueField == null)
                return;
            for (int i1 = 0; i1 < valueField.Length; ++i1)
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes item = valueField[i1];
                // With [p, null, null, q], only p and q are written, so the reader sees an array
                // of length 2.
                if (item != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The element is passed to StartSubItem and then written inside the
                    // length-prefixed block.
                    SubItemToken token5 = ProtoWriter.StartSubItem((object)item, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                    ProtoWriter.EndSubItem(token5, dest);
                }
            }
        }
        /// <summary>
        /// Reads runs of light probes into the contract's array, creating the contract when obj is
        /// null. A non-null contract is always returned.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The contract is noted as soon as it exists, before the elements inside it
                    // are read.
                    if (obj == null)
                    {
                        obj = new PrimitiveContract<PersistentLightProbes[]>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // Whatever Value holds now becomes the front of the combined array.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[] current = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]>)(object)obj).Value;
                    PersistentLightProbes[] persistentLightProbesArray1;
                    List<PersistentLightProbes> persistentLightProbesList = new List<PersistentLightProbes>();
                    // The run is tied to this header number, so an interleaved field ends it.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<PersistentLightProbes> local1 = persistentLightProbesList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The PersistentData reader builds each element, and the cast narrows it
                        // to light probes. A mismatched non-null type throws InvalidCastException.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes local2 = (PersistentLightProbes)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        local1.Add(local2);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    PersistentLightProbes[] persistentLightProbesArray2 = current;
                    int num1;
                    // Example: a null Value gives an offset of 0, and an existing array of 3 gives
                    // an offset of 3.
                    if (current == null)
                        num1 = 0;
                    else
                        num1 = persistentLightProbesArray2.Length;
                    fieldNumber = num1;
                    // An old array of 3 plus a run of 1 gives a new array of 4.
                    persistentLightProbesArray1 = new PersistentLightProbes[num1 + persistentLightProbesList.Count];
                    if (fieldNumber != 0)
                        current.CopyTo((Array)persistentLightProbesArray1, 0);
                    // The new run goes at the offset, which is index 3 in that example.
                    persistentLightProbesList.CopyTo(persistentLightProbesArray1, fieldNumber);
                    persistentLightProbesArray1 = persistentLightProbesArray1;
                    // The new array replaces Value, so any earlier array is no longer referenced
                    // by the contract.
                    if (persistentLightProbesArray1 != null)
                        ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]>)(object)obj).Value = persistentLightProbesArray1;
                }
                else
                {
                    // The contract is created and noted here too, so unknown-only data still
                    // yields an instance.
                    if (obj == null)
                    {
                        obj = new PrimitiveContract<PersistentLightProbes[]>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // SkipField moves past the unknown field whatever its wire type.
                    source.SkipField();
                }
            }
            // An empty message reaches this point with obj null and returns a fresh contract whose
            // Value is null.
            if (obj == null) { 
                obj = new PrimitiveContract<PersistentLightProbes[]>();
                ProtoReader.NoteObject((object)obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes each light probes element of the list as field 1, in list order. There is no null
        /// filtering here.
        /// </summary>
        private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes> obj, ProtoWriter dest)
        {
            // Only an exact List<PersistentLightProbes> passes this check; derived list types are
            // rejected.
            if (((object)obj).GetType() != typeof(List<PersistentLightProbes>))
            {
               
                ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes>), ((object)obj).GetType());
            }
            using (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes>.Enumerator enumerator = obj.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes current = enumerator.Current;
                    // The header is written before StartSubItem so the reader can match field 1
                    // before it opens the sub-item.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token5 = ProtoWriter.StartSubItem((object)current, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)current, dest);
                    ProtoWriter.EndSubItem(token5, dest);
                }
            }
        }

        /// <summary>
        /// Fills obj, or a new noted list, with light probes read from field-1 runs. The list
        /// passed in keeps its existing items.
        /// </summary>
        private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The list is noted before any element is read.
                    if (obj == null)
                    {
                        obj = new List<PersistentLightProbes>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    if (obj == null)
                        obj = new List<PersistentLightProbes>();
                    // This number limits the do-while to consecutive field-1 entries.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<PersistentLightProbes> local1 = (List<PersistentLightProbes>)obj;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read in its own sub-item and then cast to light probes.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes local2 = (PersistentLightProbes)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        local1.Add(local2);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Unknown fields still make sure a list exists.
                    if (obj == null)
                    {
                        obj = new List<PersistentLightProbes>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // SkipField consumes the field so that the next header can be read.
                    source.SkipField();
                }
            }
            // If no fields were read and no list was given, an empty list is returned, not null.
            if (obj == null){
                obj = new List<PersistentLightProbes>();
                ProtoReader.NoteObject((object)obj, source);
            }

            return obj;
        }



        /// <summary>
        /// The line renderer array writer: one field-1 sub-item for each non-null element, and zero
        /// bytes for a null or all-null array.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]> obj, ProtoWriter dest)
        {
            // The exact type match also means obj must be non-null when this runs.
            if (((object)obj).GetType() != typeof(PrimitiveContract<PersistentLineRenderer[]>))
            {
                ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]>), ((object)obj).GetType());
            }
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[] valueField = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]>)(object)obj).Value;
            // A null Value returns before any header is written.
            if (valueField == null)
                return;
            for (int i1 = 0; i1 < valueField.Length; ++i1)
            {
                Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer item = valueField[i1];
                
                // Null renderers are left out, so the array that is read back holds only the
                // non-null ones, in order.
                if(item != null)
                {
                  
                      // The header, StartSubItem, the element write and EndSubItem must stay in
                      // this order for the framing to match the reader.
                      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                      SubItemToken token5 = ProtoWriter.StartSubItem((object)item, dest);
                      // The PersistentData overload writes the renderer's body inside the
                      // sub-item.
                      Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
                      ProtoWriter.EndSubItem(token5, dest);
                
                }
               
            }
        }

        /// <summary>
        /// Reads line renderers into the contract's array. It appends to an existing Value and
        /// creates and notes a contract when obj is null.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]> obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The contract is created lazily, on the first field-1 header, and noted at
                    // once.
                    if (obj == null)
                    {
                        obj = new PrimitiveContract<PersistentLineRenderer[]>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // The existing array stays at the front of the result.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[] current = ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]>)(object)obj).Value;
                    PersistentLineRenderer[] local1;
                    List<PersistentLineRenderer> persistentLineRendererList = new List<PersistentLineRenderer>();
                    // The stored header number keeps the run to consecutive field-1 entries.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<PersistentLineRenderer> local2 = persistentLineRendererList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The cast to the line renderer type throws InvalidCastException if the
                        // base-type reader returns some other non-null PersistentData.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer local3 = (PersistentLineRenderer)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        local2.Add(local3);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    PersistentLineRenderer[] persistentLineRendererArray = current;
                    int num1;
                    if (current == null)
                        num1 = 0;
                    else
                        num1 = persistentLineRendererArray.Length;
                    fieldNumber = num1;
                    // For example, no old array and 2 renderers read give an array of length 2
                    // with offset 0.
                    local1 = new PersistentLineRenderer[num1 + persistentLineRendererList.Count];
                    if (fieldNumber != 0)
                        current.CopyTo((Array)local1, 0);
                    // The renderers that were read fill the array from the offset onward.
                    persistentLineRendererList.CopyTo(local1, fieldNumber);
                    local1 = local1;
                    // The contract now holds the combined array in place of the old one.
                    if (local1 != null)
                        ((global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]>)(object)obj).Value = local1;
                }
                else
                {
                    // Data made only of unknown fields still yields a registered contract.
                    if (obj == null)
                    {
                        obj = new PrimitiveContract<PersistentLineRenderer[]>();
                        ProtoReader.NoteObject((object)obj, source);
                    }
                    // The unknown field is consumed whole before the loop reads the next header.
                    source.SkipField();
                }
            }
            // For an empty message this fallback returns a new contract whose Value is null.
            if (obj == null){
                obj = new PrimitiveContract<PersistentLineRenderer[]>();
                ProtoReader.NoteObject((object)obj, source);
            }

            return obj;
        }
        /// <summary>
        /// Writes every line renderer in the list, in order, as length-delimited field 1. Null
        /// elements are not filtered out.
        /// </summary>
        private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer> obj, ProtoWriter dest)
        {
            // Subclasses of List<PersistentLineRenderer> fail this exact-type check.
            if (((object)obj).GetType() != typeof(List<PersistentLineRenderer>))
            {
               
                ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer>), ((object)obj).GetType());
            }
            using (List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer>.Enumerator enumerator = obj.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer current = enumerator.Current;
                    // Each element is framed with its own header and sub-item, so the reader can
                    // take them back one at a time.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token5 = ProtoWriter.StartSubItem((object)current, dest);
                    Write((Battlehub.RTSaveLoad.PersistentData)current, dest);
                    ProtoWriter.EndSubItem(token5, dest);
                }
            }
        }


    }
