/*
 * Reads and writes protobuf data for shader variant collection, shadow, skinned mesh renderer,
 * skybox and slider joint 2D persistent objects, held in Lists or as arrays inside a
 * PrimitiveContract. On the wire each collection is a message of repeated field 1, and each entry
 * is a length-delimited sub-item whose body comes from the Write and Read overloads that take
 * PersistentData. The array writers drop null elements and write nothing for a null array, while
 * the list writers send every element. Readers skip unknown fields, append each run of field 1 to
 * what the container already holds, and always return a non-null container, noting any container
 * they create.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class RTTypeModel : TypeModel
    {
        #region Read Methods
        /// <summary>
        /// Reads shader variant collections into value, or into a new list when value is null, and
        /// returns that same list. A list passed in keeps its items, and the new ones are added
        /// after them.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection> value, ProtoReader source)
        {
            int fieldNumber;
            // The loop runs until ReadFieldHeader returns zero or less, which means the current
            // message is finished.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Field 1 holds list elements. It is the same number the list writers in this
                    // class put on each element.
                    case 1:
                        {
                            // The assignment inside the call sets value before NoteObject
                            // registers it, so the new list is noted before its first element is
                            // read.
                            if (value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection>(), source);
                            if (value == null)
                                value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection>();
                            // This saves the header number, so TryReadFieldHeader continues only
                            // while the next header is also field 1. Any other header is left for
                            // the outer loop.
                            int field = source.FieldNumber;
                            do
                            {
                                // Each element is its own length-prefixed sub-item. The token ties
                                // StartSubItem to the matching EndSubItem.
                                SubItemToken innerValueSubItemToken = ProtoReader.StartSubItem(source);
                                // The PersistentData Read overload is called with no existing
                                // instance, and its result is cast. A non-null object of another
                                // PersistentData type makes this cast throw InvalidCastException.
                                var typedInnerValue = (Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                                ProtoReader.EndSubItem(innerValueSubItemToken, source);
                                // Elements are added in wire order. For example, a list [a] given
                                // by the caller and two incoming entries b and c give [a, b, c].
                                value.Add(typedInnerValue);

                            } while (source.TryReadFieldHeader(field));
                            break;
                        }

                    // Any field other than 1 is skipped, so extra fields do not stop the load.
                    default:
                        {
                            // Unknown-only data still creates and notes a list, so the caller gets
                            // an empty list.
                            if(value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection>(), source);
                            // SkipField consumes the whole unknown field, whatever its wire type.
                            source.SkipField();
                            break;
                        }
                }
            }
            // An empty message never enters the loop. With a null argument, this returns a new
            // empty list instead of null.
            if(value == null)
                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection>(), source);
            return value;
        }
        /// <summary>
        /// Writes the shadow array held in the contract as repeated field 1. The ProtoWriter
        /// parameter is named source here and is the stream being written to.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]> value, ProtoWriter source)
        {
            // The exact-type check rejects subclasses of the contract, and value must be non-null
            // for GetType to run.
            if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]>), value.GetType());
            // A null Value writes zero bytes, the same as an empty array. A fresh contract read
            // from zero bytes keeps Value null, so either one reads back as null.
            if (value.Value == null)
                return;
            // foreach over the array visits the elements in index order, so the surviving elements
            // keep their relative order on the wire.
            foreach (var item in value.Value)
            {
                // Null shadows are skipped. For example, [s, null, t] is written as two entries
                // and reads back as [s, t].
                if (item == null)
                    continue;

                // Field 1 with the length-delimited wire type is what the shadow reader's case 1
                // and TryReadFieldHeader expect.
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                // StartSubItem opens the length-prefixed block. Its token must go to the
                // EndSubItem below once the element has been written.
                SubItemToken innerValue1SubItemToken = ProtoWriter.StartSubItem(item, source);
                // The cast to PersistentData picks the Write overload for that base type, which
                // writes the shadow's body inside the block.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, source);
                ProtoWriter.EndSubItem(innerValue1SubItemToken, source);
            }
        }
        /// <summary>
        /// Rebuilds the shadow array from runs of field 1 and appends to any existing Value. When
        /// value is null, a new noted contract is created, so the result is never null.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]> value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The contract is created and noted on the first field-1 header,
                            // before any shadow is read.
                            if (value == null)
                                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]>(), source);
                            // The array that is already there is kept as the front of the result.
                            var value1 = value.Value;
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[] newArray1 = null;
                            // This buffer collects one run, because the final array size is known
                            // only once the run ends.
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow> list1 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>();

                            int field = source.FieldNumber;
                            do
                            {
                                SubItemToken innerValueSubItemToken = ProtoReader.StartSubItem(source);
                                // Each shadow is read inside its own sub-item by the
                                // PersistentData reader and narrowed by the cast, which throws if
                                // a non-null result has another type.
                                var typedInnerValue = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                                ProtoReader.EndSubItem(innerValueSubItemToken, source);
                                list1.Add(typedInnerValue);
                            } while (source.TryReadFieldHeader(field));
                            // The offset is the old length: 0 when there is no array yet.
                            int offset1 = (value1 == null) ? 0 : value1.Length;
                            // field is reused here as the copy offset; it no longer holds a field
                            // number.
                            field = offset1;
                            // For example, an old array of 2 and a run of 3 give a new array of 5.
                            newArray1 = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[offset1 + list1.Count];
                            // The old elements are copied only when there are some. A null value1
                            // always has offset 0, so it never reaches CopyTo.
                            if(field > 0)
                                value1.CopyTo(newArray1, 0);                            
                            // The run fills the slots from the offset onward, which is index 2 in
                            // that example.
                            list1.CopyTo(newArray1, field);

                            // Value now points to the combined array. Two runs of 2 and 3 with
                            // another field between them therefore end as one array of 5.
                            if (newArray1 != null)
                                value.Value = newArray1;
                            break;
                        }

                    default:
                        {
                            // Unknown fields also create and note the contract, so unknown-only
                            // data returns a contract with a null Value.
                            if(value == null)
                                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]>(), source);
                            // Skipping consumes the unknown field so the next header can be read.
                            source.SkipField();
                            break;
                        }
                }
            }
            // With no fields at all, the loop never runs, and this fallback gives back an empty
            // contract rather than null.
            if(value == null)
                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]>(), source);
            return value;
        }
        /// <summary>
        /// Writes every shadow in the list, in order, each as its own length-delimited field 1.
        /// Unlike the array writer, it skips no null elements.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow> value, ProtoWriter source)
        {
            // Only an exact List of shadows passes. A derived list type is rejected through
            // ThrowUnexpectedSubtype.
            if (value.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>))            
                TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>), value.GetType());
            // Changing the list during this loop makes the list enumerator throw
            // InvalidOperationException.
            foreach (var item in value)
            {
                // The header is written before StartSubItem, so the reader can match field 1
                // before it opens the sub-item.
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                SubItemToken innerValue1SubItemToken = ProtoWriter.StartSubItem(item, source);
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, source);
                ProtoWriter.EndSubItem(innerValue1SubItemToken, source);
            }            
        }
        /// <summary>
        /// Adds shadows read from field-1 runs to value, or to a new noted list, and returns that
        /// list.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow> value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The list is noted as soon as it is created, before any shadow is
                            // read into it.
                            if (value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>(), source);
                            if (value == null)
                                value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>();
                            // This number keeps the do-while on consecutive field-1 entries.
                            int field = source.FieldNumber;
                            do
                            {
                                SubItemToken innerValueSubItemToken = ProtoReader.StartSubItem(source);
                                // Each shadow is read from its own sub-item and cast from the base
                                // type the reader returns.
                                var typedInnerValue = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                                ProtoReader.EndSubItem(innerValueSubItemToken, source);
                                // The list grows in place, so no temporary buffer or array copy is
                                // needed, unlike the array reader.
                                value.Add(typedInnerValue);

                            } while (source.TryReadFieldHeader(field));
                            break;
                        }

                    default:
                        {
                            // Unknown fields still make sure a list exists.
                            if(value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>(), source);
                            source.SkipField();
                            break;
                        }
                }
            }
            // If neither the data nor the argument gave a list, an empty one is returned.
            if(value == null)
                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>(), source);
            return value;
        }
        /// <summary>
        /// Writes the skinned mesh renderer array as field-1 sub-items. Null elements and a null
        /// array both produce no output.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]> value, ProtoWriter source)
        {
            // GetType needs a non-null value. The exact comparison rejects derived contract types.
            if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]>), value.GetType());
            // Returning here writes no bytes, which the reader cannot tell apart from an empty
            // array.
            if (value.Value == null)
                return;
            foreach (var item in value.Value)
            {
                // Null renderers are left out, so [r, null] reads back as [r].
                if (item == null)
                    continue;

                // The wire layout matches the other array writers: field 1, length-delimited.
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                SubItemToken innerValue1SubItemToken = ProtoWriter.StartSubItem(item, source);
                // The renderer's body is written by the PersistentData overload, inside the open
                // sub-item.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, source);
                ProtoWriter.EndSubItem(innerValue1SubItemToken, source);
            }
        }
        /// <summary>
        /// Reads runs of skinned mesh renderers and appends them to the contract's Value. It
        /// returns a non-null contract, created and noted when value is null.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]> value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The contract exists and is noted before the first renderer is read.
                            if (value == null)
                                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]>(), source);
                            // Any array already present stays at the front of the combined result.
                            var value1 = value.Value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[] newArray1 = null;
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer> list1 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>();

                            int field = source.FieldNumber;
                            do
                            {
                                SubItemToken innerValueSubItemToken = ProtoReader.StartSubItem(source);
                                // A non-null result of another PersistentData type would make this
                                // cast throw InvalidCastException.
                                var typedInnerValue = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                                ProtoReader.EndSubItem(innerValueSubItemToken, source);
                                list1.Add(typedInnerValue);
                            } while (source.TryReadFieldHeader(field));
                            // For example, a fresh contract gives an offset of 0, so a run of 4
                            // produces an array of exactly 4.
                            int offset1 = (value1 == null) ? 0 : value1.Length;
                            field = offset1;
                            newArray1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[offset1 + list1.Count];
                            // The copy is guarded by the offset, so a null value1 is never copied.
                            if(field > 0)
                                value1.CopyTo(newArray1, 0);                            
                            // The new renderers go after the old ones, starting at the offset.
                            list1.CopyTo(newArray1, field);

                            // The combined array replaces Value.
                            if (newArray1 != null)
                                value.Value = newArray1;
                            break;
                        }

                    default:
                        {
                            // Data made only of unknown fields still yields a registered contract.
                            if(value == null)
                                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]>(), source);
                            source.SkipField();
                            break;
                        }
                }
            }
            // An empty message with a null argument returns a new contract whose Value is null.
            if(value == null)
                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]>(), source);
            return value;
        }
        /// <summary>
        /// Writes the renderer list in order with one field-1 sub-item per element. No element is
        /// filtered out.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer> value, ProtoWriter source)
        {
            // A subclass of the renderer list fails this exact-type check.
            if (value.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>))            
                TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>), value.GetType());
            foreach (var item in value)
            {
                // Each element is framed with its own header and sub-item, so the reader can take
                // them back one at a time.
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                SubItemToken innerValue1SubItemToken = ProtoWriter.StartSubItem(item, source);
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, source);
                ProtoWriter.EndSubItem(innerValue1SubItemToken, source);
            }            
        }
        /// <summary>
        /// Adds skinned mesh renderers to value, or to a new noted list, and keeps any items that
        /// are already there.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer> value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The new list is registered with the reader before its first element
                            // is read.
                            if (value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>(), source);
                            if (value == null)
                                value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>();
                            // The run continues only while the following header is also field 1.
                            int field = source.FieldNumber;
                            do
                            {
                                SubItemToken innerValueSubItemToken = ProtoReader.StartSubItem(source);
                                var typedInnerValue = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                                ProtoReader.EndSubItem(innerValueSubItemToken, source);
                                // Elements are added in the order they were read.
                                value.Add(typedInnerValue);

                            } while (source.TryReadFieldHeader(field));
                            break;
                        }

                    default:
                        {
                            // Unknown fields still cause a list to be created and noted.
                            if(value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>(), source);
                            source.SkipField();
                            break;
                        }
                }
            }
            // This fallback covers an empty message together with a null argument.
            if(value == null)
                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>(), source);
            return value;
        }
        /// <summary>
        /// Writes the skybox array: nothing for a null Value, and one field-1 sub-item for each
        /// non-null element.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]> value, ProtoWriter source)
        {
            // The exact-type check both rejects derived contracts and requires value to be
            // non-null.
            if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]>), value.GetType());
            // An empty array and a null array produce the same empty output.
            if (value.Value == null)
                return;
            foreach (var item in value.Value)
            {
                // Null skyboxes are skipped, so the count that is read back can be smaller than
                // the original Length.
                if (item == null)
                    continue;

                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                // The token from StartSubItem is closed by EndSubItem after the element body is
                // written.
                SubItemToken innerValue1SubItemToken = ProtoWriter.StartSubItem(item, source);
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, source);
                ProtoWriter.EndSubItem(innerValue1SubItemToken, source);
            }
        }
        /// <summary>
        /// Reads skybox runs into the contract's array, appending to what Value already holds. The
        /// result is never null.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]> value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The contract is created and noted on the first field-1 header.
                            if (value == null)
                                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]>(), source);
                            // This array, if there is one, becomes the front of the result.
                            var value1 = value.Value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[] newArray1 = null;
                            System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox> list1 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>();

                            int field = source.FieldNumber;
                            do
                            {
                                SubItemToken innerValueSubItemToken = ProtoReader.StartSubItem(source);
                                // The cast narrows the PersistentData result to a skybox and
                                // throws InvalidCastException for another non-null type.
                                var typedInnerValue = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                                ProtoReader.EndSubItem(innerValueSubItemToken, source);
                                list1.Add(typedInnerValue);
                            } while (source.TryReadFieldHeader(field));
                            // For example, an old array of 1 and a run of 2 give an offset of 1
                            // and a length of 3.
                            int offset1 = (value1 == null) ? 0 : value1.Length;
                            field = offset1;
                            newArray1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[offset1 + list1.Count];
                            // The old elements are copied only when the offset is positive.
                            if(field > 0)
                                value1.CopyTo(newArray1, 0);                            
                            // The run lands at index 1 in that example.
                            list1.CopyTo(newArray1, field);

                            // Value is replaced with the combined array.
                            if (newArray1 != null)
                                value.Value = newArray1;
                            break;
                        }

                    default:
                        {
                            // Unknown-only data still yields a registered contract.
                            if(value == null)
                                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]>(), source);
                            source.SkipField();
                            break;
                        }
                }
            }
            // An empty message with a null argument returns a fresh contract whose Value is null.
            if(value == null)
                ProtoReader.NoteObject(value = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]>(), source);
            return value;
        }
        /// <summary>
        /// Writes every skybox in the list, in list order, as field 1. Null elements are not
        /// filtered out here.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox> value, ProtoWriter source)
        {
            // Only an exact list of skyboxes passes this check.
            if (value.GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>))            
                TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>), value.GetType());
            foreach (var item in value)
            {
                // The header and sub-item framing match what the skybox list reader expects.
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                SubItemToken innerValue1SubItemToken = ProtoWriter.StartSubItem(item, source);
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, source);
                ProtoWriter.EndSubItem(innerValue1SubItemToken, source);
            }            
        }
        /// <summary>
        /// Adds skyboxes to value, or to a new noted list when value is null, and returns that
        /// list.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox> value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The list is noted before any skybox is read into it.
                            if (value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>(), source);
                            if (value == null)
                                value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>();
                            // This number keeps the run on consecutive field-1 headers.
                            int field = source.FieldNumber;
                            do
                            {
                                SubItemToken innerValueSubItemToken = ProtoReader.StartSubItem(source);
                                // Each skybox comes from its own sub-item, read by the base-type
                                // reader and then cast.
                                var typedInnerValue = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox)RTTypeModel.Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                                ProtoReader.EndSubItem(innerValueSubItemToken, source);
                                value.Add(typedInnerValue);

                            } while (source.TryReadFieldHeader(field));
                            break;
                        }

                    default:
                        {
                            // Unknown fields still make sure a list exists and is noted.
                            if(value == null)
                                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>(), source);
                            source.SkipField();
                            break;
                        }
                }
            }
            // This final fallback returns an empty list for an empty message and a null argument.
            if(value == null)
                ProtoReader.NoteObject(value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>(), source);
            return value;
        }
        /// <summary>
        /// Writes the slider joint 2D array as repeated field 1, and writes no bytes for a null
        /// array.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]> value, ProtoWriter source)
        {
            // An exact type match is required, and value must not be null for GetType to run.
            if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]>))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]>), value.GetType());
            // With no array, the method returns before any header is written.
            if (value.Value == null)
                return;
            foreach (var item in value.Value)
            {
                // Null joints are dropped, so [j, null, k] goes out as two entries.
                if (item == null)
                    continue;

                // Field 1 and the length-delimited wire type put each joint in its own sub-item.
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                SubItemToken innerValue1SubItemToken = ProtoWriter.StartSubItem(item, source);
                // The PersistentData overload writes the joint's body between StartSubItem and
                // EndSubItem.
                RTTypeModel.Write((Battlehub.RTSaveLoad.PersistentData)item, source);
                ProtoWriter.EndSubItem(innerValue1SubItemToken, source);
            }
        }
        #endregion
    }
