    public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Rebuilds a Matrix4x4Surrogate from a protobuf message, with one float field for each of
        /// its sixteen elements. When value is null, the first field read creates the instance, so
        /// fields fill in whatever object the caller passed or the new one. The loop runs until the
        /// reader reports no further header. The result is never null: even an empty message
        /// returns a default-constructed surrogate.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream. That
            // return value, not a field count, is what ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Field numbers 1 to 16 map to the elements in row-major order: row = (n-1)/4
                    // and column = (n-1)%4. For example, field 7 gives row 6/4 = 1 and column 6%4
                    // = 2, so it is written to m12.
                    case 1:
                        {
							// The instance is registered with NoteObject before its field is read,
							// so reference tracking in the reader sees it as soon as it exists.
							// Every case repeats this check, because any field can arrive first.
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue, source);
								value = typedValue;
							}
							// If the same field number appears twice, the later float simply
							// overwrites the earlier one.
							float typedValue2 = source.ReadSingle();
							value.m00 = typedValue2;
							continue;
						}
                    case 2:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue3 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue3, source);
								value = typedValue3;
							}
							float typedValue4 = source.ReadSingle();
							value.m01 = typedValue4;
							continue;
						}
                    case 3:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue5 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue5, source);
								value = typedValue5;
							}
							float typedValue6 = source.ReadSingle();
							value.m02 = typedValue6;
							continue;
						}
                    case 4:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue7 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue7, source);
								value = typedValue7;
							}
							float typedValue8 = source.ReadSingle();
							value.m03 = typedValue8;
							continue;
						}
                    case 5:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue9 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue9, source);
								value = typedValue9;
							}
							float typedValue10 = source.ReadSingle();
							value.m10 = typedValue10;
							continue;
						}
                    case 6:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue11 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue11, source);
								value = typedValue11;
							}
							float typedValue12 = source.ReadSingle();
							value.m11 = typedValue12;
							continue;
						}
                    case 7:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue13 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue13, source);
								value = typedValue13;
							}
							float typedValue14 = source.ReadSingle();
							value.m12 = typedValue14;
							continue;
						}
                    case 8:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue15 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue15, source);
								value = typedValue15;
							}
							float typedValue16 = source.ReadSingle();
							value.m13 = typedValue16;
							continue;
						}
                    case 9:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue17 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue17, source);
								value = typedValue17;
							}
							float typedValue18 = source.ReadSingle();
							value.m20 = typedValue18;
							continue;
						}
                    case 10:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue19 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue19, source);
								value = typedValue19;
							}
							float typedValue20 = source.ReadSingle();
							value.m21 = typedValue20;
							continue;
						}
                    case 11:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue21 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue21, source);
								value = typedValue21;
							}
							float typedValue22 = source.ReadSingle();
							value.m22 = typedValue22;
							continue;
						}
                    case 12:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue23 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue23, source);
								value = typedValue23;
							}
							float typedValue24 = source.ReadSingle();
							value.m23 = typedValue24;
							continue;
						}
                    case 13:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue25 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue25, source);
								value = typedValue25;
							}
							float typedValue26 = source.ReadSingle();
							value.m30 = typedValue26;
							continue;
						}
                    case 14:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue27 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue27, source);
								value = typedValue27;
							}
							float typedValue28 = source.ReadSingle();
							value.m31 = typedValue28;
							continue;
						}
                    case 15:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue29 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue29, source);
								value = typedValue29;
							}
							float typedValue30 = source.ReadSingle();
							value.m32 = typedValue30;
							continue;
						}
                    // Field 16 is the last element, m33, row 3 and column 3.
                    case 16:
                        {
							if (value == null)
							{
								global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue31 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
								global::ProtoBuf.ProtoReader.NoteObject(typedValue31, source);
								value = typedValue31;
							}
							float typedValue32 = source.ReadSingle();
							value.m33 = typedValue32;
							continue;
						}
                }
				// Any field number outside 1 to 16 reaches this point. The target object is still
				// created, so a message made only of unknown fields yields an instance and not
				// null.
				if (value == null)
				{
					global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue33 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
					global::ProtoBuf.ProtoReader.NoteObject(typedValue33, source);
					value = typedValue33;
				}
				// SkipField consumes the unknown field's payload according to its wire type, which
				// keeps the reader aligned on the next header.
				source.SkipField();
            }
            // This covers a message with no fields at all, so callers can always rely on getting
            // an instance back.
            if (value == null)
            {
				global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue34 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate();
				global::ProtoBuf.ProtoReader.NoteObject(typedValue34, source);
				value = typedValue34;
			}
            return value;
        }

        /// <summary>
        /// Writes the array held in a PrimitiveContract as a run of field-1 entries. Each entry is
        /// a length-delimited sub-message produced by the Matrix4x4Surrogate writer. The array
        /// itself has no header of its own; the entries are simply repeated.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]> value, global::ProtoBuf.ProtoWriter dest)
        {
            // Only this exact contract type is accepted; a derived type throws through
            // ThrowUnexpectedSubtype instead of being written with missing data.
            if (value.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]>))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]>), value.GetType());
            }
            global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[] typedValue = value.Value;
            // A null Value writes no fields at all, so the contract goes out as an empty message.
            if (typedValue == null)
            {
                return;
            }
            global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[] array = typedValue;
			for (int i = 0; i < array.Length; i++)
			{
				global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate typedValue2 = array[i];
				// Null elements are skipped and not encoded, so positions are not kept. For
				// example, [a, null, b] is written as two entries and reads back as [a, b].
				if (typedValue2 != null)
				{
					// WireType.String marks the entry as length-delimited, which is how protobuf
					// carries nested messages.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// The token from StartSubItem must be handed back to EndSubItem after the
					// element's fields are written, so the writer can close the length prefix of
					// this sub-message.
					global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(typedValue2, dest);
					global::RTTypeModel.Write(typedValue2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
				}
			}
        }

        /// <summary>
        /// Reads the repeated field 1 into the contract's Value array. Entries are appended to any
        /// array already there, not used to replace it. Fields other than 1 are skipped. The method
        /// always returns a contract, creating one when value is null.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]> value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
				{
					if (value == null)
					{
						global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]> typedValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]>();
						global::ProtoBuf.ProtoReader.NoteObject(typedValue, source);
						value = typedValue;
					}
					// The existing array is kept so the entries decoded in this run can be added
					// after it.
					global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[] value2 = value.Value;
					global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[] value3;
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>();
					// The field number is kept so that TryReadFieldHeader consumes the next header
					// only if it repeats this same field. Any other header is left for the outer
					// loop.
					int fieldNumber = source.FieldNumber;
					// A do-while is used because the header of the first entry was already read by
					// the outer loop. Each later entry is picked up by TryReadFieldHeader.
					do
					{
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> items = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the element reader build a fresh surrogate for each
						// entry, rather than filling an existing one.
						global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate item = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[] value4 = value2;
					int num2;
					// A missing array counts as length 0, so the first run of entries builds the
					// array from scratch.
					if (value2 == null)
					{
						num2 = 0;
					}
					else
					{
						num2 = value4.Length;
					}
					int num3 = num2;
					// The new array holds the old elements followed by the new ones. For example,
					// an existing array of 2 plus 3 decoded entries gives a length of 5: old items
					// at indices 0 and 1, new items at 2 to 4.
					value3 = new global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[num2 + list.Count];
					if (num3 != 0)
					{
						// The copy is skipped when there are no old elements, which also avoids
						// calling CopyTo on a null array.
						value2.CopyTo(value3, 0);
					}
					// Decoded entries start right after the old elements. If field 1 comes in
					// several runs split by other fields, each run appends again.
					list.CopyTo(value3, num3);
					if (value3 != null)
					{
						value.Value = value3;
					}
					continue;
				}
				// Any other field number is skipped, but the contract is still created, so the
				// method never returns null.
				if (value == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]> typedValue5 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]>();
					global::ProtoBuf.ProtoReader.NoteObject(typedValue5, source);
					value = typedValue5;
				}
				source.SkipField();
            }
            if (value == null)
            {
				global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]> typedValue6 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]>();
				global::ProtoBuf.ProtoReader.NoteObject(typedValue6, source);
				value = typedValue6;
			}
            return value;
        }

        /// <summary>
        /// Writes each list element as a length-delimited field-1 entry, in list order. The layout
        /// matches the one used by the array contract writer. Unlike that writer, this loop has no
        /// null check on the elements.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>), value.GetType());
            }
			// Walking the list with its struct enumerator visits the elements in index order.
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>.Enumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate current = enumerator.Current;
				// Field number 1 and the String wire type match what the list reader expects.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				global::RTTypeModel.Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
        }

        /// <summary>
        /// Reads repeated field-1 entries into a list. Decoded surrogates are added to the end of
        /// the list the caller passes in, or to a new list when it is null. Unknown fields are
        /// skipped. A list is always returned, empty when the message has no entries.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
				{
					if (value == null)
					{
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> typedValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>();
						global::ProtoBuf.ProtoReader.NoteObject(typedValue, source);
						value = typedValue;
					}
					if (value == null)
					{
						value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>();
					}
					// The current field number lets TryReadFieldHeader keep reading consecutive
					// entries of the same field inside one pass.
					int fieldNumber = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> items = value;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate item = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						// Items are appended, so a caller-supplied list that is not empty keeps
						// its earlier contents ahead of the new ones.
						items.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				if (value == null)
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> typedValue3 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(typedValue3, source);
					value = typedValue3;
				}
				source.SkipField();
            }
            if (value == null)
            {
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate> typedValue4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>();
				global::ProtoBuf.ProtoReader.NoteObject(typedValue4, source);
				value = typedValue4;
			}
            return value;
        }

        /// <summary>
        /// After the exact-type check, nothing is written: a SceneSurrogate goes out as an empty
        /// message.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate), value.GetType());
            }
        }

        /// <summary>
        /// Every field is skipped and none is stored, matching the writer that sends no fields.
        /// Reading a scene therefore always yields a default-constructed SceneSurrogate, or the
        /// instance passed in left unchanged.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate value, global::ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
			{
				if (value == null)
				{
					global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate typedValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(typedValue, source);
					value = typedValue;
				}
				// Skipping keeps the stream aligned even if the data contains fields this reader
				// does not map.
				source.SkipField();
			}
			// With an empty message the loop never runs, so the instance is created here.
			if (value == null)
			{
				global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate typedValue2 = new global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate();
				global::ProtoBuf.ProtoReader.NoteObject(typedValue2, source);
				value = typedValue2;
			}
            return value;
        }

        /// <summary>
        /// Writes a SceneSurrogate array as repeated field-1 sub-messages and leaves out null
        /// elements. It follows the same pattern as the Matrix4x4Surrogate array writer, and each
        /// entry is encoded as an empty scene message.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]> value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]>))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]>), value.GetType());
            }
            global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[] typedValue = value.Value;
            if (typedValue == null)
            {
                return;
            }
            global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[] array = typedValue;
			for (int i = 0; i < array.Length; i++)
			{
				global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate typedValue2 = array[i];
				if (typedValue2 != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(typedValue2, dest);
					global::RTTypeModel.Write(typedValue2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
				}
			}
        }

        /// <summary>
        /// Appends decoded scene entries to the contract's existing Value array. It works the same
        /// way as the Matrix4x4Surrogate array reader: the new array length is the old length plus
        /// the number of entries in the run.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]> value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
				{
					if (value == null)
					{
						global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]> typedValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]>();
						global::ProtoBuf.ProtoReader.NoteObject(typedValue, source);
						value = typedValue;
					}
					global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[] value2 = value.Value;
					global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[] value3;
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>();
					int fieldNumber = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> items = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate item = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[] value4 = value2;
					int num2;
					if (value2 == null)
					{
						num2 = 0;
					}
					else
					{
						num2 = value4.Length;
					}
					int num3 = num2;
					// For example, an existing array of 1 plus a run of 2 entries gives a new
					// array of 3, with the old element at index 0.
					value3 = new global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[num2 + list.Count];
					if (num3 != 0)
					{
						value2.CopyTo(value3, 0);
					}
					list.CopyTo(value3, num3);
					if (value3 != null)
					{
						value.Value = value3;
					}
					continue;
				}
				if (value == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]> typedValue5 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]>();
					global::ProtoBuf.ProtoReader.NoteObject(typedValue5, source);
					value = typedValue5;
				}
				source.SkipField();
            }
            if (value == null)
            {
				global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]> typedValue6 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]>();
				global::ProtoBuf.ProtoReader.NoteObject(typedValue6, source);
				value = typedValue6;
			}
            return value;
        }

        /// <summary>
        /// Writes each scene in list order as a field-1 sub-message, with no filtering of elements.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>), value.GetType());
            }
			global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>.Enumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				global::RTTypeModel.Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
			}
        }

        /// <summary>
        /// Adds decoded scene entries to the given list, or to a new one, and skips other fields.
        /// It never returns null.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
				{
					if (value == null)
					{
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> typedValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>();
						global::ProtoBuf.ProtoReader.NoteObject(typedValue, source);
						value = typedValue;
					}
					if (value == null)
					{
						value = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> items = value;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate item = global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				if (value == null)
				{
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> typedValue3 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(typedValue3, source);
					value = typedValue3;
				}
				source.SkipField();
            }
            if (value == null)
            {
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate> typedValue4 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>();
				global::ProtoBuf.ProtoReader.NoteObject(typedValue4, source);
				value = typedValue4;
			}
            return value;
        }

        /// <summary>
        /// Writes a BoundsSurrogate as five nested Vector3 messages: center, extents, max, min and
        /// size, as fields 1 to 5 in that order. Each field is written every time, with no check
        /// for default values. All five vectors are stored, even though max, min and size can be
        /// derived from center and extents.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate), value.GetType());
            }
            // Each Vector3 is read from the surrogate once and then encoded through the Vector3
            // writer inside its own length-delimited sub-item.
            global::UnityEngine.Vector3 center = value.center;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// Null is passed as the instance because a Vector3 is a struct, so no object reference
			// is tied to the sub-item.
			global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			global::RTTypeModel.Write(center, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
            global::UnityEngine.Vector3 extents = value.extents;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// One token variable is reused for all five sub-items. That only works because each
			// sub-item is ended before the next one begins.
			value2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			global::RTTypeModel.Write(extents, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
            // max and min are written from the surrogate's own fields, not worked out from center
            // and extents here, so the stored values are whatever the surrogate holds.
            global::UnityEngine.Vector3 max = value.max;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			value2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			global::RTTypeModel.Write(max, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
            global::UnityEngine.Vector3 min = value.min;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			value2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			global::RTTypeModel.Write(min, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
            // size is field 5, the last one written; no other field follows it in this message.
            global::UnityEngine.Vector3 size = value.size;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			value2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			global::RTTypeModel.Write(size, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
        }
    }
