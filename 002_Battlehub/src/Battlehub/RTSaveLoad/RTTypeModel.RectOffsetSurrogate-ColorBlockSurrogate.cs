#pragma warning disable 1591

    public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the current message, or fills a new instance when obj is null. Fields 1
        /// to 4 set bottom, left, right and top, in that order. A field missing from the stream
        /// leaves its member as it was. The array and list readers pass null here, so each element
        /// they read is a fresh object.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes,
            // which ends the loop. Inside a nested element, that stop is the element's length
            // boundary and not the end of the whole stream.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created inside each case and not before the loop, so
                            // a message with no fields falls through to the creation after the
                            // loop instead. NoteObject registers the new object with the reader so
                            // that its reference tracking knows about it.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate(), reader);
                            int x = reader.ReadInt32();
                            obj.bottom = x;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate(), reader);
                            int x = reader.ReadInt32();
                            obj.left = x;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate(), reader);
                            int x = reader.ReadInt32();
                            obj.right = x;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate(), reader);
                            int x = reader.ReadInt32();
                            obj.top = x;
                            break;
                        }
                    default:
                        {
                            // Unknown field numbers are skipped and not rejected, so data that
                            // carries extra fields still reads. The object is still created here
                            // so the result is not null.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate(), reader);
                            reader.SkipField();
                            break;
                        }
                }
            }
            // Reached with obj still null only when the message held no fields at all. It returns
            // a default instance instead of null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the wrapped array as repeated field 1, with each element a length-prefixed
        /// sub-message built by the single-item Write. Null elements are skipped, so an array [a,
        /// null, b] is written as two items and reads back with length 2. A null Value writes no
        /// fields.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]> obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type comparison: a subclass of the contract type is rejected with an exception
            // and is not written with this layout.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]>)
            ) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]>), obj.GetType());
            global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[] Value = obj.Value;
            if (Value != null) for (int i = 0; i < Value.Length; i++)
            {
                if (Value[i] != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed block for the element and EndSubItem
                    // with the same token closes it, so the pair must stay balanced around the
                    // nested Write.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(Value[i], writer);
                    Write(Value[i], writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        /// <summary>
        /// Rebuilds the wrapped array from repeated field 1. New elements are appended after
        /// whatever obj.Value already holds. For example, an existing array of 2 plus 3 elements in
        /// the stream gives length 5, with the old items at indexes 0 to 1 and the new ones at 2 to
        /// 4.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]> obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]>(), reader);
                            // oldArr is captured before reading so its items can be copied to the
                            // front of the resized array.
                            global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[] oldArr = obj.Value, newArr;
                            System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate> typedArr = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>();
                            // The field number is kept so the do-while can consume consecutive
                            // headers of the same field without going back through the outer
                            // switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element is read into a new object (null is passed), inside
                                // its own sub-item so the element reader stops at that element's
                                // length boundary.
                                typedArr.Add(RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(field));
                            // A null Value counts as length 0, so the first run produces an array
                            // holding exactly the items just read.
                            int oldLen = oldArr == null ? 0 : oldArr.Length;
                            newArr = new global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[oldLen + typedArr.Count];
                            // The old items are copied first and the new items start at index
                            // oldLen, so stream order is kept after the existing contents.
                            if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                            typedArr.CopyTo(newArr, oldLen);
                            // The array is replaced and not mutated. Any other reference to oldArr
                            // still sees the old contents and the old length.
                            obj.Value = newArr;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]>(), reader);
                            reader.SkipField();
                            break;
                        }
                }
            }
            // With no fields at all, the result is a new contract whose Value stays as the
            // constructor leaves it.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]>(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the list items as repeated field 1 in list order, each as a length-prefixed
        /// sub-message from the single-item Write. An empty list writes no fields, so reading it
        /// back yields only the list the reader creates or receives.
        /// </summary>
        private static void Write(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate> lst, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type comparison: a class derived from List of this element type causes an
            // exception and is not written.
            if (lst.GetType() != typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>), lst.GetType());
            System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate> Value = lst;
            foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate i in Value)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The token ties this element's length prefix to the matching EndSubItem below.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, writer);
                Write(i, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Unlike the array reader, items are added straight into obj. A list passed in keeps its
        /// existing items, and the new ones follow them. A null obj is replaced by a new list that
        /// is registered with the reader.
        /// </summary>
        private static System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate> Read(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate> obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>(), reader);
                            if (obj == null) obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>();
                            // Kept so the inner loop can read every consecutive header with this
                            // field number before control goes back to the switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element is read into a fresh surrogate inside its own
                                // sub-item boundary.
                                obj.Add(RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(field));
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>(), reader);
                            reader.SkipField();
                            break;
                        }
                }
            }
            // An empty message still returns a list, so callers never receive null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the four trigger strings as fields 1 to 4: disabled, highlighted, normal, then
        /// pressed. A null string is left out entirely, so a reader running into an existing object
        /// leaves that member unchanged.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type comparison: a subclass is rejected with an exception and is not written
            // with this base layout.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate)
            ) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate), obj.GetType());
            string disabledTrigger = obj.disabledTrigger;
            if (disabledTrigger != null)
            {
                // WireType.String marks the field as length-delimited, which is how protobuf
                // encodes text.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(disabledTrigger, writer);
            }
            string highlightedTrigger = obj.highlightedTrigger;
            if (highlightedTrigger != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(highlightedTrigger, writer);
            }
            string normalTrigger = obj.normalTrigger;
            if (normalTrigger != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(normalTrigger, writer);
            }
            string pressedTrigger = obj.pressedTrigger;
            if (pressedTrigger != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(pressedTrigger, writer);
            }
        }

        /// <summary>
        /// Reads fields 1 to 4 into the same four members the writer used. Members whose fields are
        /// absent keep their current values, or their constructor defaults on a new instance.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate(), reader);
                            string x = reader.ReadString();
                            // A present value replaces the member. A null from ReadString never
                            // overwrites what obj already holds.
                            if (x != null) obj.disabledTrigger = x;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate(), reader);
                            string x = reader.ReadString();
                            if (x != null) obj.highlightedTrigger = x;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate(), reader);
                            string x = reader.ReadString();
                            if (x != null) obj.normalTrigger = x;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate(), reader);
                            string x = reader.ReadString();
                            if (x != null) obj.pressedTrigger = x;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate(), reader);
                            // Unknown fields are skipped so that a stream with extra fields still
                            // reads.
                            reader.SkipField();
                            break;
                        }
                }
            }
            // Returns a default instance when the message contained no fields.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate(), reader);
            return obj;
        }

        /// <summary>
        /// Uses the same layout as the RectOffsetSurrogate array writer: field 1 repeated for each
        /// non-null element, each written as a sub-message by the single-item
        /// AnimationTriggersSurrogate Write. A null Value or an all-null array writes nothing.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]> obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type comparison: any subtype of the contract is rejected with an exception.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]>)
            ) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]>), obj.GetType());
            global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[] Value = obj.Value;
            if (Value != null) for (int i = 0; i < Value.Length; i++)
            {
                if (Value[i] != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // Opens the element's length-prefixed block. It must be closed with the same
                    // token after the nested Write.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(Value[i], writer);
                    Write(Value[i], writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        /// <summary>
        /// Appends the elements read from field 1 to the existing obj.Value. The array is
        /// reallocated for each run of consecutive field-1 headers.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]> obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]>(), reader);
                            global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[] oldArr = obj.Value, newArr;
                            System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate> typedArr = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>();
                            // Kept so the inner loop can keep reading elements while the next
                            // header has this same field number.
                            int field = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element becomes a new AnimationTriggersSurrogate, bounded
                                // by its own sub-item.
                                typedArr.Add(RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(field));
                            // Worked case: an old array of length 1 and 2 new items give a new
                            // array of length 3, with the new items at indexes 1 and 2.
                            int oldLen = oldArr == null ? 0 : oldArr.Length;
                            newArr = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[oldLen + typedArr.Count];
                            if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                            typedArr.CopyTo(newArr, oldLen);
                            // The old array is left untouched. Only obj.Value now points at the
                            // larger copy.
                            obj.Value = newArr;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]>(), reader);
                            reader.SkipField();
                            break;
                        }
                }
            }
            // A message with no fields still produces a contract instance.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]>(), reader);
            return obj;
        }

        /// <summary>
        /// Writes each list item as field 1 in list order, each as a sub-message. Element writes
        /// run through the single-item AnimationTriggersSurrogate overload.
        /// </summary>
        private static void Write(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate> lst, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type comparison: a derived list type throws and is not written.
            if (lst.GetType() != typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>), lst.GetType());
            System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate> Value = lst;
            foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate i in Value)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, writer);
                Write(i, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Adds elements read from field 1 to obj in stream order, after any items the list already
        /// holds. A null obj gets a new registered list.
        /// </summary>
        private static System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate> Read(System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate> obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>(), reader);
                            if (obj == null) obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>();
                            // Lets the inner loop read every adjacent element of this field before
                            // going back to the switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element is read into a new object within its own
                                // length-prefixed boundary.
                                obj.Add(RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(field));
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>(), reader);
                            reader.SkipField();
                            break;
                        }
                }
            }
            // Returns an empty list instead of null when no fields were present.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>(), reader);
            return obj;
        }

        /// <summary>
        /// Field numbers follow the member names in alphabetical order: colorMultiplier,
        /// disabledColor, fadeDuration, highlightedColor, normalColor, pressedColor. The two floats
        /// are written as Fixed32 and are left out when they equal 0. The four Color fields are
        /// always written as sub-messages, because Color is a struct and has no null to skip.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type comparison: a subclass is rejected with an exception and is not written.
            if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate)
            ) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate), obj.GetType());
            float colorMultiplier = obj.colorMultiplier;
            // A zero multiplier is not written, so a reader filling an existing object keeps that
            // object's value. Negative zero also compares equal to 0F and is omitted. NaN compares
            // unequal to 0F and is written.
            if (colorMultiplier != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(colorMultiplier, writer);
            }
            global::UnityEngine.Color disabledColor = obj.disabledColor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem gets null because the Color value has no object reference to track. The
            // same token variable is reused for each later Color field, since each sub-item is
            // closed before the next one opens.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(disabledColor, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            float fadeDuration = obj.fadeDuration;
            // Same rule as the multiplier: a zero duration is omitted and leaves the reader's
            // current value in place.
            if (fadeDuration != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(fadeDuration, writer);
            }
            global::UnityEngine.Color highlightedColor = obj.highlightedColor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(highlightedColor, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            global::UnityEngine.Color normalColor = obj.normalColor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(normalColor, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            global::UnityEngine.Color pressedColor = obj.pressedColor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(pressedColor, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        /// <summary>
        /// Reads fields 1 to 6 back into the members the writer used. Unknown fields are skipped. A
        /// missing float field leaves the member as it was, which on a new instance is the
        /// constructor's value.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
                            // Fixed32 float, the counterpart of WriteSingle in the writer.
                            float x = reader.ReadSingle();
                            obj.colorMultiplier = x;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
                            // Color is a struct, so its current value is copied out. The Color
                            // Read overload returns the result, and that result has to be stored
                            // back into obj, because changes made to the copy never reach obj.
                            global::UnityEngine.Color oldVal = obj.disabledColor;
                            // The sub-item bounds the nested Color read so that it stops at the
                            // Color's own length and does not run into the next ColorBlock field.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::UnityEngine.Color newVal = RTTypeModel.Read(oldVal, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj.disabledColor = newVal;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
                            float x = reader.ReadSingle();
                            obj.fadeDuration = x;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
                            global::UnityEngine.Color oldVal = obj.highlightedColor;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Starts from the current highlightedColor and returns the new value,
                            // which is assigned back below.
                            global::UnityEngine.Color newVal = RTTypeModel.Read(oldVal, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj.highlightedColor = newVal;
                            break;
                        }
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
                            global::UnityEngine.Color oldVal = obj.normalColor;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Same pattern for normalColor: read inside its sub-item, then assign
                            // the returned struct.
                            global::UnityEngine.Color newVal = RTTypeModel.Read(oldVal, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj.normalColor = newVal;
                            break;
                        }
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
                            global::UnityEngine.Color oldVal = obj.pressedColor;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Same pattern for pressedColor. EndSubItem must follow, so the reader
                            // resumes at the next ColorBlock field.
                            global::UnityEngine.Color newVal = RTTypeModel.Read(oldVal, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj.pressedColor = newVal;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
                            // Unknown field numbers are skipped so data with extra fields still
                            // reads.
                            reader.SkipField();
                            break;
                        }
                }
            }
            // A message with no fields yields a default ColorBlockSurrogate instead of null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate(), reader);
            return obj;
        }
    }


#pragma warning restore 1591
