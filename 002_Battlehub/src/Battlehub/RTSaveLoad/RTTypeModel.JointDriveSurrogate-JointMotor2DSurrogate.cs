/*
 * Serializes joint-related surrogate values with protobuf-net's low-level ProtoWriter and
 * ProtoReader, as static members of the RTTypeModel type model. Each shape has a Write and a Read,
 * picked by overload on the parameter type: one surrogate, a List of surrogates, and a
 * PrimitiveContract wrapping an array of them. Collection writers put each element under field 1
 * as a length-delimited sub-message and pass it to the single-surrogate Write. Collection readers
 * open the same frame and call the single-surrogate Read with null. Single surrogates keep each
 * float under its own tag and leave zeros out. Each Read skips unknown tags and returns a non-null
 * instance.
 */
using System;
using System.Collections.Generic;

    public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes each entry of the list as one more occurrence of field 1. On the wire the list is
        /// a repeated field with no count or length of its own.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> obj, ProtoBuf.ProtoWriter dest)
        {
            // Only an exact List<JointDriveSurrogate> is accepted. A type derived from it fails in
            // ThrowUnexpectedSubtype before any byte is written.
            if (((object)obj.GetType()) != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>), obj.GetType());
            // Entries are written in list order, and the reader appends them in the order they
            // arrive, so order survives a round trip.
            foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj2 in ((global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>)obj))
            {
                // String is protobuf's length-delimited wire type. With field 1 the header is the
                // single byte (1 << 3) | 2 = 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed frame for the entry, and EndSubItem closes
                // it with the token it returned. The pair must stay around the nested Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
                // The overload is chosen by the static type JointDriveSurrogate, and it writes
                // that entry's own fields inside the frame.
                Write(obj2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Reads a list written by the matching Write and appends to initialValue when the caller
        /// passes one. A list of 2 entries passed in, plus 3 entries on the wire, gives 5 entries
        /// with the old ones first.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, and that
            // stops this loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The list is made only once a field arrives, and it is handed to
                            // NoteObject before any entry is added to it.
                            if (initialValue == null)
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            if (initialValue == null) initialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>();
                            // The tag just read is kept so the inner loop can take further entries
                            // with the same tag without going back through the switch.
                            int fieldNumber = source.FieldNumber;
                            // After each entry, TryReadFieldHeader consumes the next header only
                            // if it has this tag. Any other header is left for the outer loop,
                            // which may later come back to case 1 and append more entries to the
                            // same list.
                            do
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> obj = initialValue;
                                // The entry is read inside its own frame. EndSubItem with the
                                // matching token moves the reader past the frame's end.
                                ProtoBuf.SubItemToken token24 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Null is passed so each entry is built as a new object instead of
                                // being merged into an earlier one.
                                global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj2 = RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token24, source);
                                obj.Add(obj2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    // An unknown tag is skipped, so data carrying extra fields still loads. The
                    // list is still created so that the result is not null.
                    default:
                        {
                            if (initialValue == null)
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // This is reached without any field when the sub-message is empty. An empty list is
            // returned in place of null, so an empty list reads back as an empty list.
            if (initialValue == null)
            {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes damper under tag 1 and spring under tag 2 as 4-byte floats, in that fixed order.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate obj, ProtoBuf.ProtoWriter dest)
        {
            // Any type other than exactly SoftJointLimitSpringSurrogate is rejected through
            // ThrowUnexpectedSubtype, so a subclass cannot be written here.
            if (((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate), obj.GetType());
            float num24 = (float)(obj.damper);
            // Zero is left out, so it reads back as whatever a new surrogate holds for that field.
            // Negative zero equals zero and is also left out, while NaN never equals zero and is
            // always written.
            if (num24 != default(float))
            {
                // Fixed32 is wire type 5, so the header byte is (1 << 3) | 5 = 13. Damper 0.5 with
                // spring 0 takes five bytes: 13, then the four bytes of the float.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(num24, dest);
            }
            // spring follows the same rule under tag 2, whose header byte is (2 << 3) | 5 = 21.
            float num25 = (float)(obj.spring);
            if (num25 != default(float))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(num25, dest);
            }
        }

        /// <summary>
        /// Fills a surrogate from tags 1 and 2, merging into initialValue when one is passed. A tag
        /// missing from the data leaves that field as it was in initialValue.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The float local is shared by both cases, and each case sets it before use.
                float num24;
                switch (num)
                {
                    case 1:
                        {
                            // The surrogate is created on the first field seen, whichever tag that
                            // is, and it is registered with NoteObject before its field is set.
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            // ReadSingle reads the float that WriteSingle wrote after the Fixed32
                            // header. If a tag appears twice, the later value wins.
                            num24 = (float)(source.ReadSingle());
                            ((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate)initialValue).damper = num24;
                            break;
                        }
                    // Tag 2 goes to spring. These case numbers must match the tags in Write, or
                    // saved values land in the wrong field.
                    case 2:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            num24 = (float)(source.ReadSingle());
                            ((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate)initialValue).spring = num24;
                            break;
                        }
                    default:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            // Unknown tags are skipped, so fields added to the data later do not
                            // stop this reader.
                            source.SkipField();
                            break;
                        }
                }
            }
            // An empty sub-message ends up here and gets a new surrogate. A surrogate whose fields
            // were both zero is written as exactly that.
            if (initialValue == null)
            {
                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes the array inside a PrimitiveContract as repeated field 1, one framed sub-message
        /// per element, in array order.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
        {
            // The check is against the closed generic type
            // PrimitiveContract<SoftJointLimitSpringSurrogate[]>, so any other runtime type fails
            // here.
            if (((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]>), obj.GetType());
            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[] arr12 = (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[])(obj.Value);
            // A null Value writes no fields, and neither does an empty array. Both read back as a
            // contract whose Value is null, since that property has no initializer.
            if (arr12 != null)
            {
                foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate val in arr12)
                {
                    // Null elements are dropped. [a, null, b] is written as two entries and reads
                    // back as [a, b], with b moving from index 2 to index 1.
                    if (val != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        // Each element goes through the single-surrogate Write. Because that Write
                        // skips zeros, an element with both fields zero becomes an empty frame.
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the wrapped array. It gathers each run of field 1 into a list, then builds a new
        /// array of the old elements followed by the new ones.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]> initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The contract is created on the first field and registered with
                            // NoteObject, as in the single-surrogate readers.
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]> newInitialValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            // Value is taken before the run is read, so elements already present
                            // stay in front. Those come from initialValue or from an earlier run.
                            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[] oldArr = initialValue.Value;
                            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[] newArr;
                            // A new list is made for each run. A run ends at the first header
                            // whose tag is not 1, or at the end of the message.
                            System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> obj12 = list;
                                ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element starts from null, so no two elements share one
                                // surrogate instance.
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate val = RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token10, source);
                                obj12.Add(val);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[] oldArr13 = oldArr;
                            // The old length is 0 when Value is null, so a first run of 3 elements
                            // gives an array of 3.
                            int num12 = ((oldArr13 == null) ? 0 : oldArr13.Length);
                            // From here on, fieldNumber holds the old length, not a tag.
                            fieldNumber = num12;
                            // With 2 old elements and 3 new ones, the new array has 5 slots: old
                            // elements at 0 and 1, new ones at 2 to 4.
                            newArr = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[num12 + list.Count];
                            // The old elements are copied only when there are any, which also
                            // keeps a null Value from being touched.
                            if (fieldNumber != 0) oldArr.CopyTo(newArr, 0);
                            // The new elements go in right after the old ones, starting at index
                            // fieldNumber.
                            list.CopyTo(newArr, fieldNumber);
                            newArr = newArr;
                            // Value is replaced by the new array, so a caller holding the earlier
                            // array does not see the added elements.
                            if (newArr != null) initialValue.Value = newArr;
                            break;
                        }
                    default:
                        {
                            // Other tags are skipped and leave Value unchanged.
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]> newInitialValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // A message with no fields at all gives a new contract with Value left null. A null or
            // empty array is written as exactly that.
            if (initialValue == null)
            {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]> newInitialValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]>();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes the list as repeated field 1. Each entry is framed as a sub-message and written
        /// by the single-surrogate Write.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> obj, ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj.GetType()) != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>), obj.GetType());
            // Entries are not checked for null here, unlike the array writer, which skips null
            // elements.
            foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate obj2 in ((global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>)obj))
            {
                // The header byte is 10, for field 1 with the length-delimited type. The array
                // writer uses the same framing, so both forms share one element layout.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
                Write(obj2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Appends the entries read to initialValue or to a new list. 1 entry passed in and 2 on
        /// the wire give a list of 3, in that order.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The list is created on the first field and registered with
                            // NoteObject before any entry goes in.
                            if (initialValue == null)
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            if (initialValue == null) initialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>();
                            // The tag is kept so consecutive entries are read in the inner loop
                            // without the switch.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> obj = initialValue;
                                ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each entry comes from the single-surrogate Read with null, so
                                // entries are separate objects even when their values are equal.
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate obj2 = RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token12, source);
                                // Entries are added in arrival order, which is the order Write
                                // emitted them.
                                obj.Add(obj2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    default:
                        {
                            if (initialValue == null)
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            // Skipping unknown tags lets the list load from data that carries
                            // fields this reader does not know.
                            source.SkipField();
                            break;
                        }
                }
            }
            // An empty list was written as no fields, so it comes back here as an empty list
            // rather than null.
            if (initialValue == null)
            {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes bounciness, contactDistance and limit under tags 1, 2 and 3 as 4-byte floats.
        /// Each one is left out when it is zero.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate obj, ProtoBuf.ProtoWriter dest)
        {
            // Only exactly SoftJointLimitSurrogate passes this check.
            if (((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate), obj.GetType());
            // A limit with only limit set to 45 writes one field: header byte (3 << 3) | 5 = 29
            // and four float bytes, five bytes in all.
            float num24 = (float)(obj.bounciness);
            if (num24 != default(float))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(num24, dest);
            }
            // contactDistance goes under tag 2 with header byte 21, and it is likewise dropped at
            // zero.
            float num25 = (float)(obj.contactDistance);
            if (num25 != default(float))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(num25, dest);
            }
            // limit takes tag 3. The order of the three blocks sets the order on the wire, but the
            // reader's switch accepts any order.
            float num26 = (float)(obj.limit);
            if (num26 != default(float))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(num26, dest);
            }
        }

        /// <summary>
        /// Reads tags 1 to 3 into bounciness, contactDistance and limit, merging into initialValue
        /// when one is given. A field written as zero, and so left out, keeps initialValue's value.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                float num24;
                switch (num)
                {
                    case 1:
                        {
                            // Each case creates the surrogate if no earlier field did, so
                            // whichever tag comes first creates it.
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            num24 = (float)(source.ReadSingle());
                            ((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate)initialValue).bounciness = num24;
                            break;
                        }
                    case 2:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            num24 = (float)(source.ReadSingle());
                            ((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate)initialValue).contactDistance = num24;
                            break;
                        }
                    // Tag 3 maps to limit. Changing this number without changing Write would load
                    // saved limits into another field or skip them.
                    case 3:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            num24 = (float)(source.ReadSingle());
                            ((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate)initialValue).limit = num24;
                            break;
                        }
                    default:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            // Unknown tags are skipped and leave the three fields untouched.
                            source.SkipField();
                            break;
                        }
                }
            }
            // A surrogate with all three fields zero was written as an empty sub-message, and it
            // is rebuilt here as a new surrogate.
            if (initialValue == null)
            {
                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes a PrimitiveContract holding a SoftJointLimitSurrogate array, one framed entry
        /// under field 1 for each non-null element.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]>), obj.GetType());
            // The array is read once from Value. A null Value leaves the message empty.
            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[] arr12 = (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[])(obj.Value);
            if (arr12 != null)
            {
                foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate val in arr12)
                {
                    // A null element is not written, so the array read back is shorter, with later
                    // elements shifted down.
                    if (val != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the wrapped array by appending each run of field 1 to what Value already holds.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]> initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]> newInitialValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            // Taking Value first keeps elements from initialValue, or from an
                            // earlier run in the same message, ahead of the new ones.
                            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[] oldArr = initialValue.Value;
                            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[] newArr;
                            System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> obj12 = list;
                                ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Elements are read with null, so each one is a new surrogate.
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate val = RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token10, source);
                                obj12.Add(val);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[] oldArr13 = oldArr;
                            // The old length is 0 when Value is null and its Length otherwise.
                            // fieldNumber now holds this count rather than a tag.
                            int num12 = ((oldArr13 == null) ? 0 : oldArr13.Length);
                            fieldNumber = num12;
                            // A Value of length 1 and a run of 4 elements give an array of 5: the
                            // old element at index 0 and the new ones at 1 to 4.
                            newArr = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[num12 + list.Count];
                            if (fieldNumber != 0) oldArr.CopyTo(newArr, 0);
                            // The new elements are copied starting at the old length.
                            list.CopyTo(newArr, fieldNumber);
                            newArr = newArr;
                            // Value gets the new array, and the earlier array is left as it was.
                            if (newArr != null) initialValue.Value = newArr;
                            break;
                        }
                    default:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]> newInitialValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // An empty message gives a contract whose Value stays null, so an empty array does not
            // come back as an empty array.
            if (initialValue == null)
            {
                global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]> newInitialValue = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]>();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes a SoftJointLimitSurrogate list with the same repeated field 1 framing as the
        /// array writer.
        /// </summary>
        private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> obj, ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj.GetType()) != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>), obj.GetType());
            // Each entry goes to StartSubItem and Write as it is, without the null check the array
            // writer makes.
            foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate obj2 in ((global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>)obj))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
                Write(obj2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Appends entries to initialValue or to a new list, and never returns null.
        /// </summary>
        private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The list is created on the first field and registered with
                            // NoteObject before entries are added.
                            if (initialValue == null)
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            if (initialValue == null) initialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>();
                            // Consecutive entries with this tag are read as one run by the loop
                            // below.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> obj = initialValue;
                                ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read inside its own frame, starting from null.
                                global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate obj2 = RTTypeModel.Read((global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token12, source);
                                obj.Add(obj2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    default:
                        {
                            if (initialValue == null)
                            {
                                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // A message with no fields, such as an empty written list, yields a new empty list.
            if (initialValue == null)
            {
                global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate> newInitialValue = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes a JointMotor2DSurrogate as maxMotorTorque under tag 1 and motorSpeed under tag 2.
        /// Each is a Fixed32 float, left out when it is zero.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate obj, ProtoBuf.ProtoWriter dest)
        {
            // Any other runtime type, including a subclass, stops here with
            // ThrowUnexpectedSubtype.
            if (((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate), obj.GetType());
            // A motor with speed 100 and torque 0 writes only tag 2: header byte (2 << 3) | 5 =
            // 21, then the four float bytes.
            float num24 = (float)(obj.maxMotorTorque);
            if (num24 != default(float))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(num24, dest);
            }
            // motorSpeed is written after maxMotorTorque, and the reader accepts either order.
            float num25 = (float)(obj.motorSpeed);
            if (num25 != default(float))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(num25, dest);
            }
        }

        /// <summary>
        /// Reads tag 1 into maxMotorTorque and tag 2 into motorSpeed. It merges into initialValue
        /// when one is given and creates a surrogate otherwise.
        /// </summary>
        private static global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate initialValue, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                float num24;
                switch (num)
                {
                    case 1:
                        {
                            // The surrogate is created on the first field that arrives and
                            // registered with NoteObject before the value is set.
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            num24 = (float)(source.ReadSingle());
                            ((global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate)initialValue).maxMotorTorque = num24;
                            break;
                        }
                    // Tag 2 must stay paired with motorSpeed to match Write.
                    case 2:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            num24 = (float)(source.ReadSingle());
                            ((global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate)initialValue).motorSpeed = num24;
                            break;
                        }
                    default:
                        {
                            if (initialValue == null)
                            {
                                global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate();
                                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                                initialValue = newInitialValue;
                            }
                            // Unknown tags are skipped, so extra fields do not stop the read.
                            source.SkipField();
                            break;
                        }
                }
            }
            // A motor with both values zero was written as an empty frame, and it comes back here
            // as a new surrogate.
            if (initialValue == null)
            {
                global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate newInitialValue = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate();
                ProtoBuf.ProtoReader.NoteObject(newInitialValue, source);
                initialValue = newInitialValue;
            }
            return initialValue;
        }

        /// <summary>
        /// Writes a PrimitiveContract holding a JointMotor2DSurrogate array as repeated field 1,
        /// one framed sub-message per non-null element.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj.GetType()) != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]>)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]>), obj.GetType());
            // A null Value skips the loop and leaves the message with no fields.
            global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[] arr12 = (global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[])(obj.Value);
            if (arr12 != null)
            {
                foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate val in arr12)
                {
                    // Null elements are skipped, so an array of 3 with one null reads back as 2
                    // elements.
                    if (val != null)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        // The element is written by the single-motor Write, inside the frame
                        // opened just above.
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
    }
