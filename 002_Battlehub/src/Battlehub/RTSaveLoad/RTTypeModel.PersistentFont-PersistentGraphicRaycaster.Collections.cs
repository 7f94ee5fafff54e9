/*
 * Saves and loads collections of persistent scene objects (fonts, 2D friction joints, game
 * objects, UI graphics and graphic raycasters) as a repeated protocol-buffer field 1. Each element
 * is a length-prefixed sub-message whose body comes from the PersistentData overloads of Write and
 * Read. Lists are written as they are, while arrays travel inside a PrimitiveContract wrapper
 * whose null Value and null elements are skipped on write. Readers walk field headers until the
 * message ends, skip any field other than 1, and append decoded items to the list or array they
 * are given. When given null, a reader creates a fresh container and registers it with the reader.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.Surrogates;
using System;
using System.Collections.Generic;
using ProtoBuf;
#pragma warning disable 1591, 0612, 3021
    public sealed partial class RTTypeModel : TypeModel {
        /// <summary>
        /// Writes each font in the list as one field-1 sub-message. The list must not be null,
        /// because GetType on it would throw, and its runtime type must be exactly
        /// List&lt;PersistentFont&gt;. An empty list writes nothing, which the matching Read turns
        /// back into an empty list.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont> list, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type comparison rejects subclasses as well as unrelated types: a class
            // derived from the list type makes ThrowUnexpectedSubtype throw before any element is
            // written.
            if(ReferenceEquals(((object)list).GetType(), typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>), ((object)list).GetType());}
            // Elements go out in list order, and the reader appends them in the order it meets
            // them, so order survives a round trip.
            foreach(var item in list)
            { 
                // Wire type String marks the value as length-delimited. Each element gets its own
                // header, which is what lets the reader gather a run of same-numbered fields.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must be handed to the matching EndSubItem, and the
                // two calls must nest strictly, so that the element's length prefix can be filled
                // in correctly.
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
// The font's own fields are encoded by the PersistentData overload, so this method only frames
// each element.
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        
        /// <summary>
        /// Appends every field-1 sub-message to the given list and returns it, creating the list
        /// when null is passed. For example, a list already holding 2 fonts read against a stream
        /// with 3 entries comes back as the same list object with 5 fonts.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont> list, ProtoBuf.ProtoReader reader)
        {
            // Holds the number of the last field header read; a value of 0 means the current
            // message has no more fields.
            var reader_TField = 0; 
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Any
            // positive value is dispatched by the switch below.
            while ((reader_TField = reader.ReadFieldHeader()) > 0)
            {
                switch(reader_TField)
                {
                    // The list is created only when field data for it arrives. It is noted with
                    // the reader before its children are read, so the container is already
                    // registered while the elements are decoded.
                    case 1: {
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>()), reader); }
 if ((object)(list) == null) { list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>(); }
}
                        // Remembering this field number lets the inner loop keep consuming
                        // consecutive entries of field 1 without going back through the switch.
                        var reader_TSingleItemTypeField = reader.FieldNumber;
// Runs at least once, because the header that selected this case already belongs to the first
// element.
do { 
// The list is addressed through an object-typed local and cast back before Add; items still land
// in the same list that is returned.
var reader_TSingleItem = (object)((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>)(list));
                        // StartSubItem enters the element's length-delimited body, so the nested
                        // Read sees only that element's bytes. The returned token must come back
                        // to EndSubItem.
                        var obj = ProtoBuf.ProtoReader.StartSubItem(reader); 
                        
((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>)(reader_TSingleItem)).Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFont)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader));
                        // EndSubItem returns the reader to the enclosing message. If it were
                        // skipped, the next TryReadFieldHeader would look inside the element's
                        // bytes instead of the outer message.
                        ProtoBuf.ProtoReader.EndSubItem(obj, reader);
}
                        while (reader.TryReadFieldHeader(reader_TSingleItemTypeField)); break;
}
                    // Fields other than 1 are stepped over, so streams that carry extra fields
                    // still load. The list is created first, so even a message made only of
                    // unknown fields yields a non-null result.
                    default:
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>()), reader); }
}
                        // SkipField uses the wire type from the header just read to move past the
                        // value without decoding it.
                        reader.SkipField(); break;
}
            }
            
            {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>()), reader); }
}
            // Because of the check just above, a null input with an empty message still returns a
            // new, empty list rather than null.
            return list;
        }
        
        /// <summary>
        /// Writes the array held by the contract, one field-1 sub-message per element. A null Value
        /// writes no fields, and null elements are dropped. For example, [a, null, b] is written as
        /// two entries and reads back as an array of length 2, with b moved to index 1.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]> contract, ProtoBuf.ProtoWriter writer)
        {
            // As with the lists, only the exact PrimitiveContract type of joint arrays is
            // accepted; anything else throws.
            if(ReferenceEquals(((object)contract).GetType(), typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>), ((object)contract).GetType());}
// The array reference is read once here and enumerated below; the null checks read Value again
// from the contract.
Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[] values = ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>)(contract)).Value;
            // When Value is null the message stays empty, so on reading no field-1 branch runs and
            // Value is not assigned there.
            if((((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>)(contract)).Value) == null) {} else {
            
            // Elements are written in index order, so the surviving, non-null items keep their
            // relative order.
            foreach(var item in values)
            { 
            // A null element gets no header at all, so the count on read is the number of non-null
            // elements.
            if(((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>)(contract)).Value == null || item == null) {} else {
                // Each element uses field 1 with length-delimited framing, the layout that the
                // contract Read below expects.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // The StartSubItem and EndSubItem calls around the PersistentData overload frame
                // the joint exactly as the list writer frames its items.
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
}
}
        }
        
        
        /// <summary>
        /// Reads field-1 entries into the contract's array, placing existing elements first and the
        /// new ones after them. For example, an existing array of 3 joints and a run of 2 entries
        /// gives a new array of length 5. The array is always replaced, never grown in place.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]> contract, ProtoBuf.ProtoReader reader)
        {
            var reader_TField = 0; 
            while ((reader_TField = reader.ReadFieldHeader()) > 0)
            {
                switch(reader_TField)
                {
                    // If field 1 appears in two runs split by another field, each run rebuilds the
                    // array from the previous result plus its own items, so all runs end up
                    // concatenated.
                    case 1: {
                        {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>()), reader); }
}
// The current array is captured before decoding so that the new items can be placed after it.
Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[] existing = ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>)(contract)).Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[] result;
// Used by TryReadFieldHeader below to stop the run as soon as a header with a different number
// appears.
var reader_TSingleItemTypeField = reader.FieldNumber;
// Items are buffered in a list because the final array length is known only once the run of
// field-1 entries ends.
System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D> new_array = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>();
do { 
var reader_TSingleItem = new_array; 
                        // Each joint is read inside its own length-delimited scope, and the
                        // decoded object must actually be a PersistentFrictionJoint2D, or the cast
                        // during Add throws.
                        var obj = ProtoBuf.ProtoReader.StartSubItem(reader); 
                        
((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>)(reader_TSingleItem)).Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader));
                        // Closing the element here keeps the outer position correct for the next
                        // TryReadFieldHeader.
                        ProtoBuf.ProtoReader.EndSubItem(obj, reader);
}
                        while (reader.TryReadFieldHeader(reader_TSingleItemTypeField)); 
                        { 
// From here on, the buffered items are merged with the existing array.
var reader_TArray = new_array; 
                        // A null existing array counts as length 0, so a fresh contract ends up
                        // with exactly the decoded items.
                        var oldLen = existing == null ? 0 : existing.Length; 
                        // The length is old plus new: with oldLen 3 and 2 buffered items the array
                        // has 5 slots.
                        result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[oldLen + reader_TArray.Count]; 
                        // Old elements fill the front slots, 0 to oldLen-1. The copy is skipped
                        // when there are none, which also avoids dereferencing a null array.
                        if(oldLen != 0) existing.CopyTo(result, 0); 
                        
// New items start at index oldLen; in the 3-plus-2 example they fill slots 3 and 4. Since result
// was just allocated it is never null, so Value is always replaced.
global::System.Linq.Enumerable.ToList(
reader_TArray).CopyTo(result, oldLen);
}if(result != null) ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>)(contract)).Value = result; break;
}
                    // Unknown fields are skipped, but the contract is still created so the caller
                    // never gets null back.
                    default:
                        {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>()), reader); }
}
                        // Only the unknown field's value is consumed; the loop then reads the next
                        // header.
                        reader.SkipField(); break;
}
            }
            
            {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>()), reader); }
}
            // An empty message returns a fresh contract whose Value was not set here.
            return contract;
        }
        
        /// <summary>
        /// Same layout as the font list writer: exact list type required, one field-1 sub-message
        /// per joint, and no null filtering, so every item is handed to the element writer.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D> list, ProtoBuf.ProtoWriter writer)
        {
            if(ReferenceEquals(((object)list).GetType(), typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>), ((object)list).GetType());}
            foreach(var item in list)
            { 
                // Each joint gets its own field-1 header, so the reader can tell one element from
                // the next by the header alone.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
// The joint's fields are encoded by the shared PersistentData overload inside the sub-item scope.
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        
        /// <summary>
        /// Appends decoded joints to the given list, or to a new list when passed null. Existing
        /// items are kept, so reading twice into the same list doubles its contents.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D> list, ProtoBuf.ProtoReader reader)
        {
            var reader_TField = 0; 
            // Loops until the end of the message, which ReadFieldHeader reports as 0.
            while ((reader_TField = reader.ReadFieldHeader()) > 0)
            {
                switch(reader_TField)
                {
                    // The container is created and noted with the reader before any element is
                    // read.
                    case 1: {
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>()), reader); }
 if ((object)(list) == null) { list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>(); }
}
                        // The run continues while the next header is still field 1.
                        var reader_TSingleItemTypeField = reader.FieldNumber;
do { 
var reader_TSingleItem = (object)((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>)(list));
                        // Each element's bytes are read in their own scope, so the nested Read
                        // cannot consume past the element.
                        var obj = ProtoBuf.ProtoReader.StartSubItem(reader); 
                        
((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>)(reader_TSingleItem)).Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(obj, reader);
}
                        while (reader.TryReadFieldHeader(reader_TSingleItemTypeField)); break;
}
                    // Skipped fields still leave a non-null list behind.
                    default:
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>()), reader); }
}
                        reader.SkipField(); break;
}
            }
            
            {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>()), reader); }
}
            // Null input and an empty message give an empty list, never null.
            return list;
        }
        
        /// <summary>
        /// Writes the game-object array from its contract. A null array writes nothing, and null
        /// entries are dropped, so the length after reading counts only non-null objects.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]> contract, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact contract type for game-object arrays passes; any other runtime type
            // throws.
            if(ReferenceEquals(((object)contract).GetType(), typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>), ((object)contract).GetType());}
Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[] values = ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>)(contract)).Value;
            if((((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>)(contract)).Value) == null) {} else {
            
            foreach(var item in values)
            { 
            // Null game objects produce no header, so later objects move down by one index each
            // when read back.
            if(((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>)(contract)).Value == null || item == null) {} else {
                // One field-1 entry per object, wrapped in a sub-item scope that is closed after
                // the PersistentData overload has written the body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
}
}
        }
        
        
        /// <summary>
        /// Merges decoded game objects after any array already in the contract. For example, an
        /// existing length 0 and 4 entries gives a length-4 array.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]> contract, ProtoBuf.ProtoReader reader)
        {
            var reader_TField = 0; 
            while ((reader_TField = reader.ReadFieldHeader()) > 0)
            {
                switch(reader_TField)
                {
                    case 1: {
                        {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>()), reader); }
}
// A null existing array is treated as empty by the length check below.
Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[] existing = ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>)(contract)).Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[] result;
var reader_TSingleItemTypeField = reader.FieldNumber;
// A temporary buffer collects this run of entries before the final array is sized.
System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject> new_array = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>();
do { 
var reader_TSingleItem = new_array; 
                        var obj = ProtoBuf.ProtoReader.StartSubItem(reader); 
                        
((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>)(reader_TSingleItem)).Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(obj, reader);
}
                        while (reader.TryReadFieldHeader(reader_TSingleItemTypeField)); 
                        { 
var reader_TArray = new_array; 
                        // Old length 2 plus 3 buffered objects makes a new array of 5, with the
                        // old ones at 0 and 1 and the new ones at 2 to 4.
                        var oldLen = existing == null ? 0 : existing.Length; 
                        result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[oldLen + reader_TArray.Count]; 
                        // The copy runs only when there was something to keep.
                        if(oldLen != 0) existing.CopyTo(result, 0); 
                        
global::System.Linq.Enumerable.ToList(
reader_TArray).CopyTo(result, oldLen);
}if(result != null) ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>)(contract)).Value = result; break;
}
                    // Other field numbers are skipped after making sure the contract exists.
                    default:
                        {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>()), reader); }
}
                        reader.SkipField(); break;
}
            }
            
            {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>()), reader); }
}
            // The same contract object that was passed in is returned when it was non-null.
            return contract;
        }
        
        /// <summary>
        /// Writes every game object in the list as one field-1 sub-message, after checking that the
        /// list's runtime type is exactly List&lt;PersistentGameObject&gt;.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject> list, ProtoBuf.ProtoWriter writer)
        {
            if(ReferenceEquals(((object)list).GetType(), typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>), ((object)list).GetType());}
            foreach(var item in list)
            { 
                // Length-delimited framing lets the reader skip or scope each object by its
                // prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        
        /// <summary>
        /// Reads game objects into the list, appending, and creates the list on first need when
        /// null is passed.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject> list, ProtoBuf.ProtoReader reader)
        {
            var reader_TField = 0; 
            while ((reader_TField = reader.ReadFieldHeader()) > 0)
            {
                switch(reader_TField)
                {
                    // The list is created and registered before its first element is decoded.
                    case 1: {
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>()), reader); }
 if ((object)(list) == null) { list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>(); }
}
                        var reader_TSingleItemTypeField = reader.FieldNumber;
do { 
var reader_TSingleItem = (object)((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>)(list));
                        // The sub-item scope bounds the nested Read to this element's bytes.
                        var obj = ProtoBuf.ProtoReader.StartSubItem(reader); 
                        
((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>)(reader_TSingleItem)).Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(obj, reader);
}
                        while (reader.TryReadFieldHeader(reader_TSingleItemTypeField)); break;
}
                    // Unknown fields are stepped over without changing the list's contents.
                    default:
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>()), reader); }
}
                        reader.SkipField(); break;
}
            }
            
            {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>()), reader); }
}
            // The result is never null.
            return list;
        }
        
        /// <summary>
        /// Writes the contract's UI graphic array; a null array or null elements produce no output
        /// for those entries.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]> contract, ProtoBuf.ProtoWriter writer)
        {
            if(ReferenceEquals(((object)contract).GetType(), typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>), ((object)contract).GetType());}
Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[] values = ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>)(contract)).Value;
            if((((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>)(contract)).Value) == null) {} else {
            
            foreach(var item in values)
            { 
            // Skipping nulls here means positions are not kept: the reader sees only the non-null
            // graphics, packed together.
            if(((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>)(contract)).Value == null || item == null) {} else {
                // Each graphic is one field-1 length-delimited entry, framed by the sub-item token
                // pair.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
}
}
        }
        
        
        /// <summary>
        /// Appends decoded graphics after the contract's current array and stores a new array in
        /// Value.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]> contract, ProtoBuf.ProtoReader reader)
        {
            var reader_TField = 0; 
            while ((reader_TField = reader.ReadFieldHeader()) > 0)
            {
                switch(reader_TField)
                {
                    case 1: {
                        {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>()), reader); }
}
// Captured before the run so that existing graphics stay at the front.
Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[] existing = ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>)(contract)).Value;
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[] result;
var reader_TSingleItemTypeField = reader.FieldNumber;
// Buffers the run, since array sizes are fixed once allocated.
System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic> new_array = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>();
do { 
var reader_TSingleItem = new_array; 
                        var obj = ProtoBuf.ProtoReader.StartSubItem(reader); 
                        
((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>)(reader_TSingleItem)).Add((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(obj, reader);
}
                        while (reader.TryReadFieldHeader(reader_TSingleItemTypeField)); 
                        { 
var reader_TArray = new_array; 
                        // Old length 1 plus 2 new graphics gives an array of 3, with the new
                        // graphics at indices 1 and 2.
                        var oldLen = existing == null ? 0 : existing.Length; 
                        result = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[oldLen + reader_TArray.Count]; 
                        if(oldLen != 0) existing.CopyTo(result, 0); 
                        
global::System.Linq.Enumerable.ToList(
reader_TArray).CopyTo(result, oldLen);
}if(result != null) ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>)(contract)).Value = result; break;
}
                    // Unknown fields are skipped, but the contract is still created.
                    default:
                        {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>()), reader); }
}
                        reader.SkipField(); break;
}
            }
            
            {if ((object)(contract) == null) { ProtoBuf.ProtoReader.NoteObject((object)(contract = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>()), reader); }
}
            // Empty input yields a new contract that was not given a Value here.
            return contract;
        }
        
        /// <summary>
        /// Writes each graphic in the list as a field-1 sub-message, with the list's runtime type
        /// required to be exactly List&lt;PersistentGraphic&gt;.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic> list, ProtoBuf.ProtoWriter writer)
        {
            if(ReferenceEquals(((object)list).GetType(), typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>), ((object)list).GetType());}
            foreach(var item in list)
            { 
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        
        /// <summary>
        /// Appends graphics from consecutive field-1 entries to the given list, creating it when
        /// null.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic> list, ProtoBuf.ProtoReader reader)
        {
            var reader_TField = 0; 
            while ((reader_TField = reader.ReadFieldHeader()) > 0)
            {
                switch(reader_TField)
                {
                    // The list is noted with the reader at creation, before the elements are
                    // decoded.
                    case 1: {
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>()), reader); }
 if ((object)(list) == null) { list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>(); }
}
                        var reader_TSingleItemTypeField = reader.FieldNumber;
do { 
var reader_TSingleItem = (object)((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>)(list));
                        // Each graphic is read inside its own length-delimited scope.
                        var obj = ProtoBuf.ProtoReader.StartSubItem(reader); 
                        
((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>)(reader_TSingleItem)).Add((global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic)(object)Read((global::Battlehub.RTSaveLoad.PersistentData)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(obj, reader);
}
                        while (reader.TryReadFieldHeader(reader_TSingleItemTypeField)); break;
}
                    // Non-1 fields are skipped without affecting the list.
                    default:
                        {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>()), reader); }
}
                        reader.SkipField(); break;
}
            }
            
            {if ((object)(list) == null) { ProtoBuf.ProtoReader.NoteObject((object)(list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>()), reader); }
}
            // Always returns a list, empty if no field-1 data was present.
            return list;
        }
        
        /// <summary>
        /// Writes the raycaster array from its contract the same way as the other contracts: a null
        /// array writes nothing, and null raycasters are dropped.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]> contract, ProtoBuf.ProtoWriter writer)
        {
            if(ReferenceEquals(((object)contract).GetType(), typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>))){}
            else { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>), ((object)contract).GetType());}
Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[] values = ((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>)(contract)).Value;
            if((((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>)(contract)).Value) == null) {} else {
            
            foreach(var item in values)
            { 
            // A null raycaster writes no header, so only non-null entries reach the stream.
            if(((global::Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>)(contract)).Value == null || item == null) {} else {
                // Each raycaster becomes one field-1 sub-message, whose body is written by the
                // PersistentData overload between the token pair.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer);
Write((global::Battlehub.RTSaveLoad.PersistentData)(item), writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
}
}
        }
    }
#pragma warning restore 1591, 0612, 3021
