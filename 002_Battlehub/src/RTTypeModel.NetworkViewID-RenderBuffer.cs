/*
 * Hand-written protobuf-net readers and writers for NetworkViewID, NetworkPlayer, Vector2 and
 * RenderBuffer, plus arrays and lists of them. A single value goes through a surrogate class: the
 * writer converts the Unity value to its surrogate and emits that surrogate's fields, and the
 * reader fills a surrogate from the stream and casts it back. Arrays travel inside a
 * PrimitiveContract wrapper and lists travel bare, but both encode each element as a
 * length-delimited sub-message under field number 1, and the element's own Write or Read overload
 * produces or consumes the body. The container readers append to whatever they are handed, and
 * each one returns a non-null container even when the stream holds no fields.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Rebuilds a NetworkViewID from a sub-message without interpreting any field: each header is
    /// skipped, so the result is either the incoming value converted to a surrogate and back, or a
    /// fresh surrogate cast to NetworkViewID when that converted surrogate is null. The container
    /// readers below always pass default(NetworkViewID).
    /// </summary>
    private static global::UnityEngine.NetworkViewID Read(global::UnityEngine.NetworkViewID value, global::ProtoBuf.ProtoReader reader)
    {
        global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate)value;
        while (reader.ReadFieldHeader() > 0)
        {
            // The surrogate is created and registered with the reader through NoteObject only when
            // needed, and this happens before the field is consumed.
            if (surrogate == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate(), reader);
            }
            // Every field is skipped, whatever its number or wire type, so the reader stays
            // aligned on the next header and unexpected content does not cause a failure.
            reader.SkipField();
        }
        // An empty sub-message still yields a value, because a fresh surrogate is created and
        // registered before the cast back.
        if (surrogate == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate(), reader);
        }
        // The cast back goes through the surrogate's conversion operator. Assigning to value as
        // well has no effect outside this method, because a struct parameter is passed by value.
        return (value = (global::UnityEngine.NetworkViewID)surrogate);
    }

    /// <summary>
    /// Serializes a wrapped NetworkViewID array as repeated field 1, with one length-delimited
    /// sub-message per element. Only the exact PrimitiveContract&lt;NetworkViewID[]&gt; type is
    /// accepted, and a subclass makes ThrowUnexpectedSubtype raise.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]>), ((object)value).GetType());
        }
        global::UnityEngine.NetworkViewID[] items = value.Value;
        // A null array writes nothing, and so does an empty one. The matching Read never assigns
        // Value when no field 1 arrives, so null and empty are not told apart on the wire.
        if (items == null)
        {
            return;
        }
        foreach (global::UnityEngine.NetworkViewID item in items)
        {
            // Elements are not packed. Each element gets its own field 1 header with the
            // length-delimited wire type, and StartSubItem/EndSubItem wrap the element body so its
            // length is written in front of it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            // The element body comes from the Write overload for a single NetworkViewID.
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads a wrapped NetworkViewID array by appending to it. Each run of consecutive field 1
    /// entries is first collected into a list, and then a new array is built with the existing
    /// elements first and the new ones after. A pre-filled wrapper, or several separate runs of
    /// field 1, therefore accumulate rather than replace.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]> value, global::ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        // The wrapper is allocated only once the stream actually holds an element,
                        // and NoteObject registers it with the reader straight away.
                        if (value == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]>(), reader);
                        }
                        global::UnityEngine.NetworkViewID[] existing = value.Value;

                        global::UnityEngine.NetworkViewID[] merged;
                        List<global::UnityEngine.NetworkViewID> items = new List<global::UnityEngine.NetworkViewID>();
                        // The current field number is captured so that TryReadFieldHeader keeps
                        // the loop going only while the next header is field 1 again. The first
                        // other header ends the run and leaves the rest to the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // StartSubItem and EndSubItem bracket each element, so the element
                            // reader sees only that element's block.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element starts from default(NetworkViewID), so nothing carries
                            // over from one item to the next.
                            global::UnityEngine.NetworkViewID item = Read(default(global::UnityEngine.NetworkViewID), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        global::UnityEngine.NetworkViewID[] source = existing;
                        int existingCount;
                        if (existing == null)
                        {
                            existingCount = 0;
                        }
                        else
                        {
                            existingCount = source.Length;
                        }
                        // After the loop, the field-number variable is reused to hold the count of
                        // existing elements, which becomes the offset where the new items are
                        // copied.
                        fieldNumber = existingCount;
                        // Example: an existing array of 2 plus 3 newly read items gives a merged
                        // array of length 5, with the old items at indexes 0 and 1 and the new
                        // ones at 2 through 4. With no existing array the offset is 0, and only
                        // the new items fill it.
                        merged = new global::UnityEngine.NetworkViewID[existingCount + items.Count];
                        if (fieldNumber != 0)
                        {
                            // The copy is skipped when the count is zero, which also covers a null
                            // existing array, since a null array gives a count of 0.
                            existing.CopyTo(merged, 0);
                        }
                        items.CopyTo(merged, fieldNumber);


                        if (merged != null)
                        {
                            // The wrapper receives the newly built array, and the previous array
                            // object is left unmodified.
                            value.Value = merged;
                        }

                        continue;
                    }
            }

            // An unrecognised field number still forces a wrapper into existence before the field
            // is skipped. A stream holding only unknown fields therefore returns an empty wrapper
            // rather than null.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]>(), reader);
            }
            reader.SkipField();
        }

        // When there are no fields at all, a fresh registered wrapper is returned, so this method
        // never returns null.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkViewID[]>(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a bare NetworkViewID list with the same field layout as the array wrapper: repeated
    /// field 1, one sub-message per element. An empty list writes nothing, and any type other than
    /// exactly List&lt;NetworkViewID&gt; makes ThrowUnexpectedSubtype raise.
    /// </summary>
    private static void Write(List<global::UnityEngine.NetworkViewID> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(List<global::UnityEngine.NetworkViewID>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::UnityEngine.NetworkViewID>), ((object)value).GetType());
        }
        foreach (global::UnityEngine.NetworkViewID item in value)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Adds decoded elements to the list passed in instead of replacing it. Items already in the
    /// list stay at the front, and each further run of field 1 keeps appending in stream order.
    /// </summary>
    private static List<global::UnityEngine.NetworkViewID> Read(List<global::UnityEngine.NetworkViewID> value, global::ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        // The list is allocated and registered with NoteObject on the first field
                        // 1, and only if the caller passed null.
                        if (value == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.NetworkViewID>(), reader);
                        }
                        if (value == null)
                        {
                            value = new List<global::UnityEngine.NetworkViewID>();
                        }
                        // The run loop reads sub-messages while the next header is field 1 again,
                        // adding each decoded element as it goes.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::UnityEngine.NetworkViewID item = Read(default(global::UnityEngine.NetworkViewID), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            value.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
            }

            // Fields other than 1 are skipped, but a list is created first so that the result is
            // non-null.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.NetworkViewID>(), reader);
            }
            reader.SkipField();
        }

        // Empty input returns a new, empty list that is registered with the reader.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.NetworkViewID>(), reader);
        }
        return value;
    }

    /// <summary>
    /// Converts the NetworkPlayer to NetworkPlayerSurrogate and checks that the surrogate's type is
    /// exactly that class, but emits no fields. Each NetworkPlayer is therefore written as an empty
    /// body.
    /// </summary>
    private static void Write(global::UnityEngine.NetworkPlayer value, global::ProtoBuf.ProtoWriter writer)
    {
        global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate)value;
        if (((object)surrogate).GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate), ((object)surrogate).GetType());
        }
    }

    /// <summary>
    /// Follows the same steps as the NetworkViewID reader: no field is interpreted, each header is
    /// skipped, and the result is the converted incoming value, or a fresh surrogate when that
    /// conversion gives null, cast back to NetworkPlayer.
    /// </summary>
    private static global::UnityEngine.NetworkPlayer Read(global::UnityEngine.NetworkPlayer value, global::ProtoBuf.ProtoReader reader)
    {
        global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate)value;
        while (reader.ReadFieldHeader() > 0)
        {
            // The surrogate is created and registered only when a field is present and the
            // conversion gave null.
            if (surrogate == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate(), reader);
            }
            reader.SkipField();
        }
        // An empty body, which is what the matching Write produces, ends up here with a fresh
        // surrogate.
        if (surrogate == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate(), reader);
        }
        return (value = (global::UnityEngine.NetworkPlayer)surrogate);
    }

    /// <summary>
    /// Writes wrapped NetworkPlayer arrays in the same scheme as the other wrappers: an exact-type
    /// check, nothing for a null array, and otherwise one field 1 sub-message per element.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]>), ((object)value).GetType());
        }
        global::UnityEngine.NetworkPlayer[] items = value.Value;
        if (items == null)
        {
            return;
        }
        foreach (global::UnityEngine.NetworkPlayer item in items)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            // Write(NetworkPlayer) emits no fields, so each element appears as a field 1 header
            // followed by an empty sub-message.
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads wrapped NetworkPlayer arrays by appending, using the same steps as the NetworkViewID
    /// wrapper reader: collect the run of field 1 elements, then build a new array with the
    /// existing items first.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]> value, global::ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]>(), reader);
                        }
                        global::UnityEngine.NetworkPlayer[] existing = value.Value;

                        global::UnityEngine.NetworkPlayer[] merged;
                        List<global::UnityEngine.NetworkPlayer> items = new List<global::UnityEngine.NetworkPlayer>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The element reader skips all content, so the number of elements
                            // added equals the number of field 1 entries in the run.
                            global::UnityEngine.NetworkPlayer item = Read(default(global::UnityEngine.NetworkPlayer), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        global::UnityEngine.NetworkPlayer[] source = existing;
                        int existingCount;
                        if (existing == null)
                        {
                            existingCount = 0;
                        }
                        else
                        {
                            existingCount = source.Length;
                        }
                        // Example: with no existing array the offset is 0, so 4 read items fill a
                        // new array of length 4 starting at index 0.
                        fieldNumber = existingCount;

                        merged = new global::UnityEngine.NetworkPlayer[existingCount + items.Count];
                        if (fieldNumber != 0)
                        {
                            existing.CopyTo(merged, 0);
                        }
                        items.CopyTo(merged, fieldNumber);


                        if (merged != null)
                        {
                            value.Value = merged;
                        }

                        continue;
                    }
            }

            // Unknown fields still guarantee that a wrapper exists before they are skipped.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]>(), reader);
            }
            reader.SkipField();
        }

        // Input with no fields returns a fresh wrapper rather than null.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.NetworkPlayer[]>(), reader);
        }
        return value;
    }

    /// <summary>
    /// Uses the same layout as the wrapped array writer but iterates the list directly, with no
    /// null-array case. Only an exact List&lt;NetworkPlayer&gt; is accepted.
    /// </summary>
    private static void Write(List<global::UnityEngine.NetworkPlayer> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(List<global::UnityEngine.NetworkPlayer>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::UnityEngine.NetworkPlayer>), ((object)value).GetType());
        }
        foreach (global::UnityEngine.NetworkPlayer item in value)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends decoded NetworkPlayer values to the given list. A run of n field 1 entries adds n
    /// items after whatever the list already held.
    /// </summary>
    private static List<global::UnityEngine.NetworkPlayer> Read(List<global::UnityEngine.NetworkPlayer> value, global::ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    {

                        // The list is allocated and registered only when the caller passed null
                        // and a field 1 arrives.
                        if (value == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.NetworkPlayer>(), reader);
                        }
                        if (value == null)
                        {
                            value = new List<global::UnityEngine.NetworkPlayer>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::UnityEngine.NetworkPlayer item = Read(default(global::UnityEngine.NetworkPlayer), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            value.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
             }

            // Other field numbers are skipped after ensuring that a list exists.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.NetworkPlayer>(), reader);
            }
            reader.SkipField();
        }

        // Empty input yields a new registered list.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.NetworkPlayer>(), reader);
        }
        return value;
    }

    /// <summary>
    /// Encodes a Vector2 through Vector2Surrogate as up to two 32-bit float fields: x as field 1
    /// and y as field 2, both with the Fixed32 wire type. Only an exact Vector2Surrogate passes the
    /// type check.
    /// </summary>
    private static void Write(global::UnityEngine.Vector2 value, global::ProtoBuf.ProtoWriter writer)
    {
        global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate)value;
        if (((object)surrogate).GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate), ((object)surrogate).GetType());
        }
        float x = surrogate.x;
        // A component equal to 0f is not written, and negative zero compares equal to 0f, so it is
        // dropped too. Example: (0, 3.5) writes only field 2, and (0, 0) writes an empty body.
        if (x != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(x, writer);
        }
        float y = surrogate.y;
        if (y != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(y, writer);
        }
    }

    /// <summary>
    /// Fills a surrogate from fields 1 and 2 and casts it back to Vector2. The surrogate starts as
    /// the converted incoming value, so a component absent from the stream keeps whatever that
    /// conversion produced. The container readers pass default(Vector2).
    /// </summary>
    private static global::UnityEngine.Vector2 Read(global::UnityEngine.Vector2 value, global::ProtoBuf.ProtoReader reader)
    {
        global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate)value;
        while (reader.ReadFieldHeader() > 0)
        {
            float component;
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        // A surrogate is created and registered only if the conversion gave null,
                        // and this happens before the first component is stored.
                        if (surrogate == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate(), reader);
                        }
                        // ReadSingle reads the Fixed32 float. If field 1 appears twice in one
                        // body, the later value overwrites the earlier one.
                        surrogate.x = (component = reader.ReadSingle());
                        continue;
                    }
                case 2:
                    {
                        if (surrogate == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate(), reader);
                        }
                        // Field 2 sets y under the same rules as x.
                        surrogate.y = (component = reader.ReadSingle());
                        continue;
                    }
            }

            // Other field numbers are skipped, after making sure a surrogate exists.
            if (surrogate == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate(), reader);
            }
            reader.SkipField();
        }

        // With no fields read and a null conversion, a fresh registered surrogate supplies the
        // result.
        if (surrogate == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate(), reader);
        }
        return (value = (global::UnityEngine.Vector2)surrogate);
    }

    /// <summary>
    /// Writes a wrapped Vector2 array with the shared field 1 element layout. Because the element
    /// writer drops zero components, a (0, 0) element costs only its header and a zero length.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]>), ((object)value).GetType());
        }
        global::UnityEngine.Vector2[] items = value.Value;
        if (items == null)
        {
            return;
        }
        // Elements are written in array order, which is the order the wrapper reader appends them.
        foreach (global::UnityEngine.Vector2 item in items)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads wrapped Vector2 arrays by appending. Consecutive field 1 sub-messages are decoded,
    /// gathered into a list, and then copied after any existing elements into a newly allocated
    /// array.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]> value, global::ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]>(), reader);
                        }
                        global::UnityEngine.Vector2[] existing = value.Value;

                        global::UnityEngine.Vector2[] merged;
                        List<global::UnityEngine.Vector2> items = new List<global::UnityEngine.Vector2>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // An element with an omitted component gets that component from
                            // default(Vector2) converted through the surrogate.
                            global::UnityEngine.Vector2 item = Read(default(global::UnityEngine.Vector2), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        global::UnityEngine.Vector2[] source = existing;
                        int existingCount;
                        if (existing == null)
                        {
                            existingCount = 0;
                        }
                        else
                        {
                            existingCount = source.Length;
                        }
                        fieldNumber = existingCount;

                        // Example: an existing [(1, 2)] plus two read vectors gives a length-3
                        // array, with (1, 2) at index 0 and the new vectors at indexes 1 and 2.
                        merged = new global::UnityEngine.Vector2[existingCount + items.Count];
                        if (fieldNumber != 0)
                        {
                            existing.CopyTo(merged, 0);
                        }
                        // The new items are copied starting at the existing length, which the
                        // reused field-number variable now holds.
                        items.CopyTo(merged, fieldNumber);


                        if (merged != null)
                        {
                            value.Value = merged;
                        }

                        continue;
                    }
            }

            // Unknown fields still force a wrapper into existence before they are skipped.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]>(), reader);
            }
            reader.SkipField();
        }

        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.Vector2[]>(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a bare Vector2 list as repeated field 1 sub-messages, rejecting any type other than
    /// exactly List&lt;Vector2&gt;. An empty list writes nothing.
    /// </summary>
    private static void Write(List<global::UnityEngine.Vector2> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(List<global::UnityEngine.Vector2>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::UnityEngine.Vector2>), ((object)value).GetType());
        }
        foreach (global::UnityEngine.Vector2 item in value)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Appends decoded vectors to the list passed in, creating and registering a list only when
    /// null was given.
    /// </summary>
    private static List<global::UnityEngine.Vector2> Read(List<global::UnityEngine.Vector2> value, global::ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.Vector2>(), reader);
                        }
                        if (value == null)
                        {
                            value = new List<global::UnityEngine.Vector2>();
                        }
                        // Each pass of the run loop reads one bracketed element and continues
                        // while the next header is field 1 again.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::UnityEngine.Vector2 item = Read(default(global::UnityEngine.Vector2), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            value.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
             }

            // Other fields are skipped once a non-null list is ensured.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.Vector2>(), reader);
            }
            reader.SkipField();
        }

        // Input with no fields returns a new empty list.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new List<global::UnityEngine.Vector2>(), reader);
        }
        return value;
    }

    /// <summary>
    /// Converts the value to RenderBufferSurrogate and checks that its type is exactly that class,
    /// but writes no fields, so each RenderBuffer is stored as an empty body.
    /// </summary>
    private static void Write(global::UnityEngine.RenderBuffer value, global::ProtoBuf.ProtoWriter writer)
    {
        global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate)value;
        if (((object)surrogate).GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate), ((object)surrogate).GetType());
        }
    }

    /// <summary>
    /// Interprets no fields: every header is skipped, and the result is the converted input, or a
    /// fresh surrogate when the conversion gives null, cast back to RenderBuffer.
    /// </summary>
    private static global::UnityEngine.RenderBuffer Read(global::UnityEngine.RenderBuffer value, global::ProtoBuf.ProtoReader reader)
    {
        global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate)value;
        while (reader.ReadFieldHeader() > 0)
        {
            // The surrogate is created and registered only when a field is present and the
            // conversion gave null.
            if (surrogate == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate(), reader);
            }
            reader.SkipField();
        }
        // An empty body, which is what the matching Write emits, is handled here with a fresh
        // surrogate.
        if (surrogate == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate(), reader);
        }
        return (value = (global::UnityEngine.RenderBuffer)surrogate);
    }

    /// <summary>
    /// Writes wrapped RenderBuffer arrays with the same field 1 sub-message layout. Element bodies
    /// are empty, so the output consists only of headers and zero lengths, and a null array writes
    /// nothing.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]>), ((object)value).GetType());
        }
        global::UnityEngine.RenderBuffer[] items = value.Value;
        if (items == null)
        {
            return;
        }
        foreach (global::UnityEngine.RenderBuffer item in items)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads wrapped RenderBuffer arrays by appending, with the same structure as the other wrapper
    /// readers: the run of field 1 elements is collected first and then merged after the existing
    /// items.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]> value, global::ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]>(), reader);
                        }
                        global::UnityEngine.RenderBuffer[] existing = value.Value;

                        global::UnityEngine.RenderBuffer[] merged;
                        List<global::UnityEngine.RenderBuffer> items = new List<global::UnityEngine.RenderBuffer>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element starts from default(RenderBuffer), and its reader skips
                            // all content.
                            global::UnityEngine.RenderBuffer item = Read(default(global::UnityEngine.RenderBuffer), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        global::UnityEngine.RenderBuffer[] source = existing;
                        int existingCount;
                        if (existing == null)
                        {
                            existingCount = 0;
                        }
                        else
                        {
                            existingCount = source.Length;
                        }
                        fieldNumber = existingCount;

                        // The existing elements occupy the front of the new array, and the new
                        // elements start at the existing length. Example: 1 existing plus 2 read
                        // gives length 3, with the new items at indexes 1 and 2.
                        merged = new global::UnityEngine.RenderBuffer[existingCount + items.Count];
                        if (fieldNumber != 0)
                        {
                            existing.CopyTo(merged, 0);
                        }
                        items.CopyTo(merged, fieldNumber);


                        if (merged != null)
                        {
                            value.Value = merged;
                        }

                        continue;
                    }
            }

            // Unknown fields still guarantee that a wrapper exists before they are skipped.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]>(), reader);
            }
            reader.SkipField();
        }

        // With no fields at all, a fresh registered wrapper is returned rather than null.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.RenderBuffer[]>(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a bare RenderBuffer list as repeated field 1 sub-messages and rejects any type other
    /// than exactly List&lt;RenderBuffer&gt;. An empty list writes nothing.
    /// </summary>
    private static void Write(List<global::UnityEngine.RenderBuffer> value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(List<global::UnityEngine.RenderBuffer>))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::UnityEngine.RenderBuffer>), ((object)value).GetType());
        }
        foreach (global::UnityEngine.RenderBuffer item in value)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            // Write(RenderBuffer) emits nothing after its type check, so each element becomes an
            // empty sub-message.
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
