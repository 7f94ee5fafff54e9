/*
 * Serializes and deserializes, through protobuf-net, the collections of four persisted audio
 * types: mixers, mixer groups, mixer snapshots and reverb filters, each either as an array wrapped
 * in a PrimitiveContract or as a plain List. Every collection is encoded as repeated field 1. Each
 * element is a length-delimited sub-message whose body is written and parsed by the PersistentData
 * overloads of Write and Read, and those overloads build the concrete element. Writers reject any
 * instance whose exact runtime type differs from the declared one. Readers either merge into the
 * object passed in or create and register a new one, so they never return null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
		/// <summary>
		/// Reads repeated field 1 into obj.Value. Items are appended to any array already held
		/// there rather than replacing it, and fields other than 1 are skipped.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]> obj, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-message, and that
			// ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The contract is created only when the caller passed none. NoteObject
					// registers the new instance with the reader before any element is decoded.
					if (obj == null)
					{
						global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]> primitiveContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]>();
						ProtoReader.NoteObject(primitiveContract, source);
						obj = primitiveContract;
					}
					global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[] value = obj.Value;
					global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[] array;
					// Elements are collected in a temporary list because the final array length is
					// not known until the run of field-1 entries ends.
					List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>();
					int fieldNumber = source.FieldNumber;
					// TryReadFieldHeader consumes the next header only when it has the same field
					// number, so this loop reads one contiguous run of field-1 entries. A header
					// with any other number ends the run and is handled by the next pass of the
					// outer loop.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The PersistentData overload creates and fills each element. The explicit
						// cast throws if the decoded object is not a PersistentAudioMixer.
						list.Add((global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// num2 becomes the length of the array already held, or 0 when Value is null.
					int num2;
					if (value != null)
					{
						array = value;
						num2 = array.Length;
					}
					else
					{
						num2 = 0;
					}
					// fieldNumber is reused from here on as the offset at which the newly read
					// items are copied.
					fieldNumber = num2;
					// Example: an existing Value of 2 mixers plus 3 decoded ones gives a 5-slot
					// array, with the old items at 0-1 and the new ones at 2-4. A later, separate
					// run of field 1 grows the array again in the same way.
					array = new global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[num2 + list.Count];
					if (fieldNumber != 0)
					{
						value.CopyTo(array, 0);
					}
					list.CopyTo(array, fieldNumber);
					if (array != null)
					{
						obj.Value = array;
					}
					continue;
				}
				}
				// Unknown fields are skipped, but the contract is still created and noted first. A
				// stream that holds only unknown fields therefore yields an empty contract, not
				// null.
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]> primitiveContract2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
			}
			// Input with no fields at all also ends here, returning a new contract whose Value
			// this method never set.
			if (obj == null)
			{
				global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]> primitiveContract3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]>();
				ProtoReader.NoteObject(primitiveContract3, source);
				obj = primitiveContract3;
			}
			return obj;
		}

		/// <summary>
		/// Writes each list item, in order, as a field-1 length-delimited sub-message. An empty
		/// list writes nothing and reads back as an empty collection.
		/// </summary>
		private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> obj, ProtoWriter dest)
		{
			// Only an exact List of PersistentAudioMixer passes. A derived list type makes
			// ThrowUnexpectedSubtype throw before anything is written.
			if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>), obj.GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer item in obj)
			{
				// The order is header, then StartSubItem, then body, then EndSubItem. The token
				// from StartSubItem is what lets EndSubItem close this one item's length-delimited
				// block.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// The upcast selects the PersistentData overload, which writes the element's own
				// fields.
				Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Decoded mixers are added straight to the list, so a list passed in keeps its current
		/// items and gains the new ones at the end, with no array copy.
		/// </summary>
		private static List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// A list is created and noted only when a field-1 entry arrives and the caller
					// supplied none.
					if (obj == null)
					{
						List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>();
						ProtoReader.NoteObject(list, source);
						obj = list;
					}
					if (obj == null)
					{
						obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>();
					}
					// This loop reads one contiguous run of field-1 entries. A later run reached
					// through the outer loop appends to the same list.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> list2 = obj;
						SubItemToken token = ProtoReader.StartSubItem(source);
						list2.Add((global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				// Fields other than 1 are skipped after making sure a noted list exists.
				if (obj == null)
				{
					List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> list3 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>();
					ProtoReader.NoteObject(list3, source);
					obj = list3;
				}
				source.SkipField();
			}
			// With no fields at all, a new empty list is created and noted, so the result is never
			// null.
			if (obj == null)
			{
				List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer> list4 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>();
				ProtoReader.NoteObject(list4, source);
				obj = list4;
			}
			return obj;
		}
		/// <summary>
		/// Writes the groups held in obj.Value as repeated field 1. A null Value writes nothing,
		/// and null slots are skipped, so an array such as [a, null, b] reads back as [a, b].
		/// </summary>
		private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]> obj, ProtoWriter dest)
		{
			// The exact type must match. A subclass of this PrimitiveContract is rejected through
			// ThrowUnexpectedSubtype.
			if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]>), obj.GetType());
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[] value = obj.Value;
			if (value == null)
			{
				return;
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup persistentAudioMixerGroup in value)
			{
				// Null elements are skipped entirely here, header included, so no empty
				// sub-message is emitted for them.
				if (persistentAudioMixerGroup != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(persistentAudioMixerGroup, dest);
					// The element body is written by the PersistentData overload inside the
					// sub-item opened just above.
					Write((global::Battlehub.RTSaveLoad.PersistentData)persistentAudioMixerGroup, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Reads mixer groups with the same append-merge as the mixer array reader: each run of
		/// field 1 extends whatever Value already holds.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]> primitiveContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]>();
						ProtoReader.NoteObject(primitiveContract, source);
						obj = primitiveContract;
					}
					global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[] value = obj.Value;
					global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[] array;
					List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>();
					// Collects one contiguous run of field-1 entries. Each entry is its own
					// sub-message, decoded and cast to PersistentAudioMixerGroup.
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add((global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					int num2;
					if (value != null)
					{
						array = value;
						num2 = array.Length;
					}
					else
					{
						num2 = 0;
					}
					fieldNumber = num2;
					// Example: with no existing Value and 4 groups read, num2 is 0, so nothing is
					// copied from an old array and the list fills slots 0-3.
					array = new global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[num2 + list.Count];
					if (fieldNumber != 0)
					{
						value.CopyTo(array, 0);
					}
					// The new items go right after the old ones, at offset fieldNumber, which now
					// holds the old length.
					list.CopyTo(array, fieldNumber);
					if (array != null)
					{
						obj.Value = array;
					}
					continue;
				}
				}
				// An unknown field still forces a noted contract to exist before SkipField
				// discards the field.
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]> primitiveContract2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
			}
			// Reached when the stream had no fields. It returns a fresh, noted contract.
			if (obj == null)
			{
				global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]> primitiveContract3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]>();
				ProtoReader.NoteObject(primitiveContract3, source);
				obj = primitiveContract3;
			}
			return obj;
		}

		/// <summary>
		/// Writes every group in list order as field 1. Unlike the array writer, it holds no null
		/// test of its own before StartSubItem.
		/// </summary>
		private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> obj, ProtoWriter dest)
		{
			// A derived List type is rejected, matching the exact-type rule of the other writers.
			if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>), obj.GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup item in obj)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Reads mixer groups into the given list, or into a new noted list. Existing items are
		/// kept, and decoded ones are appended in stream order.
		/// </summary>
		private static List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>();
						ProtoReader.NoteObject(list, source);
						obj = list;
					}
					if (obj == null)
					{
						obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>();
					}
					// The do/while keeps reading while the next header is field 1 again.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> list2 = obj;
						SubItemToken token = ProtoReader.StartSubItem(source);
						list2.Add((global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				// Unknown fields are skipped once a list exists, so the return value is never
				// null.
				if (obj == null)
				{
					List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> list3 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>();
					ProtoReader.NoteObject(list3, source);
					obj = list3;
				}
				source.SkipField();
			}
			if (obj == null)
			{
				List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup> list4 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>();
				ProtoReader.NoteObject(list4, source);
				obj = list4;
			}
			return obj;
		}

		/// <summary>
		/// Writes mixer snapshots from obj.Value as field 1. A null Value produces no output, and
		/// null array slots are left out of the stream.
		/// </summary>
		private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]> obj, ProtoWriter dest)
		{
			// Rejects any runtime type other than this exact PrimitiveContract before any bytes
			// are written.
			if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]>), obj.GetType());
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[] value = obj.Value;
			if (value == null)
			{
				return;
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot persistentAudioMixerSnapshot in value)
			{
				if (persistentAudioMixerSnapshot != null)
				{
					// Each non-null snapshot gets its own header and length-delimited block,
					// written through the PersistentData overload.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(persistentAudioMixerSnapshot, dest);
					Write((global::Battlehub.RTSaveLoad.PersistentData)persistentAudioMixerSnapshot, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Reads snapshots, appending each run of field-1 entries after the existing Value, or
		/// after nothing when Value is null.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]> primitiveContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]>();
						ProtoReader.NoteObject(primitiveContract, source);
						obj = primitiveContract;
					}
					global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[] value = obj.Value;
					global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[] array;
					List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>();
					// Remembers the field number of this run so TryReadFieldHeader continues only
					// while the same number repeats.
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add((global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					int num2;
					if (value != null)
					{
						array = value;
						num2 = array.Length;
					}
					else
					{
						num2 = 0;
					}
					fieldNumber = num2;
					// Sized for old plus new items. For example, 1 existing snapshot and 2 decoded
					// ones give a 3-slot array.
					array = new global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[num2 + list.Count];
					if (fieldNumber != 0)
					{
						value.CopyTo(array, 0);
					}
					// Copies the decoded snapshots after the old ones, keeping stream order within
					// the run.
					list.CopyTo(array, fieldNumber);
					if (array != null)
					{
						obj.Value = array;
					}
					continue;
				}
				}
				// Skips unrecognised fields after making sure a noted contract exists.
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]> primitiveContract2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
			}
			if (obj == null)
			{
				global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]> primitiveContract3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]>();
				ProtoReader.NoteObject(primitiveContract3, source);
				obj = primitiveContract3;
			}
			return obj;
		}

		/// <summary>
		/// Writes every snapshot in the list, in order, as a field-1 sub-message.
		/// </summary>
		private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> obj, ProtoWriter dest)
		{
			// Only the exact List type is accepted. Anything derived throws through
			// ThrowUnexpectedSubtype.
			if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>), obj.GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot item in obj)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Appends decoded snapshots to the given list, creating and noting a new one only when
		/// none is supplied.
		/// </summary>
		private static List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> Read(List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>();
						ProtoReader.NoteObject(list, source);
						obj = list;
					}
					if (obj == null)
					{
						obj = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>();
					}
					// One pass of this loop covers a contiguous run of field 1. Runs separated by
					// other fields are appended to the same list across passes of the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> list2 = obj;
						SubItemToken token = ProtoReader.StartSubItem(source);
						list2.Add((global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (obj == null)
				{
					List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> list3 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>();
					ProtoReader.NoteObject(list3, source);
					obj = list3;
				}
				source.SkipField();
			}
			// Returns an empty, noted list when the stream held no fields.
			if (obj == null)
			{
				List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot> list4 = new List<global::Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>();
				ProtoReader.NoteObject(list4, source);
				obj = list4;
			}
			return obj;
		}
		/// <summary>
		/// Writes reverb filters from obj.Value as repeated field 1, skipping a null Value and null
		/// slots, like the other array writers here.
		/// </summary>
		private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]> obj, ProtoWriter dest)
		{
			// The exact-type check runs before obj.Value is read, so a mismatched subtype throws
			// even when its Value is null.
			if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]>), obj.GetType());
			}
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[] value = obj.Value;
			if (value == null)
			{
				return;
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter persistentAudioReverbFilter in value)
			{
				if (persistentAudioReverbFilter != null)
				{
					// Field 1 with length-delimited wire type is what the matching reader expects
					// under case 1.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(persistentAudioReverbFilter, dest);
					Write((global::Battlehub.RTSaveLoad.PersistentData)persistentAudioReverbFilter, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Reads reverb filters into obj.Value, appending each contiguous run of field 1 to the
		/// existing array.
		/// </summary>
		private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]> primitiveContract = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]>();
						ProtoReader.NoteObject(primitiveContract, source);
						obj = primitiveContract;
					}
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[] value = obj.Value;
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[] array;
					List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> list = new List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>();
					// The loop condition reads ahead only while the next header is field 1 again.
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each filter is decoded by the PersistentData overload and cast. The cast
						// throws if the object read is not a PersistentAudioReverbFilter.
						list.Add((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter)Read((global::Battlehub.RTSaveLoad.PersistentData)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					int num2;
					if (value != null)
					{
						array = value;
						num2 = array.Length;
					}
					else
					{
						num2 = 0;
					}
					fieldNumber = num2;
					// Example: 3 existing filters and 1 new one give a 4-slot array, with the old
					// filters copied to slots 0-2 and the new one placed at slot 3.
					array = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[num2 + list.Count];
					if (fieldNumber != 0)
					{
						value.CopyTo(array, 0);
					}
					list.CopyTo(array, fieldNumber);
					if (array != null)
					{
						obj.Value = array;
					}
					continue;
				}
				}
				// Any field other than 1 is skipped only after a noted contract exists.
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]> primitiveContract2 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					obj = primitiveContract2;
				}
				source.SkipField();
			}
			// An empty stream still returns a new contract registered through NoteObject.
			if (obj == null)
			{
				global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]> primitiveContract3 = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]>();
				ProtoReader.NoteObject(primitiveContract3, source);
				obj = primitiveContract3;
			}
			return obj;
		}

		/// <summary>
		/// Writes each reverb filter in list order as field 1, with no null check of its own.
		/// </summary>
		private static void Write(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter> obj, ProtoWriter dest)
		{
			// Rejects any list whose exact runtime type is not List of
			// PersistentAudioReverbFilter.
			if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>), obj.GetType());
			}
			foreach (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter item in obj)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// The upcast routes to the PersistentData overload, which writes the filter's own
				// fields inside this item's sub-message.
				Write((global::Battlehub.RTSaveLoad.PersistentData)item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
