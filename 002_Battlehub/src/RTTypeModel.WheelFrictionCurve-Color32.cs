/*
 * Serializes UnityEngine WheelFrictionCurve, OffMeshLinkData, PlayableGraph and Color32 values for
 * protobuf-net, both bare and inside arrays wrapped in PrimitiveContract or inside List
 * collections. Every collection writer emits each element as a repeated field 1 holding a
 * length-delimited record, which the element's own Write overload fills in. The matching readers
 * loop over field headers, gather consecutive field-1 records through the element's Read overload,
 * and skip unknown fields. OffMeshLinkData and PlayableGraph pass through surrogate classes and
 * write no fields, while Color32 passes through a surrogate whose four byte channels map to fields
 * 1 to 4. Writers accept only the exact expected runtime type, and readers create their target
 * lazily and register it with NoteObject.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Emits every array element as its own field-1 length-delimited record, in array order, with
    /// the element body produced by the WheelFrictionCurve Write overload. A null Value writes no
    /// fields, so the reader then finds no field 1 and leaves the contract's Value as it was. obj
    /// itself must be non-null, because GetType is called on it first.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]> obj, ProtoWriter dest)
    {
        // Only the exact contract type is accepted; a derived instance is rejected before any byte
        // reaches dest.
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>), ((object)obj).GetType());
        global::UnityEngine.WheelFrictionCurve[] list = ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>)obj).Value;
        if (list != null)
            foreach (global::UnityEngine.WheelFrictionCurve subItem in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem must bracket the element write as a matched pair;
                // the token ties them together so the writer can fix the record's length once the
                // element body is complete.
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
    }
    /// <summary>
    /// Returns obj, or a new contract when obj is null, after appending every field-1 element in
    /// the current message to the existing Value array. Worked case: Value holds 2 curves and the
    /// stream carries 3 field-1 records, so the result has 5 entries, the old two at indexes 0 and
    /// 1 and the new three at 2 to 4.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]> obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader gives 0 at the end of the current message or sub-message bound, which
        // ends the loop; each positive number is dispatched by the switch.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // The contract is created only on first need and passed to NoteObject before
                    // its Value is set, so the reader knows this instance while its contents are
                    // still being read.
                    if(obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
                    {
                        global::UnityEngine.WheelFrictionCurve[] orig = ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>)obj).Value;
                        global::UnityEngine.WheelFrictionCurve[] arr;
                        System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve> list = new System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve>();
                        // Keeps the current field number so the do-while below consumes only
                        // consecutive headers with this same number.
                        int field = source.FieldNumber;
                        do
                        {
                            // StartSubItem confines reading to this element's length-delimited
                            // record, so the nested Read stops at its end; EndSubItem with the
                            // same token restores the outer bound.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element starts from default(WheelFrictionCurve), so no earlier
                            // element's value carries into the next.
                            global::UnityEngine.WheelFrictionCurve item = Read(default(global::UnityEngine.WheelFrictionCurve), source);
                            ProtoReader.EndSubItem(token, source);
                            // TryReadFieldHeader consumes the next header only when it is field 1
                            // again; any other header stays for the outer loop's ReadFieldHeader.
                            list.Add(item); } while (source.TryReadFieldHeader(field));
                        int len = orig == null ? 0 : orig.Length;
                        // field is reused as the offset where new elements go, which equals the
                        // old array's length.
                        field = len;
                        // A new array is allocated every time, so the old Value array is never
                        // modified; if field 1 reappears after some other field, this block runs
                        // again and appends to the array built the first time.
                        arr = new global::UnityEngine.WheelFrictionCurve[len + list.Count];
                        // Skipped when there was no old array or it was empty, which also keeps
                        // CopyTo from being called on null.
                        if (field != 0) orig.CopyTo(arr, 0);
                        list.CopyTo(arr, field); if (arr != null) { ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>)obj).Value = arr; }
                    }; break;
                default:
                    // Unknown fields still force the contract into existence, then their payload
                    // is discarded so reading continues with the next header.
                    if (obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }

                    source.SkipField();
                    break;
            }
        // Guarantees a non-null result even for an empty message; Value is then whatever a new
        // contract holds.
        if (obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.WheelFrictionCurve[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
        return obj;
    }
    /// <summary>
    /// Same wire layout as the array contract: one field-1 record per element, in list order. obj
    /// must be non-null because GetType is called on it, and an empty list writes nothing.
    /// </summary>
    private static void Write(System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve> obj, ProtoWriter dest)
    {
        // Rejects any subclass of List, so only the exact list type is written.
        if (((object)obj).GetType() != typeof(System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve>)) ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve>), ((object)obj).GetType());
        foreach (global::UnityEngine.WheelFrictionCurve subItem in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(subItem, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Unlike the array form, items are added straight into the given list, so passing a filled
    /// list appends to it rather than replacing it; with obj null a new list is created and
    /// registered.
    /// </summary>
    private static System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve> Read(System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve> __newref = new System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
                    if (obj == null) obj = new System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve>();
                    {
                        int field = source.FieldNumber;
                        // Reads one bounded record per consecutive field-1 header and adds each
                        // item in stream order, e.g. three records add three items at the end of
                        // obj.
                        do { SubItemToken token = ProtoReader.StartSubItem(source); global::UnityEngine.WheelFrictionCurve item = Read(default(global::UnityEngine.WheelFrictionCurve), source); ProtoReader.EndSubItem(token, source); obj.Add(item); } while (source.TryReadFieldHeader(field));
                    }; break;
                default:
                    if (obj == null) { System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve> __newref = new System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }

                    // Discards the payload of any field other than 1 so the loop can move on.
                    source.SkipField();
                    break;
            }
        // An empty message still yields an empty, registered list rather than null.
        if (obj == null) { System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve> __newref = new System.Collections.Generic.List<global::UnityEngine.WheelFrictionCurve>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
        return obj;
    }
    /// <summary>
    /// OffMeshLinkData goes through its surrogate, obtained by the explicit cast; no surrogate
    /// fields are written, so the record body stays empty and only the exact-type check runs.
    /// </summary>
    private static void Write(global::UnityEngine.AI.OffMeshLinkData obj, ProtoWriter dest)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate local = (Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate)obj;
        if (((object)local).GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate), ((object)local).GetType());
    }
    /// <summary>
    /// Skips every field in the record; the returned value is the surrogate converted back, where
    /// the surrogate is the one converted from obj or, if that is null, a new registered instance.
    /// </summary>
    private static global::UnityEngine.AI.OffMeshLinkData Read(global::UnityEngine.AI.OffMeshLinkData obj, ProtoReader source)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate local = (Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate)obj;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                default:
                    // Creates and registers the surrogate on the first field seen, before skipping
                    // it.
                    if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }

                    source.SkipField();
                    break;
            }
        if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }
        // The explicit conversion from surrogate back to OffMeshLinkData produces the returned
        // struct.
        obj = (global::UnityEngine.AI.OffMeshLinkData)local;
        return obj;
    }
    /// <summary>
    /// Lays out the OffMeshLinkData array like the WheelFrictionCurve one; each element becomes a
    /// field-1 record, always empty here because the element writer writes no fields. Three
    /// elements therefore give three empty records.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>), ((object)obj).GetType());
        global::UnityEngine.AI.OffMeshLinkData[] list = ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>)obj).Value;
        if (list != null)
            foreach (global::UnityEngine.AI.OffMeshLinkData subItem in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                // The element writer adds nothing inside the bracket, so only the field header and
                // an empty record reach dest.
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
    }
    /// <summary>
    /// Appends one element per field-1 record found; each comes from the element Read, which skips
    /// whatever the record holds.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
                    {
                        global::UnityEngine.AI.OffMeshLinkData[] orig = ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>)obj).Value;
                        global::UnityEngine.AI.OffMeshLinkData[] arr;
                        System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData> list = new System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData>();
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::UnityEngine.AI.OffMeshLinkData item = Read(default(global::UnityEngine.AI.OffMeshLinkData), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item); } while (source.TryReadFieldHeader(field));
                        // Old elements come first, then new ones; with no prior Value and 4
                        // records, len is 0 and the list is copied in at offset 0.
                        int len = orig == null ? 0 : orig.Length;
                        field = len;
                        arr = new global::UnityEngine.AI.OffMeshLinkData[len + list.Count];
                        if (field != 0) orig.CopyTo(arr, 0);
                        list.CopyTo(arr, field); if (arr != null) { ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>)obj).Value = arr; }
                    }; break;
                default:
                    // Unknown fields create the contract if needed and are then skipped.
                    if (obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }

                    source.SkipField();
                    break;
            }
        if (obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.AI.OffMeshLinkData[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
        return obj;
    }
    /// <summary>
    /// One empty field-1 record per list element; obj must be non-null because GetType is called on
    /// it.
    /// </summary>
    private static void Write(System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData>)) ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData>), ((object)obj).GetType());
        foreach (global::UnityEngine.AI.OffMeshLinkData subItem in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(subItem, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Appends into obj, or into a new registered list when obj is null; each element is read from
    /// default(OffMeshLinkData).
    /// </summary>
    private static System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData> Read(System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData> __newref = new System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
                    if (obj == null) obj = new System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData>();
                    {
                        int field = source.FieldNumber;
                        do { SubItemToken token = ProtoReader.StartSubItem(source); global::UnityEngine.AI.OffMeshLinkData item = Read(default(global::UnityEngine.AI.OffMeshLinkData), source); ProtoReader.EndSubItem(token, source); obj.Add(item); } while (source.TryReadFieldHeader(field));
                    }; break;
                default:
                    if (obj == null) { System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData> __newref = new System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }

                    source.SkipField();
                    break;
            }
        // An empty message returns an empty list rather than null.
        if (obj == null) { System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData> __newref = new System.Collections.Generic.List<global::UnityEngine.AI.OffMeshLinkData>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
        return obj;
    }
    /// <summary>
    /// PlayableGraph is handled like OffMeshLinkData: the cast yields its surrogate, the exact type
    /// is checked, and no fields are written.
    /// </summary>
    private static void Write(global::UnityEngine.Playables.PlayableGraph obj, ProtoWriter dest)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate local = (Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate)obj;
        if (((object)local).GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate), ((object)local).GetType());
    }
    /// <summary>
    /// Skips all fields; the result is the surrogate from obj, or a new registered one, converted
    /// back to PlayableGraph.
    /// </summary>
    private static global::UnityEngine.Playables.PlayableGraph Read(global::UnityEngine.Playables.PlayableGraph obj, ProtoReader source)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate local = (Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate)obj;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                default:
                    if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }

                    source.SkipField();
                    break;
            }
        if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }
        // The explicit conversion back from the surrogate produces the returned struct.
        obj = (global::UnityEngine.Playables.PlayableGraph)local;
        return obj;
    }
    /// <summary>
    /// Writes each array element as an empty field-1 record; a null Value writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>), ((object)obj).GetType());
        global::UnityEngine.Playables.PlayableGraph[] list = ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>)obj).Value;
        if (list != null)
            foreach (global::UnityEngine.Playables.PlayableGraph subItem in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
    }
    /// <summary>
    /// Appends one PlayableGraph per consecutive field-1 run to a new array that keeps the old
    /// Value first, e.g. 1 old plus 2 read gives 3.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
                    {
                        global::UnityEngine.Playables.PlayableGraph[] orig = ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>)obj).Value;
                        global::UnityEngine.Playables.PlayableGraph[] arr;
                        System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph> list = new System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph>();
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::UnityEngine.Playables.PlayableGraph item = Read(default(global::UnityEngine.Playables.PlayableGraph), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item); } while (source.TryReadFieldHeader(field));
                        // len is 0 when Value is null, so the array size is just the number of
                        // records read.
                        int len = orig == null ? 0 : orig.Length;
                        field = len;
                        arr = new global::UnityEngine.Playables.PlayableGraph[len + list.Count];
                        if (field != 0) orig.CopyTo(arr, 0);
                        list.CopyTo(arr, field); if (arr != null) { ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>)obj).Value = arr; }
                    }; break;
                default:
                    if (obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }

                    source.SkipField();
                    break;
            }
        if (obj == null) { Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]> __newref = new Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Playables.PlayableGraph[]>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
        return obj;
    }
    /// <summary>
    /// Emits one empty field-1 record per list element; obj must be non-null because GetType is
    /// called on it.
    /// </summary>
    private static void Write(System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph>)) ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph>), ((object)obj).GetType());
        foreach (global::UnityEngine.Playables.PlayableGraph subItem in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(subItem, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Adds elements into the given list, or a new registered list when obj is null.
    /// </summary>
    private static System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph> Read(System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph> obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph> __newref = new System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
                    if (obj == null) obj = new System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph>();
                    {
                        int field = source.FieldNumber;
                        do { SubItemToken token = ProtoReader.StartSubItem(source); global::UnityEngine.Playables.PlayableGraph item = Read(default(global::UnityEngine.Playables.PlayableGraph), source); ProtoReader.EndSubItem(token, source); obj.Add(item); } while (source.TryReadFieldHeader(field));
                    }; break;
                default:
                    if (obj == null) { System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph> __newref = new System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }

                    source.SkipField();
                    break;
            }
        // An empty message still returns an empty, registered list.
        if (obj == null) { System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph> __newref = new System.Collections.Generic.List<global::UnityEngine.Playables.PlayableGraph>(); ProtoReader.NoteObject(__newref, source); obj = __newref; }
        return obj;
    }
    /// <summary>
    /// Writes the Color32 surrogate's channels as varint fields a=1, b=2, g=3, r=4, leaving out
    /// every channel equal to 0. Example: r=255, g=0, b=0, a=128 writes field 1 with 128 and field
    /// 4 with 255 only; an all-zero colour writes no fields.
    /// </summary>
    private static void Write(global::UnityEngine.Color32 obj, ProtoWriter dest)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate local = (Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)obj;
        if (((object)local).GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate), ((object)local).GetType());
        byte val;
        // The assignment inside the condition loads the channel into val and tests it in one step;
        // val is reused for the next three channels.
        if ((val = ((Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)local).a) != (byte)0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteByte(val, dest);
        }
        if ((val = ((Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)local).b) != (byte)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteByte(val, dest);
        }
        if ((val = ((Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)local).g) != (byte)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteByte(val, dest);
        }
        if ((val = ((Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)local).r) != (byte)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteByte(val, dest);
        }
    }
    /// <summary>
    /// Fields may arrive in any order; each known field overwrites one channel, and a repeated
    /// field keeps the last value read. Channels absent from the stream, such as those written as
    /// 0, keep whatever value local already holds.
    /// </summary>
    private static global::UnityEngine.Color32 Read(global::UnityEngine.Color32 obj, ProtoReader source)
    {
        Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate local = (Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)obj;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // The surrogate is made lazily on the first field of any kind when the cast of
                    // obj gave null.
                    if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }

                    // nb is declared in this case and reused by the later cases, which share the
                    // switch's scope.
                    byte nb = source.ReadByte();
                    local.a = nb;
                    break;
                case 2:
                    if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }

                    nb = source.ReadByte();
                    local.b = nb;
                    break;
                case 3:
                    if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }

                    nb = source.ReadByte();
                    local.g = nb;
                    break;
                case 4:
                    if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }

                    nb = source.ReadByte();
                    local.r = nb;
                    break;
                default:
                    if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }

                    // Unknown fields are discarded, leaving all four channels unchanged.
                    source.SkipField();
                    break;
            }
        // A record with no fields still returns a converted surrogate, either from obj or new.
        if (local == null) { Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate __newref = new Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate(); ProtoReader.NoteObject(__newref, source); local = __newref; }
        obj = (global::UnityEngine.Color32)local;
        return obj;
    }
    /// <summary>
    /// Each colour becomes its own field-1 record built by the Color32 writer above, so an all-zero
    /// colour still appears as one empty record. obj must be non-null because GetType is called on
    /// it.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Color32[]> obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Color32[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Color32[]>), ((object)obj).GetType());
        global::UnityEngine.Color32[] list = ((Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Color32[]>)obj).Value;
        // A null Value writes no records at all.
        if (list != null)
            foreach (global::UnityEngine.Color32 subItem in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
