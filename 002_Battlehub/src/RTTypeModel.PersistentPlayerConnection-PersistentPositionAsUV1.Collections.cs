/*
 * Hand-written protobuf-net serializers for collections of persistent component wrappers, held in
 * one part of a partial TypeModel. Each element type gets a Write/Read pair for List<T> and for
 * PrimitiveContract<T[]>, which wraps an array in its Value property. Both layouts store every
 * element as a repeated field 1, length-delimited sub-message, and delegate the element body to
 * the shared Write and Read overloads for PersistentData. Readers loop over field headers, skip
 * fields other than 1, and append decoded elements, so a list or array passed in is extended
 * rather than replaced.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.Networking;
using Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes each list entry as its own field 1 sub-message with no count prefix, so an empty list
    /// produces no bytes and the matching Read returns an empty list through its final fallback.
    /// </summary>
    private static void Write(List<PersistentPlayerConnection> list, ProtoWriter writer)
    {
        // Only the exact List<T> type is accepted; a derived list type is passed to
        // ThrowUnexpectedSubtype instead of being written with this layout.
        if(list.GetType() != typeof(List<PersistentPlayerConnection>)) ThrowUnexpectedSubtype(typeof(List<PersistentPlayerConnection>), list.GetType());
        
        
        foreach(PersistentPlayerConnection item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The token from StartSubItem must go back to EndSubItem after the body is written,
            // which closes the nested message and settles its length prefix.
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            // Casting to PersistentData selects the shared base-type overload, which writes the
            // element body.
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
    
    /// <summary>
    /// Appends to the list passed in, or creates one if it is null, and returns whichever instance
    /// ends up holding the elements.
    /// </summary>
    private static List<PersistentPlayerConnection> Read(List<PersistentPlayerConnection> list, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            
            if (field != 1)
            {
                // The list is created and registered with NoteObject before an unknown field is
                // skipped, so a message holding only other fields still yields a noted, empty
                // list.
                if(list == null) ProtoReader.NoteObject(list = new List<PersistentPlayerConnection>(), reader);
                reader.SkipField();
                continue;
            }
            
            if(list == null) ProtoReader.NoteObject(list = new List<PersistentPlayerConnection>(), reader);
            // The field number is captured so the inner loop keeps reading only while the very
            // next header is another field 1 entry, and does not return to the outer loop for each
            // element.
            int fieldNumber = reader.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // The base reader returns PersistentData, and the cast to the concrete type throws
                // InvalidCastException if it yields a different subtype.
                PersistentPlayerConnection element = (PersistentPlayerConnection)Read((PersistentData)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(element);
            } while (reader.TryReadFieldHeader(fieldNumber));
            
        }
        
        // An empty message never enters the loop, so this line makes sure callers still get a
        // non-null list.
        if(list == null) ProtoReader.NoteObject(list = new List<PersistentPlayerConnection>(), reader);
        return list;
    }
    
    /// <summary>
    /// A null Value writes nothing. Null entries are skipped, so [a, null, b] is written as two
    /// elements and reads back as [a, b].
    /// </summary>
    private static void Write(PrimitiveContract<PersistentPointEffector2D[]> contract, ProtoWriter writer)
    {
        if(contract.GetType() != typeof(PrimitiveContract<PersistentPointEffector2D[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPointEffector2D[]>), contract.GetType());
        
        PersistentPointEffector2D[] items = contract.Value;
        if(items == null) return;
        foreach(PersistentPointEffector2D item in items)
        {
            if(item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
    
    /// <summary>
    /// Reads field 1 runs into a temporary list and merges each run onto the end of contract.Value,
    /// keeping any elements already there.
    /// </summary>
    private static PrimitiveContract<PersistentPointEffector2D[]> Read(PrimitiveContract<PersistentPointEffector2D[]> contract, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            
            if (field != 1)
            {
                // As with lists, the contract is created and noted before skipping, so unknown
                // fields alone still produce a contract.
                if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPointEffector2D[]>(), reader);
                reader.SkipField();
                continue;
            }
            
            if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPointEffector2D[]>(), reader);
            // The current array is captured before this run is read, because the new elements are
            // appended after it.
            PersistentPointEffector2D[] item = contract.Value;
            
            // A fresh list collects only this run, so a second run of field 1 after some other
            // field is appended after the first.
            List<PersistentPointEffector2D> list = new List<PersistentPointEffector2D>();
            int fieldNumber = reader.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                PersistentPointEffector2D element = (PersistentPointEffector2D)Read((PersistentData)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(element);
            } while (reader.TryReadFieldHeader(fieldNumber));
            int length;
            PersistentPointEffector2D[] result;
            PersistentPointEffector2D[] array = item;
            if (item == null)
            {
                length = 0;
            }
            else
            {
                length = array.Length;
            }
            // fieldNumber is no longer needed for header matching here and is reused as the offset
            // where the new elements start.
            fieldNumber = length;
            // Example: an existing array of 2 and 3 newly read elements give a result of length 5,
            // with the old entries at 0–1 and the new ones at 2–4.
            result = new PersistentPointEffector2D[length + list.Count];
            if (fieldNumber != 0)
            {
                // Old elements are copied only when there are any; a null array counts as length
                // 0.
                item.CopyTo(result, 0);
            }
            // New elements are placed right after the old ones, starting at the saved length.
            list.CopyTo(result, fieldNumber);
            if (result != null) contract.Value = result;
            
        }
        
        if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPointEffector2D[]>(), reader);
        return contract;
    }
    
    /// <summary>
    /// Same layout as the PersistentPlayerConnection list writer, applied to
    /// PersistentPointEffector2D lists.
    /// </summary>
    private static void Write(List<PersistentPointEffector2D> list, ProtoWriter writer)
    {
        if(list.GetType() != typeof(List<PersistentPointEffector2D>)) ThrowUnexpectedSubtype(typeof(List<PersistentPointEffector2D>), list.GetType());
        
        
        foreach(PersistentPointEffector2D item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
    
    /// <summary>
    /// Mirrors the list reader above: unknown fields are skipped, and each run of field 1 is
    /// appended to the given or newly created list.
    /// </summary>
    private static List<PersistentPointEffector2D> Read(List<PersistentPointEffector2D> list, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            
            if (field != 1)
            {
                if(list == null) ProtoReader.NoteObject(list = new List<PersistentPointEffector2D>(), reader);
                reader.SkipField();
                continue;
            }
            
            if(list == null) ProtoReader.NoteObject(list = new List<PersistentPointEffector2D>(), reader);
            int fieldNumber = reader.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                PersistentPointEffector2D element = (PersistentPointEffector2D)Read((PersistentData)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(element);
            } while (reader.TryReadFieldHeader(fieldNumber));
            
        }
        
        // Returns a non-null list even when the stream held no fields at all.
        if(list == null) ProtoReader.NoteObject(list = new List<PersistentPointEffector2D>(), reader);
        return list;
    }
    
    /// <summary>
    /// Array writer for PersistentPointerInputModule; a null Value or null entries produce no
    /// output for those positions.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentPointerInputModule[]> contract, ProtoWriter writer)
    {
        if(contract.GetType() != typeof(PrimitiveContract<PersistentPointerInputModule[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPointerInputModule[]>), contract.GetType());
        
        PersistentPointerInputModule[] items = contract.Value;
        if(items == null) return;
        foreach(PersistentPointerInputModule item in items)
        {
            if(item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
    
    /// <summary>
    /// Merges each field 1 run onto contract.Value in the same way as the PersistentPointEffector2D
    /// array reader.
    /// </summary>
    private static PrimitiveContract<PersistentPointerInputModule[]> Read(PrimitiveContract<PersistentPointerInputModule[]> contract, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            
            if (field != 1)
            {
                if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPointerInputModule[]>(), reader);
                reader.SkipField();
                continue;
            }
            
            if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPointerInputModule[]>(), reader);
            PersistentPointerInputModule[] item = contract.Value;
            
            List<PersistentPointerInputModule> list = new List<PersistentPointerInputModule>();
            int fieldNumber = reader.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                PersistentPointerInputModule element = (PersistentPointerInputModule)Read((PersistentData)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(element);
            } while (reader.TryReadFieldHeader(fieldNumber));
            int length;
            PersistentPointerInputModule[] result;
            PersistentPointerInputModule[] array = item;
            if (item == null)
            {
                length = 0;
            }
            else
            {
                length = array.Length;
            }
            fieldNumber = length;
            // Example: with no existing array and 4 elements read, length is 0 and the result
            // holds just the 4 new elements starting at index 0.
            result = new PersistentPointerInputModule[length + list.Count];
            if (fieldNumber != 0)
            {
                item.CopyTo(result, 0);
            }
            // List.CopyTo needs the result to have room from the offset onward, which the size
            // computed just above provides.
            list.CopyTo(result, fieldNumber);
            if (result != null) contract.Value = result;
            
        }
        
        if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPointerInputModule[]>(), reader);
        return contract;
    }
    
    /// <summary>
    /// Writes every PersistentPointerInputModule in order as field 1 sub-messages; the element
    /// order in the list is the order on the wire.
    /// </summary>
    private static void Write(List<PersistentPointerInputModule> list, ProtoWriter writer)
    {
        if(list.GetType() != typeof(List<PersistentPointerInputModule>)) ThrowUnexpectedSubtype(typeof(List<PersistentPointerInputModule>), list.GetType());
        
        
        foreach(PersistentPointerInputModule item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
    
    /// <summary>
    /// Reader for PersistentPointerInputModule lists, with the same create-then-note and append
    /// rules as the other list readers.
    /// </summary>
    private static List<PersistentPointerInputModule> Read(List<PersistentPointerInputModule> list, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            
            if (field != 1)
            {
                if(list == null) ProtoReader.NoteObject(list = new List<PersistentPointerInputModule>(), reader);
                reader.SkipField();
                continue;
            }
            
            if(list == null) ProtoReader.NoteObject(list = new List<PersistentPointerInputModule>(), reader);
            int fieldNumber = reader.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                PersistentPointerInputModule element = (PersistentPointerInputModule)Read((PersistentData)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(element);
            } while (reader.TryReadFieldHeader(fieldNumber));
            
        }
        
        // Fallback so that an empty sub-message still results in an empty, noted list.
        if(list == null) ProtoReader.NoteObject(list = new List<PersistentPointerInputModule>(), reader);
        return list;
    }
    
    /// <summary>
    /// Array writer for PersistentPolygonCollider2D, using the exact-type check and null-skipping
    /// rules of the other array writers.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentPolygonCollider2D[]> contract, ProtoWriter writer)
    {
        if(contract.GetType() != typeof(PrimitiveContract<PersistentPolygonCollider2D[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPolygonCollider2D[]>), contract.GetType());
        
        PersistentPolygonCollider2D[] items = contract.Value;
        if(items == null) return;
        foreach(PersistentPolygonCollider2D item in items)
        {
            if(item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
    
    /// <summary>
    /// Array reader for PersistentPolygonCollider2D; each run of field 1 grows contract.Value by
    /// the number of elements read.
    /// </summary>
    private static PrimitiveContract<PersistentPolygonCollider2D[]> Read(PrimitiveContract<PersistentPolygonCollider2D[]> contract, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            
            if (field != 1)
            {
                if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPolygonCollider2D[]>(), reader);
                reader.SkipField();
                continue;
            }
            
            if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPolygonCollider2D[]>(), reader);
            PersistentPolygonCollider2D[] item = contract.Value;
            
            List<PersistentPolygonCollider2D> list = new List<PersistentPolygonCollider2D>();
            int fieldNumber = reader.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                PersistentPolygonCollider2D element = (PersistentPolygonCollider2D)Read((PersistentData)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(element);
            } while (reader.TryReadFieldHeader(fieldNumber));
            int length;
            PersistentPolygonCollider2D[] result;
            PersistentPolygonCollider2D[] array = item;
            if (item == null)
            {
                length = 0;
            }
            else
            {
                length = array.Length;
            }
            fieldNumber = length;
            // Example: an existing array of 1 plus a run of 2 gives a new array of length 3; the
            // old array object is replaced, not resized.
            result = new PersistentPolygonCollider2D[length + list.Count];
            if (fieldNumber != 0)
            {
                item.CopyTo(result, 0);
            }
            list.CopyTo(result, fieldNumber);
            if (result != null) contract.Value = result;
            
        }
        
        if(contract == null) ProtoReader.NoteObject(contract = new PrimitiveContract<PersistentPolygonCollider2D[]>(), reader);
        return contract;
    }
    
    /// <summary>
    /// List writer for PersistentPolygonCollider2D; entries are written as they appear, one
    /// sub-message each.
    /// </summary>
    private static void Write(List<PersistentPolygonCollider2D> list, ProtoWriter writer)
    {
        if(list.GetType() != typeof(List<PersistentPolygonCollider2D>)) ThrowUnexpectedSubtype(typeof(List<PersistentPolygonCollider2D>), list.GetType());
        
        
        foreach(PersistentPolygonCollider2D item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
    
    /// <summary>
    /// List reader for PersistentPolygonCollider2D; decoded elements are appended after any entries
    /// the passed-in list already holds.
    /// </summary>
    private static List<PersistentPolygonCollider2D> Read(List<PersistentPolygonCollider2D> list, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            
            if (field != 1)
            {
                if(list == null) ProtoReader.NoteObject(list = new List<PersistentPolygonCollider2D>(), reader);
                reader.SkipField();
                continue;
            }
            
            if(list == null) ProtoReader.NoteObject(list = new List<PersistentPolygonCollider2D>(), reader);
            int fieldNumber = reader.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                PersistentPolygonCollider2D element = (PersistentPolygonCollider2D)Read((PersistentData)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(element);
            } while (reader.TryReadFieldHeader(fieldNumber));
            
        }
        
        if(list == null) ProtoReader.NoteObject(list = new List<PersistentPolygonCollider2D>(), reader);
        return list;
    }
    
    /// <summary>
    /// Array writer for PersistentPositionAsUV1, following the same rules as the other array
    /// writers in this part of the class.
    /// </summary>
    private static void Write(PrimitiveContract<PersistentPositionAsUV1[]> contract, ProtoWriter writer)
    {
        if(contract.GetType() != typeof(PrimitiveContract<PersistentPositionAsUV1[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentPositionAsUV1[]>), contract.GetType());
        
        PersistentPositionAsUV1[] items = contract.Value;
        // A contract whose Value is null writes no fields, just like an empty array.
        if(items == null) return;
        foreach(PersistentPositionAsUV1 item in items)
        {
            // Skipping null entries here means positions are not kept: a reader sees only the
            // non-null elements, packed together.
            if(item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write((PersistentData)item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
    }
}
