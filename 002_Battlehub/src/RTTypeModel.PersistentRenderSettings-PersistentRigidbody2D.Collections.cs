/*
 * Reads and writes collections of four persistent object types in the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. The types are PersistentRenderSettings,
 * PersistentRenderTexture, PersistentRigidbody and PersistentRigidbody2D, and each is held either
 * as an array inside a PrimitiveContract wrapper or as a List. Every writer here emits each
 * element as field 1 with a length-delimited body framed by StartSubItem and EndSubItem, and hands
 * the body to the PersistentData Write overload. Every reader walks the field headers and gathers
 * each run of field 1 by framing each element and calling the PersistentData Read overload with
 * null, then casting the result to the element type. Unknown fields are skipped, and the readers
 * append to whatever the passed-in instance already holds instead of replacing it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel {
		/// <summary>
		/// Fills the wrapper's Value array from the current message and returns the wrapper. When
		/// value is null, a new wrapper is created at the first field or at the end of the message,
		/// so the result is never null.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]> value, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			// Holds the field number of each header in turn. ReadFieldHeader gives a positive
			// number for each field and ends the loop with 0 when the current message or sub-item
			// is exhausted.
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					// Any field other than 1 is unknown here. The wrapper is still created, so a
					// result exists, and the field's payload is skipped so the next header is read
					// from the right position.
					default:
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]>();
							// NoteObject registers the freshly created wrapper with the reader as
							// the object now being built, before any of its contents are read.
							ProtoReader.NoteObject(value, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]>();
							ProtoReader.NoteObject(value, source);
						}

						// Existing elements are kept and the run read below goes after them, so
						// several separate runs of field 1 in one message accumulate into a single
						// array.
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[] oldValue = value.Value;
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[] newValue;
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>();
						// Remembers the field number, which is 1 here. The do-while keeps going
						// only while the very next header repeats it; any other header ends the
						// run and is left for the outer loop.
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings> arg = list;
							// StartSubItem limits the reader to this one length-prefixed element
							// and returns a token. EndSubItem must receive that token to check the
							// element was fully consumed and to restore the outer limit, so the
							// two calls stay paired around the element read.
							SubItemToken token = ProtoReader.StartSubItem(source);
							// The PersistentData overload reads the element starting from null.
							// The cast throws InvalidCastException if the object it yields is not
							// a PersistentRenderSettings.
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[] array = oldValue;
						int num2;
						if (oldValue == null)
						{
							num2 = 0;
						}
						else
						{
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[] array2 = array;
							num2 = array2.Length;
						}
						// The variable field is reused from here on: it now holds the count of old
						// elements. It serves both as the guard for copying them and as the offset
						// where the new run starts.
						field = num2;
						// Worked example: an old array of 2 plus a run of 3 gives a new array of
						// 5. The old elements land at 0 and 1 and the new ones at 2 to 4; with no
						// old array, the run fills the array from index 0.
						newValue = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[num2 + list.Count];
						if (field != 0)
						{
							oldValue.CopyTo(newValue, 0);
						}
						list.CopyTo(newValue, field);
						newValue = newValue;
						if (newValue != null)
						{
							value.Value = newValue;
						}
						continue;
					}
				}
			}
			// Reached without a wrapper only when the message had no fields at all. An empty
			// wrapper is still created and noted, and its Value is left as the wrapper's
			// constructor sets it.
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]>();
				ProtoReader.NoteObject(value, source);
			}

			return value;
		}

		/// <summary>
		/// Writes each list element as a repeated field 1 entry. The list must be non-null because
		/// GetType is called on it, and any List subclass is rejected through
		/// ThrowUnexpectedSubtype before anything is written.
		/// </summary>
		private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings> list, ProtoWriter dest)
		{
			if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>), ((object)list).GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings item in list)
			{
				// The String wire type marks a length-delimited entry. StartSubItem reserves the
				// length prefix and EndSubItem settles it once the body is written, so the pair
				// must wrap the Write call in this order.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// The element body is written through the PersistentData overload, inside the
				// sub-item just opened.
				Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Appends every field 1 element to the given list, or to a new list when it is null, and
		/// returns it. Elements already in the list stay in front of the ones read.
		/// </summary>
		private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings> list, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						// Unknown fields are skipped, but the list is still created and noted
						// first, so the caller gets an instance even if nothing matches.
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>();
							ProtoReader.NoteObject(list, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>();
							ProtoReader.NoteObject(list, source);
						}

						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>();
						}

						// Consecutive field 1 headers form one run, read by this loop. A later run
						// that follows some other field is picked up by the outer loop and
						// appended to the same list.
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings> arg = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Each element is read inside its own sub-item and cast to
							// PersistentRenderSettings. A mismatched type throws
							// InvalidCastException.
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						continue;
					}
				}
			}
			// Input with no fields yields an empty, noted list rather than null.
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>();
				ProtoReader.NoteObject(list, source);
			}

			return list;
		}

		/// <summary>
		/// Writes the wrapper's array as repeated field 1 entries. The wrapper must be non-null and
		/// of exactly this type, otherwise ThrowUnexpectedSubtype is called.
		/// </summary>
		private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]> value, ProtoWriter dest)
		{
			if (((object)value).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]>), ((object)value).GetType());
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[] value2 = value.Value;
			// A null Value writes no fields at all, so the reader later creates a wrapper whose
			// Value stays as its constructor sets it.
			if (value2 == null)
			{
				return;
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture val in value2)
			{
				// Null elements are dropped rather than written, so positions shift on a round
				// trip. For example, [a, null, b] is written as two entries and reads back as an
				// array of length 2.
				if (val != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem and EndSubItem bracket the element so its length prefix covers
					// exactly the bytes the PersistentData writer produces.
					SubItemToken token = ProtoWriter.StartSubItem(val, dest);
					Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Reads PersistentRenderTexture arrays the same way as the PersistentRenderSettings
		/// reader. Runs of field 1 are appended after the existing Value, other fields are skipped,
		/// and a wrapper is always returned.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]> value, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						// Creating and noting the wrapper before skipping keeps a non-null result
						// even when only unknown fields arrive.
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]>();
							ProtoReader.NoteObject(value, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]>();
							ProtoReader.NoteObject(value, source);
						}

						// The old array is kept so the new run can be appended after it rather
						// than overwrite it.
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[] oldValue = value.Value;
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[] newValue;
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>();
						// The run continues only while the next header is again this field number.
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture> arg = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// The element is read inside its own length-limited sub-item and cast
							// to PersistentRenderTexture; a different type throws
							// InvalidCastException.
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[] array = oldValue;
						int num2;
						if (oldValue == null)
						{
							num2 = 0;
						}
						else
						{
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[] array2 = array;
							num2 = array2.Length;
						}
						// From here field means the old length, for example 4, so the run of new
						// elements is copied starting at index 4.
						field = num2;
						newValue = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[num2 + list.Count];
						if (field != 0)
						{
							oldValue.CopyTo(newValue, 0);
						}
						list.CopyTo(newValue, field);
						newValue = newValue;
						if (newValue != null)
						{
							value.Value = newValue;
						}
						continue;
					}
				}
			}
			// With an empty message the wrapper is created here, so callers never receive null.
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]>();
				ProtoReader.NoteObject(value, source);
			}

			return value;
		}

		/// <summary>
		/// Writes each PersistentRenderTexture list element as a field 1 entry. An exact List type
		/// is required, and the list must not be null because GetType is called on it.
		/// </summary>
		private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture> list, ProtoWriter dest)
		{
			if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>), ((object)list).GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture item in list)
			{
				// Each entry is length-delimited, with StartSubItem and EndSubItem paired around
				// the PersistentData writer.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Appends every field 1 run to the given list, or to a new noted list when it is null.
		/// Unknown fields are skipped, and an empty message still returns an empty list.
		/// </summary>
		private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture> list, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>();
							ProtoReader.NoteObject(list, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>();
							ProtoReader.NoteObject(list, source);
						}

						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>();
						}

						// Consecutive field 1 headers are consumed here as one run; a run that
						// appears after another field is appended by a later pass of the outer
						// loop.
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture> arg = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// The cast throws InvalidCastException if the PersistentData reader
							// yields an object that is not a PersistentRenderTexture.
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						continue;
					}
				}
			}
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>();
				ProtoReader.NoteObject(list, source);
			}

			return list;
		}

		/// <summary>
		/// Writes a PersistentRigidbody array held in the wrapper as repeated field 1 entries.
		/// Nothing is written for a null Value, and null elements are skipped, so the read-back
		/// array has no gaps.
		/// </summary>
		private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]> value, ProtoWriter dest)
		{
			if (((object)value).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]>), ((object)value).GetType());
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[] value2 = value.Value;
			if (value2 == null)
			{
				return;
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody val in value2)
			{
				// Example: an array of 3 with one null element produces 2 entries, so it reads
				// back with length 2.
				if (val != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(val, dest);
					Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Reads PersistentRigidbody elements into the wrapper by appending each run of field 1 to
		/// the existing Value. Unknown fields are skipped, and a wrapper is always returned.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]> value, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]>();
							ProtoReader.NoteObject(value, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]>();
							ProtoReader.NoteObject(value, source);
						}

						// Keeping the old array lets repeated runs build one combined array across
						// the whole message.
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[] oldValue = value.Value;
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[] newValue;
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>();
						// The field number stops the inner loop at the first header that is not
						// another element of this run.
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody> arg = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Each element is framed as a sub-item and cast to
							// PersistentRigidbody; a different type throws InvalidCastException.
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[] array = oldValue;
						int num2;
						if (oldValue == null)
						{
							num2 = 0;
						}
						else
						{
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[] array2 = array;
							num2 = array2.Length;
						}
						field = num2;
						// Length is old count plus run count. For example, 0 old plus 2 read gives
						// an array of 2, filled from index 0 because the copy of old elements is
						// skipped.
						newValue = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[num2 + list.Count];
						if (field != 0)
						{
							oldValue.CopyTo(newValue, 0);
						}
						list.CopyTo(newValue, field);
						newValue = newValue;
						if (newValue != null)
						{
							value.Value = newValue;
						}
						continue;
					}
				}
			}
			// Only a message with no fields reaches this point without a wrapper; one is created
			// so the result is non-null.
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]>();
				ProtoReader.NoteObject(value, source);
			}

			return value;
		}

		/// <summary>
		/// Writes each PersistentRigidbody in the list as a length-delimited field 1 entry. An
		/// exact List type is required, and the list must not be null.
		/// </summary>
		private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody> list, ProtoWriter dest)
		{
			if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>), ((object)list).GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Appends PersistentRigidbody elements read from field 1 to the given list, or to a new
		/// noted one. Other fields are skipped, and a list is always returned.
		/// </summary>
		private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody> list, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>();
							ProtoReader.NoteObject(list, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>();
							ProtoReader.NoteObject(list, source);
						}

						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>();
						}

						// Runs of consecutive field 1 headers are read here. Each element is
						// bounded by its own sub-item, so a body that under-reads or over-reads is
						// caught at EndSubItem.
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody> arg = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						continue;
					}
				}
			}
			// An input without fields still yields a new, noted, empty list.
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>();
				ProtoReader.NoteObject(list, source);
			}

			return list;
		}

		/// <summary>
		/// Writes the wrapper's PersistentRigidbody2D array as repeated field 1 entries. Nothing is
		/// written for a null Value, null elements are skipped, and subclasses of the wrapper are
		/// rejected.
		/// </summary>
		private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]> value, ProtoWriter dest)
		{
			if (((object)value).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]>), ((object)value).GetType());
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[] value2 = value.Value;
			if (value2 == null)
			{
				return;
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D val in value2)
			{
				if (val != null)
				{
					// Field 1 uses the String wire type, so each element's body is length-prefixed
					// by the surrounding StartSubItem and EndSubItem pair.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(val, dest);
					Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Reads PersistentRigidbody2D elements by appending each run of field 1 after the
		/// wrapper's existing Value. Other fields are skipped, and the returned wrapper is never
		/// null.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]> value, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]>();
							ProtoReader.NoteObject(value, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (value == null)
						{
							value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]>();
							ProtoReader.NoteObject(value, source);
						}

						// Elements already present stay first; the run read below is placed after
						// them.
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[] oldValue = value.Value;
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[] newValue;
						global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D> list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>();
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D> arg = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// The PersistentData reader starts from null for each element, and the
							// cast throws InvalidCastException on any type other than
							// PersistentRigidbody2D.
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[] array = oldValue;
						int num2;
						if (oldValue == null)
						{
							num2 = 0;
						}
						else
						{
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[] array2 = array;
							num2 = array2.Length;
						}
						// From here field holds the old length. For example, an old array of 1
						// plus a run of 2 gives a length 3 array, with the new elements at indexes
						// 1 and 2.
						field = num2;
						newValue = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[num2 + list.Count];
						if (field != 0)
						{
							oldValue.CopyTo(newValue, 0);
						}
						list.CopyTo(newValue, field);
						newValue = newValue;
						if (newValue != null)
						{
							value.Value = newValue;
						}
						continue;
					}
				}
			}
			// A message without fields ends here with a newly created, noted wrapper.
			if (value == null)
			{
				value = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]>();
				ProtoReader.NoteObject(value, source);
			}

			return value;
		}

		/// <summary>
		/// Writes each PersistentRigidbody2D list element as a length-delimited field 1 entry. An
		/// exact List type is required, and the list must not be null.
		/// </summary>
		private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D> list, ProtoWriter dest)
		{
			if (((object)list).GetType() != typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>), ((object)list).GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Appends PersistentRigidbody2D elements from every run of field 1 to the given list, or
		/// to a new noted one. Unknown fields are skipped.
		/// </summary>
		private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D> list, ProtoReader source)
		{
#pragma warning disable CS0169, CS0649
			int num;
#pragma warning restore CS0169, CS0649
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>();
							ProtoReader.NoteObject(list, source);
						}

						source.SkipField();
						continue;
					case 1:
					{
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>();
							ProtoReader.NoteObject(list, source);
						}

						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>();
						}

						// The inner loop reads one run of consecutive field 1 headers; any other
						// header hands control back to the outer loop.
						int field = source.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D> arg = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D item = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
							ProtoReader.EndSubItem(token, source);
							arg.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						continue;
					}
				}
			}
			// When no field was read, an empty list is created and noted so callers never receive
			// null.
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>();
				ProtoReader.NoteObject(list, source);
			}

			return list;
		}
}
