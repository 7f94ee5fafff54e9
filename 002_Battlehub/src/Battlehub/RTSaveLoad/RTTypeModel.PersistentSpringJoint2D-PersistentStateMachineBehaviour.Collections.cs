/*
 * Encodes and decodes collections of persistent objects (spring joints, sprites, sprite renderers,
 * standalone input modules and state machine behaviours) in protobuf wire format, as private
 * overloads on a partial TypeModel. Every collection travels as repeated field 1. Each element is
 * a length-delimited sub-item whose body comes from the Write(PersistentData, ProtoWriter)
 * overload, and reading goes back through Read(PersistentData, ProtoReader) with a cast to the
 * element type. There are two container shapes: a plain List<T> that is filled in place, and a
 * PrimitiveContract<T[]> whose Value array is rebuilt by joining any existing elements with the
 * newly read ones. Readers create the container lazily and register it with NoteObject, so a
 * caller always gets a non-null container back, even from an empty message.
 */
#pragma warning disable 1591, 0612, 3021
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

using Battlehub.RTSaveLoad;
using PersistentObjects = Battlehub.RTSaveLoad.PersistentObjects;
    public sealed partial class RTTypeModel : TypeModel
    {
        /// <summary>
        /// Writes every list element in order as field 1 with wire type String, which is protobuf's
        /// length-delimited type used for nested messages. An empty list writes nothing at all, so
        /// it cannot be told apart from an absent field when read back.
        /// </summary>
        private static void Write(List<PersistentObjects.PersistentSpringJoint2D> value, ProtoWriter writer)
        {
            // Compares exact runtime types, so a subclass of this List<T> is rejected through
            // ThrowUnexpectedSubtype. A subclass could not survive a round trip anyway, because
            // the matching reader only ever builds a plain List<T>.
            if ((object)value.GetType() != (object)typeof(List<PersistentObjects.PersistentSpringJoint2D>))
                TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentObjects.PersistentSpringJoint2D>), value.GetType());
            // Elements are not null-checked here, unlike in the array writers below, so a null
            // entry goes straight to StartSubItem.
            foreach (var item in value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem returns a token that has to be handed back to EndSubItem once the
                // element body is written, which lets the writer finish the length prefix. Keep
                // the two calls paired and in this order.
                var token = ProtoWriter.StartSubItem(item, writer);
                // The cast to PersistentData picks the shared base-type overload that writes the
                // element's fields, instead of calling back into this list overload.
                Write((PersistentData)item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Reads consecutive field-1 sub-items into value. When the caller passes an existing list,
        /// the decoded items are appended after its current contents rather than replacing them.
        /// The result is never null.
        /// </summary>
        private static List<PersistentObjects.PersistentSpringJoint2D> Read(List<PersistentObjects.PersistentSpringJoint2D> value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message, and that ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The list is created only when the first field arrives, and NoteObject
                        // registers it with the reader before any element is decoded.
                        if (value == null)
                        {
                            List<PersistentObjects.PersistentSpringJoint2D> list = new List<PersistentObjects.PersistentSpringJoint2D>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        // The current field number is saved so the do/while can take a whole run
                        // of identical headers in one pass. For example, three field-1 headers in
                        // a row are all read here. If another field sits between them, it goes
                        // through default, and a later field-1 run is still appended to the same
                        // list by the outer loop.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var target = value;
                            var token = ProtoReader.StartSubItem(reader);
                            // Passing null asks the PersistentData reader for a fresh instance.
                            // The explicit cast throws InvalidCastException if the decoded object
                            // is not a PersistentSpringJoint2D.
                            var item = (PersistentObjects.PersistentSpringJoint2D)Read((PersistentData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        // An unknown field still forces the list to be created, so a message that
                        // holds only unknown fields yields an empty list, not null.
                        if (value == null)
                        {
                            List<PersistentObjects.PersistentSpringJoint2D> list = new List<PersistentObjects.PersistentSpringJoint2D>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        // SkipField throws away the unknown field's payload so the reader stays
                        // lined up on the next header.
                        reader.SkipField();
                        continue;
                }
            }
            // Covers a message with no fields at all, so callers never have to handle a null list.
            if (value == null)
            {
                List<PersistentObjects.PersistentSpringJoint2D> list = new List<PersistentObjects.PersistentSpringJoint2D>();
                ProtoReader.NoteObject(list, reader);
                value = list;
            }
            return value;
        }
        /// <summary>
        /// Writes the wrapped array as repeated field 1. A null Value writes nothing, and null
        /// elements are skipped. For example, {a, null, b} is written as two items and reads back
        /// as a two-element array, so index positions are not kept.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentObjects.PersistentSprite[]> value, ProtoWriter writer)
        {
            // The exact-type check matches the list writers: a subclass of the contract is
            // rejected.
            if ((object)value.GetType() != (object)typeof(PrimitiveContract<PersistentObjects.PersistentSprite[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentObjects.PersistentSprite[]>), value.GetType());
            var items = value.Value;
            if (items != null)
            {
                foreach (var item in items)
                {
                    if (item != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        var token = ProtoWriter.StartSubItem(item, writer);
                        Write((PersistentData)item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the wrapped array from field-1 runs. Items that are already in Value stay at
        /// the front, and each run's items follow them.
        /// </summary>
        private static PrimitiveContract<PersistentObjects.PersistentSprite[]> Read(PrimitiveContract<PersistentObjects.PersistentSprite[]> value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            // The contract is created and registered on the first field, just as
                            // the list readers do for their lists.
                            PrimitiveContract<PersistentObjects.PersistentSprite[]> primitiveContract = new PrimitiveContract<PersistentObjects.PersistentSprite[]>();
                            ProtoReader.NoteObject(primitiveContract, reader);
                            value = primitiveContract;
                        }
                        // Value is captured before the run is read so that its elements can be
                        // copied in front of the new ones.
                        var existing = value.Value;
                        PersistentObjects.PersistentSprite[] array;
                        // Items are collected in a temporary list first, because the run's length
                        // is only known once TryReadFieldHeader stops matching.
                        var items = new List<PersistentObjects.PersistentSprite>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var target = items;
                            var token = ProtoReader.StartSubItem(reader);
                            var item = (PersistentObjects.PersistentSprite)Read((PersistentData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Works out the merged size. For example, an existing array of length 2
                        // plus a run of 3 items gives a new array of length 5: the old items go to
                        // indexes 0–1 and the new ones to 2–4. Each run allocates a fresh array,
                        // so several runs concatenate one after another.
                        var offset = existing != null ? existing.Length : 0;
                        array = new PersistentObjects.PersistentSprite[offset + items.Count];
                        // The copy of existing elements is skipped when there were none, or when
                        // Value was null.
                        if (offset != 0)
                            existing.CopyTo(array, 0);
                        items.CopyTo(array, offset);
                        if (array != null)
                            value.Value = array;
                        continue;
                    default:
                        if (value == null)
                        {
                            // Unknown fields still produce a contract, whose Value stays null
                            // unless a field-1 run follows.
                            PrimitiveContract<PersistentObjects.PersistentSprite[]> primitiveContract = new PrimitiveContract<PersistentObjects.PersistentSprite[]>();
                            ProtoReader.NoteObject(primitiveContract, reader);
                            value = primitiveContract;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            // With an empty message the returned contract holds a null Value, not an empty array.
            if (value == null)
            {
                PrimitiveContract<PersistentObjects.PersistentSprite[]> primitiveContract = new PrimitiveContract<PersistentObjects.PersistentSprite[]>();
                ProtoReader.NoteObject(primitiveContract, reader);
                value = primitiveContract;
            }
            return value;
        }
        /// <summary>
        /// Same layout as the spring-joint list writer, here for sprites: one length-delimited
        /// field-1 sub-item per element, and no null check on elements.
        /// </summary>
        private static void Write(List<PersistentObjects.PersistentSprite> value, ProtoWriter writer)
        {
            // Exact-type guard. Only a plain List<PersistentSprite> is accepted.
            if ((object)value.GetType() != (object)typeof(List<PersistentObjects.PersistentSprite>))
                TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentObjects.PersistentSprite>), value.GetType());
            foreach (var item in value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(item, writer);
                Write((PersistentData)item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Appends decoded sprites to value, or to a new list created when the first field arrives.
        /// A run of field-1 headers is read in one inner loop.
        /// </summary>
        private static List<PersistentObjects.PersistentSprite> Read(List<PersistentObjects.PersistentSprite> value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            List<PersistentObjects.PersistentSprite> list = new List<PersistentObjects.PersistentSprite>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var target = value;
                            var token = ProtoReader.StartSubItem(reader);
                            // The cast throws if the shared reader returns an object of another
                            // PersistentData type.
                            var item = (PersistentObjects.PersistentSprite)Read((PersistentData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        // Creating the list on an unknown field keeps the never-null result
                        // promised to callers.
                        if (value == null)
                        {
                            List<PersistentObjects.PersistentSprite> list = new List<PersistentObjects.PersistentSprite>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            // Covers the empty-message case with an empty list.
            if (value == null)
            {
                List<PersistentObjects.PersistentSprite> list = new List<PersistentObjects.PersistentSprite>();
                ProtoReader.NoteObject(list, reader);
                value = list;
            }
            return value;
        }
        /// <summary>
        /// Sprite-renderer array writer. A null Value writes nothing, and null entries are dropped,
        /// so the array that reads back can be shorter than the one written.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]> value, ProtoWriter writer)
        {
            if ((object)value.GetType() != (object)typeof(PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]>), value.GetType());
            var items = value.Value;
            if (items != null)
            {
                foreach (var item in items)
                {
                    if (item != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        // StartSubItem and EndSubItem bracket each element so its length prefix
                        // covers exactly the body written by the PersistentData overload.
                        var token = ProtoWriter.StartSubItem(item, writer);
                        Write((PersistentData)item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        /// <summary>
        /// Merges each field-1 run onto any renderers already in Value by allocating a new array of
        /// combined length. With an empty message the contract's Value stays null.
        /// </summary>
        private static PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]> Read(PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]> value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]> primitiveContract = new PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]>();
                            ProtoReader.NoteObject(primitiveContract, reader);
                            value = primitiveContract;
                        }
                        // This snapshot of Value decides the offset where the new items begin.
                        var existing = value.Value;
                        PersistentObjects.PersistentSpriteRenderer[] array;
                        var items = new List<PersistentObjects.PersistentSpriteRenderer>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var target = items;
                            var token = ProtoReader.StartSubItem(reader);
                            var item = (PersistentObjects.PersistentSpriteRenderer)Read((PersistentData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Example: with no existing array and a run of 4 items, offset is 0, so a
                        // 4-element array is filled straight from the temporary list.
                        var offset = existing != null ? existing.Length : 0;
                        array = new PersistentObjects.PersistentSpriteRenderer[offset + items.Count];
                        if (offset != 0)
                            existing.CopyTo(array, 0);
                        items.CopyTo(array, offset);
                        if (array != null)
                            value.Value = array;
                        continue;
                    default:
                        if (value == null)
                        {
                            // An unknown field creates the contract without touching Value.
                            PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]> primitiveContract = new PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]>();
                            ProtoReader.NoteObject(primitiveContract, reader);
                            value = primitiveContract;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            if (value == null)
            {
                PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]> primitiveContract = new PrimitiveContract<PersistentObjects.PersistentSpriteRenderer[]>();
                ProtoReader.NoteObject(primitiveContract, reader);
                value = primitiveContract;
            }
            return value;
        }
        /// <summary>
        /// Sprite-renderer list writer. Elements are written in list order, and the reader appends
        /// them back in that order.
        /// </summary>
        private static void Write(List<PersistentObjects.PersistentSpriteRenderer> value, ProtoWriter writer)
        {
            if ((object)value.GetType() != (object)typeof(List<PersistentObjects.PersistentSpriteRenderer>))
                TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentObjects.PersistentSpriteRenderer>), value.GetType());
            foreach (var item in value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(item, writer);
                Write((PersistentData)item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Reads sprite renderers into value, appending when a list is passed in and creating one
        /// otherwise. The returned list is never null.
        /// </summary>
        private static List<PersistentObjects.PersistentSpriteRenderer> Read(List<PersistentObjects.PersistentSpriteRenderer> value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            List<PersistentObjects.PersistentSpriteRenderer> list = new List<PersistentObjects.PersistentSpriteRenderer>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            // target is the list itself, so items go straight into the caller's
                            // list with no intermediate copy, unlike the array readers.
                            var target = value;
                            var token = ProtoReader.StartSubItem(reader);
                            var item = (PersistentObjects.PersistentSpriteRenderer)Read((PersistentData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (value == null)
                        {
                            List<PersistentObjects.PersistentSpriteRenderer> list = new List<PersistentObjects.PersistentSpriteRenderer>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        // The unknown field's payload is skipped before the loop asks for the next
                        // header.
                        reader.SkipField();
                        continue;
                }
            }
            if (value == null)
            {
                List<PersistentObjects.PersistentSpriteRenderer> list = new List<PersistentObjects.PersistentSpriteRenderer>();
                ProtoReader.NoteObject(list, reader);
                value = list;
            }
            return value;
        }
        /// <summary>
        /// Standalone input module array writer. It applies the same null rules as the other array
        /// writers: a null Value or a null entry writes nothing.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentStandaloneInputModule[]> value, ProtoWriter writer)
        {
            if ((object)value.GetType() != (object)typeof(PrimitiveContract<PersistentStandaloneInputModule[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentStandaloneInputModule[]>), value.GetType());
            var items = value.Value;
            if (items != null)
            {
                foreach (var item in items)
                {
                    if (item != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        var token = ProtoWriter.StartSubItem(item, writer);
                        Write((PersistentData)item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        /// <summary>
        /// Reads input modules as one or more field-1 runs, each joined onto the current Value.
        /// Reading a second message into the same contract therefore extends its array rather than
        /// replacing it.
        /// </summary>
        private static PrimitiveContract<PersistentStandaloneInputModule[]> Read(PrimitiveContract<PersistentStandaloneInputModule[]> value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            PrimitiveContract<PersistentStandaloneInputModule[]> primitiveContract = new PrimitiveContract<PersistentStandaloneInputModule[]>();
                            ProtoReader.NoteObject(primitiveContract, reader);
                            value = primitiveContract;
                        }
                        var existing = value.Value;
                        PersistentStandaloneInputModule[] array;
                        var items = new List<PersistentStandaloneInputModule>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var target = items;
                            var token = ProtoReader.StartSubItem(reader);
                            // Each element is decoded by the shared PersistentData reader and cast
                            // to PersistentStandaloneInputModule, which throws on a mismatch.
                            var item = (PersistentStandaloneInputModule)Read((PersistentData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Example: an existing length of 1 and a run of 2 give a 3-element array,
                        // with the old module at index 0.
                        var offset = existing != null ? existing.Length : 0;
                        array = new PersistentStandaloneInputModule[offset + items.Count];
                        if (offset != 0)
                            existing.CopyTo(array, 0);
                        items.CopyTo(array, offset);
                        if (array != null)
                            value.Value = array;
                        continue;
                    default:
                        if (value == null)
                        {
                            PrimitiveContract<PersistentStandaloneInputModule[]> primitiveContract = new PrimitiveContract<PersistentStandaloneInputModule[]>();
                            ProtoReader.NoteObject(primitiveContract, reader);
                            value = primitiveContract;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            // An empty message gives a contract whose Value is null.
            if (value == null)
            {
                PrimitiveContract<PersistentStandaloneInputModule[]> primitiveContract = new PrimitiveContract<PersistentStandaloneInputModule[]>();
                ProtoReader.NoteObject(primitiveContract, reader);
                value = primitiveContract;
            }
            return value;
        }
        /// <summary>
        /// Input-module list writer. An empty list produces no bytes, and it reads back as an empty
        /// list.
        /// </summary>
        private static void Write(List<PersistentStandaloneInputModule> value, ProtoWriter writer)
        {
            if ((object)value.GetType() != (object)typeof(List<PersistentStandaloneInputModule>))
                TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentStandaloneInputModule>), value.GetType());
            foreach (var item in value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(item, writer);
                Write((PersistentData)item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Appends input modules to value. Separate field-1 runs split by unknown fields all land
        /// in the same list, in the order they appear.
        /// </summary>
        private static List<PersistentStandaloneInputModule> Read(List<PersistentStandaloneInputModule> value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            List<PersistentStandaloneInputModule> list = new List<PersistentStandaloneInputModule>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        // The saved field number keeps the inner loop reading only consecutive
                        // field-1 headers.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var target = value;
                            var token = ProtoReader.StartSubItem(reader);
                            var item = (PersistentStandaloneInputModule)Read((PersistentData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (value == null)
                        {
                            List<PersistentStandaloneInputModule> list = new List<PersistentStandaloneInputModule>();
                            ProtoReader.NoteObject(list, reader);
                            value = list;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            // Covers a message with no fields, so the caller still receives an empty list.
            if (value == null)
            {
                List<PersistentStandaloneInputModule> list = new List<PersistentStandaloneInputModule>();
                ProtoReader.NoteObject(list, reader);
                value = list;
            }
            return value;
        }
        /// <summary>
        /// State machine behaviour array writer. It follows the same pattern: a null Value or null
        /// entries write nothing, and each non-null element becomes a length-delimited field-1
        /// sub-item written by the PersistentData overload.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentStateMachineBehaviour[]> value, ProtoWriter writer)
        {
            // Exact-type guard. A subclass of this contract type is rejected before anything is
            // written.
            if ((object)value.GetType() != (object)typeof(PrimitiveContract<PersistentStateMachineBehaviour[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentStateMachineBehaviour[]>), value.GetType());
            var items = value.Value;
            if (items != null)
            {
                foreach (var item in items)
                {
                    if (item != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        var token = ProtoWriter.StartSubItem(item, writer);
                        // The element body is written between StartSubItem and EndSubItem, so the
                        // length prefix covers exactly this element's bytes.
                        Write((PersistentData)item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
    }
#pragma warning restore 1591, 0612, 3021
