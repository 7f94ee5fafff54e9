/*
 * Converts lists and PrimitiveContract arrays of several persistent component and asset types to
 * and from protobuf-net streams, each element stored as a field-1 sub-message. Every element is
 * written through the PersistentData overload of Write and read through the PersistentData
 * overload of Read, and the result is then cast back to the concrete element type. Writers accept
 * only the exact container type and skip null array elements. Readers create their container
 * lazily, register it with ProtoReader.NoteObject, and append incoming elements to whatever the
 * container or array already holds.
 */
using System;
using ProtoBuf.Meta;
    public sealed partial class RTTypeModel : TypeModel
    {
        /// <summary>
        /// Reads repeated field 1 into a list of reverb-filter objects, adding to the list passed
        /// in or to a newly registered one, and returns an empty list for a message with no fields.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					// The list is registered with the reader before any element is read, so
					// elements that refer back to the containing object can find it.
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					if ((value == null)) {
						value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>();
					}
					// The header of the first element has already been consumed by the outer loop,
					// so the do-while reads that element first and then uses TryReadFieldHeader to
					// continue only while the next header is field 1 again.
					int fieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> obj = value;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The element is built by the PersistentData reader and then cast; if that
						// reader returns an object of another type, the cast throws
						// InvalidCastException.
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						obj.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				// Any other field number creates the list if needed and discards the field's
				// payload, so unfamiliar data does not stop the read.
				default:
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> instance2 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			// Reaching the end with no fields at all still yields a registered empty list rather
			// than null.
			if ((value == null)) {
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}

        /// <summary>
        /// Writes a reverb-zone array contract as repeated field 1; a null Value produces no
        /// output, and null slots are skipped, so a 4-slot array with one null is read back with 3
        /// elements.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]> obj, global::ProtoBuf.ProtoWriter dest) {
			if ((((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]>))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]>),((object)(obj)).GetType());
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[] value = obj.Value;
			// An absent array and an empty array both write nothing and cannot be told apart once
			// read back.
			if ((value == null)) {
				return;
			}
			for (int i = 0; i < value.Length; i++) {
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone item = value[i];
				if ((item == null)) {
					continue;
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)(item)), dest);
				// The element goes through the PersistentData overload instead of a zone-specific
				// writer, so the PersistentData reader must be the one used on the way back.
				Write(((Battlehub.RTSaveLoad.PersistentData)(item)), dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}

        /// <summary>
        /// Reads a reverb-zone array contract; each contiguous run of field 1 is collected into a
        /// list and then combined with any Value already present into a new array.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					// The existing array is captured before reading so it can be copied into the
					// front of the result.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[] array = value.Value;

                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[] result;
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>();
					int fieldNumber = source.FieldNumber;
					// Each element sits inside its own StartSubItem/EndSubItem pair, which bounds
					// the nested PersistentData read to that element's bytes.
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					// The old length decides both whether a copy is needed and where the new items
					// start: with no old array, length is 0 and 3 items read give a 3-slot result.
					int length;
					if ((array == null)) {
						length = 0;
					} else {
						length = array.Length;
					}
					result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[length + list.Count];
					if ((length != 0)) {
						array.CopyTo(result, 0);
					}
					// With an old array of 2 and 3 new items, the result has 5 slots, old items at
					// 0–1 and new at 2–4.
					list.CopyTo(result, length);
					if ((result != null)) {
						value.Value = result;
					}
					continue;
				// Non-field-1 data is skipped after the contract is ensured to exist, so the
				// method's result is never null once any field was seen.
				default:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]> instance2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			// A message with no fields still returns a new registered contract whose Value is left
			// as the constructor set it.
			if ((value == null)) {
				Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}

        /// <summary>
        /// Writes every item of an exact List&lt;PersistentAudioReverbZone&gt; as field 1 through
        /// the PersistentData writer; a derived list type is rejected by ThrowUnexpectedSubtype
        /// before anything is written.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> value, global::ProtoBuf.ProtoWriter source) {
			if ((((object)(value)).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>),((object)(value)).GetType());
			}
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> obj = value;
			// Items are written in list order, and the list reader adds them back in the same
			// order.
			foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone current in obj) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, source);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)(current)), source);
				Write(((Battlehub.RTSaveLoad.PersistentData)(current)), source);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, source);
			}
		}

        /// <summary>
        /// Reads reverb-zone items into the supplied list, keeping what it already holds, or into a
        /// newly registered list.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					if ((value == null)) {
						value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>();
					}
					// The field number read here is always 1, since this branch is only entered
					// for case 1, and it is the only number the inner loop keeps consuming.
					int fieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> obj = value;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element comes back as PersistentData and is cast to the zone type
						// before being added.
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						obj.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				default:
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> instance2 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			if ((value == null)) {
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}

        /// <summary>
        /// Writes an audio-source array contract: only non-null elements are emitted, each as a
        /// field-1 sub-message through the PersistentData writer.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]> obj, global::ProtoBuf.ProtoWriter dest) {
			if ((((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]>))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]>),((object)(obj)).GetType());
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[] value = obj.Value;
			if ((value == null)) {
				return;
			}
			// The index loop simply walks the array and skips null slots, so the number of
			// elements on the wire can be smaller than Value.Length.
			for (int i = 0; i < value.Length; i++) {
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource item = value[i];
				if ((item == null)) {
					continue;
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)(item)), dest);
				Write(((Battlehub.RTSaveLoad.PersistentData)(item)), dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}

        /// <summary>
        /// Reads an audio-source array contract, appending each run of field-1 elements to the end
        /// of the existing Value in a newly allocated array.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[] array = value.Value;

                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[] result;
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>();
					// Elements stay in a temporary list until the run ends, because the final
					// array size is known only after TryReadFieldHeader stops matching.
					int fieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					int length;
					if ((array == null)) {
						length = 0;
					} else {
						length = array.Length;
					}
					// The result is sized old length plus items read, for example 1 + 4 = 5, and
					// it replaces Value as a new array rather than growing the old one.
					result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[length + list.Count];
					if ((length != 0)) {
						array.CopyTo(result, 0);
					}
					list.CopyTo(result, length);
					if ((result != null)) {
						value.Value = result;
					}
					continue;
				default:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]> instance2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			if ((value == null)) {
				Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}

        /// <summary>
        /// Writes an exact List&lt;PersistentAudioSource&gt; item by item as field-1 sub-messages
        /// through the PersistentData writer.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> value, global::ProtoBuf.ProtoWriter source) {
			if ((((object)(value)).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>),((object)(value)).GetType());
			}
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> obj = value;
			foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource current in obj) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, source);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)(current)), source);
				Write(((Battlehub.RTSaveLoad.PersistentData)(current)), source);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, source);
			}
		}

        /// <summary>
        /// Reads audio-source elements into the supplied list or a newly registered one, casting
        /// each PersistentData result to the audio-source type.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					if ((value == null)) {
						value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>();
					}
					// Several field-1 runs separated by other fields each enter this branch again
					// and keep adding to the same list.
					int fieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> obj = value;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						obj.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				default:
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> instance2 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			if ((value == null)) {
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}

        /// <summary>
        /// Writes an avatar array contract, emitting each non-null element as a field-1 sub-message
        /// and nothing at all when Value is null.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]> obj, global::ProtoBuf.ProtoWriter dest) {
			if ((((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]>))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]>),((object)(obj)).GetType());
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[] value = obj.Value;
			if ((value == null)) {
				return;
			}
			for (int i = 0; i < value.Length; i++) {
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar item = value[i];
				if ((item == null)) {
					continue;
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)(item)), dest);
				Write(((Battlehub.RTSaveLoad.PersistentData)(item)), dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}

        /// <summary>
        /// Reads an avatar array contract; new elements go after any Value already present, and
        /// unknown fields are skipped.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[] array = value.Value;

                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[] result;
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>();
					int fieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					// A null old array counts as length 0, so no copy happens and the result holds
					// only the avatars just read.
					int length;
					if ((array == null)) {
						length = 0;
					} else {
						length = array.Length;
					}
					result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[length + list.Count];
					if ((length != 0)) {
						array.CopyTo(result, 0);
					}
					list.CopyTo(result, length);
					if ((result != null)) {
						value.Value = result;
					}
					continue;
				default:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]> instance2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			if ((value == null)) {
				Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}

        /// <summary>
        /// Writes an exact List&lt;PersistentAvatar&gt; as repeated field-1 sub-messages through
        /// the PersistentData writer.
        /// </summary>
        private static void Write(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> value, global::ProtoBuf.ProtoWriter source) {
			if ((((object)(value)).GetType() != typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>),((object)(value)).GetType());
			}
			System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> obj = value;
			foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar current in obj) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, source);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)(current)), source);
				Write(((Battlehub.RTSaveLoad.PersistentData)(current)), source);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, source);
			}
		}

        /// <summary>
        /// Reads avatar elements into the supplied list or a newly registered one, returning an
        /// empty list when the message has no fields.
        /// </summary>
        private static System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> Read(System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					if ((value == null)) {
						value = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>();
					}
					int fieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> obj = value;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						obj.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				default:
					if ((value == null)) {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> instance2 = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			if ((value == null)) {
				System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar> instance = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}

        /// <summary>
        /// Writes an avatar-mask array contract as repeated field 1, skipping null Value and null
        /// slots like the other contract writers here.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]> obj, global::ProtoBuf.ProtoWriter dest) {
			if ((((object)(obj)).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]>))) {
				TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]>),((object)(obj)).GetType());
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[] value = obj.Value;
			if ((value == null)) {
				return;
			}
			for (int i = 0; i < value.Length; i++) {
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask item = value[i];
				if ((item == null)) {
					continue;
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)(item)), dest);
				Write(((Battlehub.RTSaveLoad.PersistentData)(item)), dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}

        /// <summary>
        /// Reads an avatar-mask array contract, building each element through the PersistentData
        /// reader and appending the run after the existing Value.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]> value, global::ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						value = instance;
					}
					Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[] array = value.Value;

                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[] result;
					System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> list = new System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>();
					int fieldNumber = source.FieldNumber;
					do {
						System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask item = ((Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask)(object)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						target.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					// For example, an old Value of 3 masks and 2 masks read give a 5-slot result:
					// the old masks stay at indexes 0–2 and the new ones go to 3–4.
					int length;
					if ((array == null)) {
						length = 0;
					} else {
						length = array.Length;
					}
					result = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[length + list.Count];
					if ((length != 0)) {
						array.CopyTo(result, 0);
					}
					list.CopyTo(result, length);
					if ((result != null)) {
						value.Value = result;
					}
					continue;
				default:
					if ((value == null)) {
						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]> instance2 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]>();
						global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
						value = instance2;
					}
					source.SkipField();
					continue;
				}
			}
			// The fallback at the end guarantees a registered, non-null contract even when the
			// stream held no fields for this message.
			if ((value == null)) {
				Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]> instance = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]>();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}
    }
