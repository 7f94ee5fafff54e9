/*
 * Converts collections of four persistent types (PersistentLayoutGroup, PersistentLensFlare,
 * PersistentLight and PersistentLightmapSettings) to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Two shapes are handled: a PrimitiveContract wrapping
 * an array, and a plain List. Every element travels as field 1 with the length-delimited wire
 * type, and its body comes from the Write and Read overloads that take PersistentData. Each reader
 * loops over field headers, skips any field other than 1, and gathers each run of consecutive
 * field-1 entries in one pass. The array readers append to whatever array the wrapper already
 * holds. Every reader returns a non-null object, registering any instance it creates with the
 * reader through NoteObject.
 */
using System;
using System.Collections.Generic;
public sealed partial class RTTypeModel: ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Rebuilds a PrimitiveContract of PersistentLayoutGroup[] from the reader. obj may be null or
	/// an existing wrapper, and an existing wrapper's array is extended rather than replaced.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]> obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 once the current message or sub-item has no more fields, and
		// that ends the loop. Each pass handles either one unknown field or one run of field-1
		// entries.
		while ((num = source.ReadFieldHeader()) > 0) {
			// Fields other than 1 are discarded with SkipField. The wrapper is still created
			// first, so input made only of unknown fields yields an empty wrapper instead of null.
			if (num != 1) {
				if (obj == null) {
					// The new wrapper is registered with the reader as soon as it is constructed,
					// before any nested content is read through the same reader.
					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]>(), source);
			}
			// Captures the array present before this run. Items from the caller's wrapper, or from
			// an earlier run of field 1 in the same message, are kept ahead of the new ones.
			Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[] existing = obj.Value;
			Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[] merged;
			List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup> val;
			// New items collect in a temporary list because the final array size is only known
			// after the run ends.
			val = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>();
			int field;
			field = source.FieldNumber;
			// This is a do-while because the first item's header has already been consumed.
			// TryReadFieldHeader consumes the next header only when its number equals field, so a
			// run of consecutive entries is read here and any other header is left for the outer
			// loop.
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup item;
				list = val;
				// StartSubItem and EndSubItem bracket each length-delimited element so the nested
				// read stays within its own bytes. The token must go back to EndSubItem on the
				// same reader, after the element body is read.
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				// The element body is read by the PersistentData overload starting from null, and
				// the result is cast back. A returned object of an unrelated type throws
				// InvalidCastException here.
				item = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
			Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[] existingCopy;
			existingCopy = existing;
			int existingLength;
			if (existing != null) {
				existingLength = existingCopy.Length;
			} else {
				existingLength = 0;
			}
			// field is reused to hold the old array's length, which is the index where the new
			// items begin in merged.
			field = existingLength;
			// Example: an existing array of 2 and 3 items read in this run give a merged length of
			// 5, with the old items at indexes 0–1 and the new ones at 2–4. With no existing
			// array, the length is just the count read.
			merged = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[existingLength + val.Count];
			// The copy runs only when the old length is non-zero, so existing is never
			// dereferenced while it is null.
			if (field != 0) {
				existing.CopyTo(merged, 0);
			}
			val.CopyTo(merged, field);
			if (merged != null) {
				obj.Value = merged;
			}
		}
		// A message with no fields at all still yields a registered, empty wrapper, so callers
		// never receive null.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes each list element as field 1, with the element's own body nested in a sub-item. The
	/// list itself adds no header or count, so an empty list writes nothing and reads back as an
	/// empty list.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup> obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact List type is accepted. A derived list type makes ThrowUnexpectedSubtype
		// throw before any bytes are written.
		if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>), ((object)obj).GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup item in obj) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			// StartSubItem opens the length-delimited frame, and EndSubItem completes it once the
			// body is written. The two calls must stay paired around the Write call.
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Uses the same field loop as the array reader but adds items directly into obj. A
	/// caller-supplied list is therefore appended to and returned itself, not copied.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup> Read(List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup> obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (obj == null) {
					ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>(), source);
			}
			if (obj == null) {
				obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>();
			}
			int field;
			field = source.FieldNumber;
			// Reads every consecutive field-1 element into the list. Each element is framed as a
			// sub-item and read through the PersistentData overload.
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup item;
				list = obj;
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				item = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
		}
		// An input with no fields still produces a registered empty list.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes nothing when Value is null. Null entries are skipped, so positions shift on the round
	/// trip: [a, null, b] reads back as [a, b].
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]> obj, ProtoBuf.ProtoWriter dest) {
		// Rejects any subtype of the wrapper, throwing before anything is written.
		if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]>)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]>), ((object)obj).GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[] value;
		value = obj.Value;
		if (value == null) {
			return;
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare val in value) {
			if (val == null) {
				continue;
			}
			// Each non-null entry becomes one field-1 length-delimited record. A repeated field is
			// all the reader needs to rebuild the array.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Follows the same steps as the PersistentLayoutGroup array reader. Example: two separate runs
	/// of field 1 holding 1 and then 2 items give an array of 1 after the first run and of 3 after
	/// the second, built by copying.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]> obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (obj == null) {
					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]>(), source);
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[] existing = obj.Value;
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[] merged;
			List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare> val;
			val = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>();
			int field;
			// Remembers the field number of this run so TryReadFieldHeader keeps reading only
			// while headers repeat it.
			field = source.FieldNumber;
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare item;
				list = val;
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[] existingCopy;
			existingCopy = existing;
			int existingLength;
			if (existing != null) {
				existingLength = existingCopy.Length;
			} else {
				existingLength = 0;
			}
			field = existingLength;
			// A fresh array is allocated for each run, and the old array is copied in rather than
			// resized in place.
			merged = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[existingLength + val.Count];
			if (field != 0) {
				existing.CopyTo(merged, 0);
			}
			val.CopyTo(merged, field);
			if (merged != null) {
				obj.Value = merged;
			}
		}
		// Guarantees a non-null wrapper even when the input held no fields.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes each list element as a field-1 sub-item. Null elements are not filtered here, unlike
	/// the array wrapper writer.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare> obj, ProtoBuf.ProtoWriter dest) {
		// Rejects anything other than the exact List type.
		if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>), ((object)obj).GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare item in obj) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Appends each run of field-1 items to obj, creating and registering the list on the first
	/// field seen. Unknown fields are skipped.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare> obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (obj == null) {
					ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>(), source);
			}
			if (obj == null) {
				obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>();
			}
			int field;
			// Keeps the run's field number for TryReadFieldHeader, which stops at the first header
			// with a different number.
			field = source.FieldNumber;
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare item;
				list = obj;
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
		}
		// An input with no fields returns an empty registered list instead of null.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the wrapped PersistentLight array as repeated field-1 sub-items. Nothing is written
	/// for a null array, and null entries are skipped.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]> obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact wrapper type passes. Any subtype throws through ThrowUnexpectedSubtype.
		if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]>)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]>), ((object)obj).GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[] value;
		value = obj.Value;
		if (value == null) {
			return;
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentLight val in value) {
			if (val == null) {
				continue;
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Reads runs of PersistentLight items and appends each run to the existing array. Example: an
	/// existing length of 0 and 4 items read give merged indexes 0–3, and no copy of the old array
	/// takes place.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]> obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (obj == null) {
					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]>(), source);
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[] existing = obj.Value;
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[] merged;
			List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight> val;
			val = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>();
			int field;
			field = source.FieldNumber;
			// Keeps reading elements while the next header carries the same field number.
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLight item;
				list = val;
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLight)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[] existingCopy;
			existingCopy = existing;
			int existingLength;
			if (existing != null) {
				existingLength = existingCopy.Length;
			} else {
				existingLength = 0;
			}
			// Holds the offset where new items start, which equals the old length.
			field = existingLength;
			merged = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[existingLength + val.Count];
			if (field != 0) {
				existing.CopyTo(merged, 0);
			}
			val.CopyTo(merged, field);
			if (merged != null) {
				obj.Value = merged;
			}
		}
		// The returned wrapper is non-null even for an input without fields.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Serializes every element as field 1 with a length-delimited body. An empty list emits no
	/// bytes.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight> obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>), ((object)obj).GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentLight item in obj) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Appends PersistentLight items from each run of field 1 to obj. Other fields are skipped, and
	/// obj is returned.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight> obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (obj == null) {
					ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>(), source);
			}
			if (obj == null) {
				obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>();
			}
			int field;
			field = source.FieldNumber;
			// Each iteration reads one framed element, and the loop continues only while the next
			// header matches field.
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLight item;
				list = obj;
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLight)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
		}
		// Creates and registers an empty list when the input had no fields.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the PersistentLightmapSettings array as repeated field-1 sub-items. A null array
	/// produces no output, and null entries are left out.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]> obj, ProtoBuf.ProtoWriter dest) {
		// The exact-type check runs before anything is written.
		if (((object)obj).GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]>)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]>), ((object)obj).GetType());
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[] value;
		value = obj.Value;
		if (value == null) {
			return;
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings val in value) {
			if (val == null) {
				continue;
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Reads runs of PersistentLightmapSettings items and appends them to the wrapper's array,
	/// keeping any existing items first.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]> obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (obj == null) {
					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]>(), source);
			}
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[] existing = obj.Value;
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[] merged;
			List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings> val;
			val = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>();
			int field;
			field = source.FieldNumber;
			// Reads one framed element per iteration while the next header repeats the same field
			// number.
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings item;
				list = val;
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[] existingCopy;
			existingCopy = existing;
			int existingLength;
			if (existing != null) {
				existingLength = existingCopy.Length;
			} else {
				existingLength = 0;
			}
			field = existingLength;
			// Example: an existing length of 1 and 1 item read give an array of 2, with the old
			// item at index 0 and the new one at index 1.
			merged = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[existingLength + val.Count];
			if (field != 0) {
				existing.CopyTo(merged, 0);
			}
			val.CopyTo(merged, field);
			if (merged != null) {
				obj.Value = merged;
			}
		}
		// Returns an empty registered wrapper when no fields were present.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]>(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes each element as a field-1 length-delimited sub-item, with the body produced by the
	/// PersistentData overload.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings> obj, ProtoBuf.ProtoWriter dest) {
		if (((object)obj).GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>), ((object)obj).GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings item in obj) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}

	/// <summary>
	/// Appends PersistentLightmapSettings items from each run of field 1 into obj, creating and
	/// registering the list when needed. Unknown fields are skipped.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings> obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (obj == null) {
					ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>(), source);
				}
				source.SkipField();
				continue;
			}
			if (obj == null) {
				ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>(), source);
			}
			if (obj == null) {
				obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>();
			}
			int field;
			field = source.FieldNumber;
			// Reads elements until the next header differs from the run's field number.
			do {
				List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings> list;
				ProtoBuf.SubItemToken token;
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings item;
				list = obj;
				token = ProtoBuf.ProtoReader.StartSubItem(source);
				item = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(field));
		}
		// Ensures callers receive an empty list instead of null when the input held no fields.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>(), source);
		}
		return obj;
	}
}
