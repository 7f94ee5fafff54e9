/*
 * Reads and writes, with protobuf-net's ProtoReader and ProtoWriter, a tree of descriptors and
 * several wrapped arrays and lists whose elements each travel as a length-delimited sub-message
 * under field 1. Each Read overload loops over field headers until the reader reports the end of
 * the current message. It gathers consecutive repeats of one field in a batch and appends them to
 * whatever collection the instance already holds, and it returns a non-null instance even for an
 * empty message. Each Write overload first rejects any runtime type other than the exact declared
 * one, then emits one field-1 header per element, bracketed by StartSubItem and EndSubItem.
 * Element bodies go to other Read and Write overloads of this class, picked by the static type of
 * the argument, which is why module and particle elements are cast to PersistentData.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Fills a descriptor from the current message. Fields 1 and 2 are repeated child and
        /// component descriptors read recursively, field 3 is the instance id and field 4 the type
        /// name; any other field is skipped. Passing an existing instance merges into it. Passing
        /// null creates one on the first field, or at the end if there are no fields.
        /// OnDeserialized runs once, after the last field.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PersistentDescriptor Read( global::Battlehub.RTSaveLoad.PersistentDescriptor instance,  global::ProtoBuf.ProtoReader source) {
            int tmp;
            // ReadFieldHeader returns the number of the next field, or 0 at the end of the current
            // sub-item or stream, which ends the loop; every case ends with continue so the next
            // header is read.
            while((tmp = source.ReadFieldHeader()) > 0)
                switch (tmp) {
                    case 1: {
                        // The instance is created lazily and registered with the reader through
                        // NoteObject right after construction, before any nested descriptor is
                        // read into it.
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PersistentDescriptor(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        // Children are merged, not replaced: entries already in the array stay in
                        // front and the newly read ones are appended after them.
                        var oldVal = instance.Children;
                        var newVal = new List<global::Battlehub.RTSaveLoad.PersistentDescriptor>();
                        // Keeping the field number lets TryReadFieldHeader below consume further
                        // headers only while they repeat this same field; a header for any other
                        // field is left for the outer loop to handle.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each child is a length-delimited sub-message; the token from
                            // StartSubItem must be handed to EndSubItem after the nested Read so
                            // the reader returns to the parent's bounds.
                            var tok = ProtoReader.StartSubItem(source);
                            // Passing null as the seed makes the recursive call build a fresh
                            // descriptor for each element, so no two elements share an instance.
                            var item = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentDescriptor)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            newVal.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // Worked example: an existing array of 2 children plus 3 newly read ones
                        // gives a new array of length 5, with the old entries at indexes 0 and 1
                        // and the new ones at 2 to 4; with no existing array oldLen is 0 and the
                        // result holds only the new entries.
                        int oldLen = oldVal == null?0:oldVal.Length;
                        global::Battlehub.RTSaveLoad.PersistentDescriptor[] arr = new global::Battlehub.RTSaveLoad.PersistentDescriptor[oldLen + newVal.Count];
                        if(oldLen > 0) oldVal.CopyTo(arr, 0);
                        newVal.CopyTo(arr, oldLen);
                        if(arr != null)
                            instance.Children = arr;
                        continue;
                    }
                    case 2: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PersistentDescriptor(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        // Field 2 uses the same batch-and-append scheme as field 1 but fills
                        // Components; its elements come from the same descriptor reader, so a
                        // component has the same four-field layout as a child.
                        var oldVal = instance.Components;
                        var newVal = new List<global::Battlehub.RTSaveLoad.PersistentDescriptor>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            var item = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentDescriptor)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            newVal.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        int oldLen = oldVal == null?0:oldVal.Length;
                        global::Battlehub.RTSaveLoad.PersistentDescriptor[] arr = new global::Battlehub.RTSaveLoad.PersistentDescriptor[oldLen + newVal.Count];
                        if(oldLen > 0) oldVal.CopyTo(arr, 0);
                        newVal.CopyTo(arr, oldLen);
                        if(arr != null)
                            instance.Components = arr;
                        continue;
                    }
                    case 3: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PersistentDescriptor(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        // The id is read as a 64-bit integer; if field 3 appears more than once,
                        // the last value read wins.
                        long tmpVal = source.ReadInt64();
                            instance.InstanceId = tmpVal;
                        continue;
                    }
                    case 4: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PersistentDescriptor(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        // A null string from the reader leaves any TypeName already on the
                        // instance unchanged; otherwise the last occurrence of field 4 wins.
                        string tmpVal = source.ReadString();
                        if (tmpVal != null)
                            instance.TypeName = tmpVal;
                        continue;
                    }
                    // Unknown field numbers are skipped whole according to their wire type, so
                    // data with extra fields can still be read; the instance is still created, so
                    // a message holding only unknown fields yields a non-null descriptor.
                    default: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PersistentDescriptor(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        source.SkipField();
                        continue;
                    }
                }
            // An empty message never enters the loop, so this line is what guarantees a non-null
            // result in that case.
            if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PersistentDescriptor(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            // OnDeserialized runs only after every field, including nested children and
            // components, has been read, so it sees the fully merged state.
            instance.OnDeserialized();
            return instance;
        }
        
        /// <summary>
        /// Writes the wrapped array as repeated field 1. A null Value writes nothing, and null
        /// elements are left out, so reading the output back gives only the non-null descriptors,
        /// in their original order.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]> instance,  global::ProtoBuf.ProtoWriter dest) {
            // Only the exact wrapper type is accepted; for a derived type ThrowUnexpectedSubtype
            // raises an error before anything is written.
            if (((object)instance).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]>), ((object)instance).GetType());
var arr = instance.Value;
if(arr != null) {
    foreach(var obj in arr) {
        if(obj != null) {
            // WireType.String marks a length-delimited entry, which matches StartSubItem on the
            // read side; field 1 is the number every Read overload here expects for elements.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem opens the nested message and EndSubItem closes it with the same token;
            // the element body must be written between the two calls.
            var tok = ProtoWriter.StartSubItem(obj, dest);
            // Overload resolution picks the Write that takes a single descriptor, so each element
            // is encoded with the same layout the descriptor Read expects.
            Write(obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
}
        }
        /// <summary>
        /// Reads the wrapper's array from repeated field 1 and appends to any array already in
        /// Value; other fields are skipped. An empty message yields a new wrapper whose Value is
        /// never assigned here.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]> Read( global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]> instance,  global::ProtoBuf.ProtoReader source) {
            int tmp;
            while((tmp = source.ReadFieldHeader()) > 0)
                switch (tmp) {
                    case 1: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        // As with Children, prior entries stay first: a Value of length 1 plus 2
                        // newly read entries becomes an array of length 3.
                        var oldVal = instance.Value;
                        var newVal = new List<global::Battlehub.RTSaveLoad.PersistentDescriptor>();
                        // Only consecutive field-1 headers join this batch; if field 1 shows up
                        // again after another field, the outer loop re-enters this case and
                        // appends a second batch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            var item = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentDescriptor)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            newVal.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        int oldLen = oldVal == null?0:oldVal.Length;
                        global::Battlehub.RTSaveLoad.PersistentDescriptor[] arr = new global::Battlehub.RTSaveLoad.PersistentDescriptor[oldLen + newVal.Count];
                        if(oldLen > 0) oldVal.CopyTo(arr, 0);
                        newVal.CopyTo(arr, oldLen);
                        if(arr != null)
                            instance.Value = arr;
                        continue;
                    }
                    default: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        source.SkipField();
                        continue;
                    }
                }
            if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentDescriptor[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        
        /// <summary>
        /// Writes every element of the list under field 1 in list order, each as its own
        /// length-delimited sub-message.
        /// </summary>
        private static void Write(List<global::Battlehub.RTSaveLoad.PersistentDescriptor> instance,  global::ProtoBuf.ProtoWriter dest) {
            // Only an exact list of descriptors is accepted; a derived list type raises an error
            // before anything is written.
            if (((object)instance).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentDescriptor>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentDescriptor>), ((object)instance).GetType());
            foreach(var obj in instance) {
                
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(obj, dest);
                    Write(obj, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                
            }
        }
        /// <summary>
        /// Reads repeated field 1 straight into the list, appending each descriptor after any
        /// elements the caller's list already holds; a null list is created on the first field and
        /// registered with the reader.
        /// </summary>
        private static List<global::Battlehub.RTSaveLoad.PersistentDescriptor> Read( List<global::Battlehub.RTSaveLoad.PersistentDescriptor> instance,  global::ProtoBuf.ProtoReader source) {
            int tmp;
            while((tmp = source.ReadFieldHeader()) > 0)
                switch (tmp) {
                    case 1: {
                        if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentDescriptor>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        if(instance == null) instance = new List<global::Battlehub.RTSaveLoad.PersistentDescriptor>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            // Each element comes from the single-descriptor reader with a null
                            // seed, so every entry is a new object.
                            var ser = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentDescriptor)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            instance.Add(ser);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    default: {
                        // Unknown fields are skipped, but the list is still created, so the caller
                        // never gets null back.
                        if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentDescriptor>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        source.SkipField();
                        continue;
                    }
                }
            // Guarantees a non-null list, which is empty if the message held no elements.
            if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentDescriptor>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        
        /// <summary>
        /// Writes the collision-module array in the same way as the descriptor array: a null Value
        /// writes no field and null elements are left out.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]> instance,  global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]>), ((object)instance).GetType());
var arr = instance.Value;
if(arr != null) {
    foreach(var obj in arr) {
        if(obj != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(obj, dest);
            // The cast makes overload resolution pick the Write that takes PersistentData, so each
            // module is written through the base type's writer.
            Write((global::Battlehub.RTSaveLoad.PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
}
        }
        /// <summary>
        /// Reads module elements through the PersistentData reader and casts each result back to
        /// the module type; the cast throws InvalidCastException if that reader returns any other
        /// subtype.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]> Read( global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]> instance,  global::ProtoBuf.ProtoReader source) {
            int tmp;
            while((tmp = source.ReadFieldHeader()) > 0)
                switch (tmp) {
                    case 1: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        // Merging works as in the other array readers: existing modules first,
                        // then the newly read ones in stream order.
                        var oldVal = instance.Value;
                        var newVal = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            newVal.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        int oldLen = oldVal == null?0:oldVal.Length;
                        // With no prior Value, oldLen is 0, so for example 4 read modules give an
                        // array of exactly 4.
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[] arr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[oldLen + newVal.Count];
                        if(oldLen > 0) oldVal.CopyTo(arr, 0);
                        newVal.CopyTo(arr, oldLen);
                        if(arr != null)
                            instance.Value = arr;
                        continue;
                    }
                    default: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        source.SkipField();
                        continue;
                    }
                }
            if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        
        /// <summary>
        /// Writes each list element under field 1 through the PersistentData writer, in list order.
        /// </summary>
        private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule> instance,  global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>), ((object)instance).GetType());
            foreach(var obj in instance) {
                
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(obj, dest);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)obj, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                
            }
        }
        /// <summary>
        /// Appends read modules to the given list, or to a new list registered with the reader when
        /// null is passed.
        /// </summary>
        private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule> Read( List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule> instance,  global::ProtoBuf.ProtoReader source) {
            int tmp;
            while((tmp = source.ReadFieldHeader()) > 0)
                switch (tmp) {
                    case 1: {
                        if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        if(instance == null) instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            // The null seed lets the base-type reader create the object, which is
                            // then cast to the module type before it is added.
                            var ser = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            instance.Add(ser);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    default: {
                        if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        source.SkipField();
                        continue;
                    }
                }
            // Guarantees a non-null list even when no field-1 entries were present.
            if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        
        /// <summary>
        /// Same layout as the collision-module array writer, applied to emission modules: one
        /// field-1 sub-message per non-null element.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]> instance,  global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]>), ((object)instance).GetType());
var arr = instance.Value;
if(arr != null) {
    foreach(var obj in arr) {
        if(obj != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(obj, dest);
            // Cast to the base type so the PersistentData writer encodes the module, matching the
            // base-type reader on the read side.
            Write((global::Battlehub.RTSaveLoad.PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
}
        }
        /// <summary>
        /// Emission-module counterpart of the collision-module array reader: it batches repeated
        /// field 1, casts each base-type result and appends it after existing entries.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]> Read( global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]> instance,  global::ProtoBuf.ProtoReader source) {
            int tmp;
            while((tmp = source.ReadFieldHeader()) > 0)
                switch (tmp) {
                    case 1: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        var oldVal = instance.Value;
                        var newVal = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            // The cast throws InvalidCastException if the base-type reader yields
                            // a type other than an emission module.
                            var item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            newVal.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        int oldLen = oldVal == null?0:oldVal.Length;
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[] arr = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[oldLen + newVal.Count];
                        if(oldLen > 0) oldVal.CopyTo(arr, 0);
                        newVal.CopyTo(arr, oldLen);
                        if(arr != null)
                            instance.Value = arr;
                        continue;
                    }
                    default: {
                        if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        source.SkipField();
                        continue;
                    }
                }
            if(instance == null) {instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        
        /// <summary>
        /// Writes each emission module in the list under field 1, in list order, through the
        /// base-type writer.
        /// </summary>
        private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule> instance,  global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>)) ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>), ((object)instance).GetType());
            foreach(var obj in instance) {
                
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(obj, dest);
                    Write((global::Battlehub.RTSaveLoad.PersistentData)obj, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                
            }
        }
        /// <summary>
        /// Reads emission modules into the given list or into a new registered list, appending
        /// after any elements already present.
        /// </summary>
        private static List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule> Read( List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule> instance,  global::ProtoBuf.ProtoReader source) {
            int tmp;
            while((tmp = source.ReadFieldHeader()) > 0)
                switch (tmp) {
                    case 1: {
                        if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        if(instance == null) instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            // Each element is created by the base-type reader from a null seed and
                            // cast to the emission-module type.
                            var ser = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            instance.Add(ser);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    default: {
                        if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                        source.SkipField();
                        continue;
                    }
                }
            if(instance == null) {instance = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            return instance;
        }
        
        /// <summary>
        /// Writes particle-system arrays the same way: a null Value writes no field, null elements
        /// are left out, and every other element becomes one field-1 sub-message.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem[]> instance,  global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem[]>)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem[]>), ((object)instance).GetType());
var arr = instance.Value;
if(arr != null) {
    foreach(var obj in arr) {
        if(obj != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(obj, dest);
            // The cast selects the base-type writer, the same one the module writers above use for
            // their elements.
            Write((global::Battlehub.RTSaveLoad.PersistentData)obj, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
}
        }
    }
