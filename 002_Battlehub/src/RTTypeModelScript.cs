/*
 * Converts arrays and lists of persistent inherit-velocity, lights and limit-velocity modules, and
 * of keyframes, to and from the protobuf wire format. Each element is a repeated field 1, framed
 * as a length-delimited sub-message. Its body is written by the shared Write(PersistentData,
 * ProtoWriter) overload and read by Read(PersistentData, ProtoReader), then cast back to the
 * element type. Array readers append the decoded elements after whatever array the
 * PrimitiveContract already holds, while list readers add to the given list. Every reader returns
 * a non-null container, and it passes any container it creates to ProtoReader.NoteObject before
 * reading further.
 */
using System;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Reads repeated field 1 into the contract's array and returns the given contract, or a new
	/// one, so the result is never null even for an empty message.
	/// </summary>
	private static PrimitiveContract<PersistentInheritVelocityModule[]> Read(PrimitiveContract<PersistentInheritVelocityModule[]> contract, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The contract is created only when none was passed in, so a caller-supplied
				// instance is filled in place.
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentInheritVelocityModule[]>();
					ProtoReader.NoteObject(contract, source);
				}
				// The current array is kept so that a second run of field 1 extends the earlier
				// elements instead of replacing them.
				PersistentInheritVelocityModule[] existing = contract.Value;
				PersistentInheritVelocityModule[] result;
				// Elements are buffered in a list because the count is only known after the run of
				// field 1 headers ends.
				global::System.Collections.Generic.List<PersistentInheritVelocityModule> list = new global::System.Collections.Generic.List<PersistentInheritVelocityModule>();
				// TryReadFieldHeader below consumes the next header only when it carries this same
				// field number, so any other field is left for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<PersistentInheritVelocityModule> target = list;
					// StartSubItem limits the reader to this element's length-prefixed bytes so
					// the nested Read stops at the element's end; the token must go back to
					// EndSubItem.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the shared reader build a new object, and the cast throws
					// if the decoded object is not an inherit-velocity module.
					PersistentInheritVelocityModule item = (PersistentInheritVelocityModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				PersistentInheritVelocityModule[] previous = existing;
				int length;
				if (existing != null)
				{
					length = previous.Length;
				}
				else
				{
					length = 0;
				}
				// fieldNumber is reused here to hold the old array length, which is also the
				// offset for the new elements.
				fieldNumber = length;
				// With 2 existing elements and 3 decoded ones, the new array has 5 slots: the old
				// elements go to indices 0–1 and the new ones to 2–4.
				result = new PersistentInheritVelocityModule[length + list.Count];
				if (fieldNumber != 0)
				{
					existing.CopyTo(result, 0);
				}
				list.CopyTo(result, fieldNumber);
				if (result != null)
				{
					contract.Value = result;
				}
				break;
			// Unknown fields are skipped, but a contract is still created so the caller gets an
			// instance back.
			default:
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentInheritVelocityModule[]>();
					ProtoReader.NoteObject(contract, source);
				}
				source.SkipField();
				break;
			}
		}
		// Reached when the message had no fields at all; the new contract's Value is never
		// assigned here.
		if (contract == null)
		{
			contract = new PrimitiveContract<PersistentInheritVelocityModule[]>();
			ProtoReader.NoteObject(contract, source);
		}
		return contract;
	}

	/// <summary>
	/// Writes every list element as field 1 in list order, each framed as a sub-message so
	/// Read(List, ProtoReader) can split them again.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<PersistentInheritVelocityModule> list, ProtoWriter dest)
	{
		// The exact-type comparison rejects subclasses of List and throws through
		// ThrowUnexpectedSubtype instead of writing them as the base type.
		if ((object)((global::System.Object)list).GetType() != typeof(global::System.Collections.Generic.List<PersistentInheritVelocityModule>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<PersistentInheritVelocityModule>), ((global::System.Object)list).GetType());
		}
		SubItemToken token;
		foreach (PersistentInheritVelocityModule item in list)
		{
			// WireType.String is protobuf's length-delimited wire type, which is the framing that
			// StartSubItem reads back.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Adds decoded elements to the given list, or to a new list when null is passed, and always
	/// returns a list.
	/// </summary>
	private static global::System.Collections.Generic.List<PersistentInheritVelocityModule> Read(global::System.Collections.Generic.List<PersistentInheritVelocityModule> list, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentInheritVelocityModule>();
					ProtoReader.NoteObject(list, source);
				}
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentInheritVelocityModule>();
				}
				// The loop continues only while consecutive headers are field 1, so one packed run
				// of elements is consumed per pass of the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<PersistentInheritVelocityModule> target = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentInheritVelocityModule item = (PersistentInheritVelocityModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					// Elements go straight into the returned list in stream order, after any items
					// it already held.
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			// Any field other than 1 is skipped, so data with extra fields still loads.
			default:
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentInheritVelocityModule>();
					ProtoReader.NoteObject(list, source);
				}
				source.SkipField();
				break;
			}
		}
		// An empty message still yields an empty list rather than null.
		if (list == null)
		{
			list = new global::System.Collections.Generic.List<PersistentInheritVelocityModule>();
			ProtoReader.NoteObject(list, source);
		}
		return list;
	}

	/// <summary>
	/// Writes the contract's array as repeated field 1. A null Value writes nothing, so reading it
	/// back gives a contract whose Value is never set.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentKeyframe[]> contract, ProtoWriter dest)
	{
		// Only the exact PrimitiveContract<PersistentKeyframe[]> type is accepted.
		if ((object)((global::System.Object)contract).GetType() != typeof(PrimitiveContract<PersistentKeyframe[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentKeyframe[]>), ((global::System.Object)contract).GetType());
		}
		PersistentKeyframe[] value = contract.Value;
		if (value == null)
		{
			return;
		}
		SubItemToken token;
		PersistentKeyframe[] array = value;
		foreach (PersistentKeyframe persistentKeyframe in array)
		{
			// Null entries are dropped. For example, [a, null, b] is written as two elements and
			// reads back as [a, b], so positions after a null shift down.
			if (persistentKeyframe != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				token = ProtoWriter.StartSubItem(persistentKeyframe, dest);
				Write((PersistentData)persistentKeyframe, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Keyframe counterpart of the array reader above: repeated field 1 is appended after the
	/// contract's current Value, and the result is never null.
	/// </summary>
	private static PrimitiveContract<PersistentKeyframe[]> Read(PrimitiveContract<PersistentKeyframe[]> contract, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentKeyframe[]>();
					ProtoReader.NoteObject(contract, source);
				}
				PersistentKeyframe[] existing = contract.Value;
				PersistentKeyframe[] result;
				global::System.Collections.Generic.List<PersistentKeyframe> list = new global::System.Collections.Generic.List<PersistentKeyframe>();
				// Stops the inner loop at the first header that is not field 1.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<PersistentKeyframe> target = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The shared reader creates the object from null, and the cast throws if the
					// result is not a PersistentKeyframe.
					PersistentKeyframe item = (PersistentKeyframe)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				PersistentKeyframe[] previous = existing;
				int length;
				if (existing != null)
				{
					length = previous.Length;
				}
				else
				{
					length = 0;
				}
				fieldNumber = length;
				// The size is the old length plus the decoded count. With no prior array, length
				// is 0 and the decoded keyframes fill the whole array.
				result = new PersistentKeyframe[length + list.Count];
				if (fieldNumber != 0)
				{
					existing.CopyTo(result, 0);
				}
				// The new keyframes are copied starting at the old length, so their stream order
				// is kept after the earlier ones.
				list.CopyTo(result, fieldNumber);
				if (result != null)
				{
					contract.Value = result;
				}
				break;
			default:
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentKeyframe[]>();
					ProtoReader.NoteObject(contract, source);
				}
				source.SkipField();
				break;
			}
		}
		// Guarantees a contract even when no field was read.
		if (contract == null)
		{
			contract = new PrimitiveContract<PersistentKeyframe[]>();
			ProtoReader.NoteObject(contract, source);
		}
		return contract;
	}

	/// <summary>
	/// Writes every keyframe in the list as field 1 in list order. Unlike the array writer, it does
	/// not filter out elements.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<PersistentKeyframe> list, ProtoWriter dest)
	{
		if ((object)((global::System.Object)list).GetType() != typeof(global::System.Collections.Generic.List<PersistentKeyframe>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<PersistentKeyframe>), ((global::System.Object)list).GetType());
		}
		SubItemToken token;
		foreach (PersistentKeyframe item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Fills the given keyframe list, or a new one, from repeated field 1 and returns it, never
	/// null.
	/// </summary>
	private static global::System.Collections.Generic.List<PersistentKeyframe> Read(global::System.Collections.Generic.List<PersistentKeyframe> list, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentKeyframe>();
					ProtoReader.NoteObject(list, source);
				}
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentKeyframe>();
				}
				// Only consecutive field 1 headers are consumed here, and any other header goes
				// back to the outer switch.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<PersistentKeyframe> target = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentKeyframe item = (PersistentKeyframe)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			default:
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentKeyframe>();
					ProtoReader.NoteObject(list, source);
				}
				source.SkipField();
				break;
			}
		}
		// An empty message produces an empty list.
		if (list == null)
		{
			list = new global::System.Collections.Generic.List<PersistentKeyframe>();
			ProtoReader.NoteObject(list, source);
		}
		return list;
	}

	/// <summary>
	/// Writes the lights array as repeated field 1 and skips null entries. A null Value writes no
	/// fields.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentLightsModule[]> contract, ProtoWriter dest)
	{
		if ((object)((global::System.Object)contract).GetType() != typeof(PrimitiveContract<PersistentLightsModule[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentLightsModule[]>), ((global::System.Object)contract).GetType());
		}
		PersistentLightsModule[] value = contract.Value;
		if (value == null)
		{
			return;
		}
		SubItemToken token;
		PersistentLightsModule[] array = value;
		foreach (PersistentLightsModule persistentLightsModule in array)
		{
			if (persistentLightsModule != null)
			{
				// Each element uses the length-delimited header that the list and array readers
				// expect.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				token = ProtoWriter.StartSubItem(persistentLightsModule, dest);
				Write((PersistentData)persistentLightsModule, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads lights modules into the contract, appending after any existing array and creating the
	/// contract when none is given.
	/// </summary>
	private static PrimitiveContract<PersistentLightsModule[]> Read(PrimitiveContract<PersistentLightsModule[]> contract, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentLightsModule[]>();
					ProtoReader.NoteObject(contract, source);
				}
				PersistentLightsModule[] existing = contract.Value;
				PersistentLightsModule[] result;
				global::System.Collections.Generic.List<PersistentLightsModule> list = new global::System.Collections.Generic.List<PersistentLightsModule>();
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<PersistentLightsModule> target = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Null input makes the shared reader create the instance, which must be a
					// PersistentLightsModule or the cast throws.
					PersistentLightsModule item = (PersistentLightsModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				PersistentLightsModule[] previous = existing;
				int length;
				if (existing != null)
				{
					length = previous.Length;
				}
				else
				{
					length = 0;
				}
				fieldNumber = length;
				// For example, 1 existing module and 4 decoded ones give a 5-slot array, with the
				// old module at index 0.
				result = new PersistentLightsModule[length + list.Count];
				if (fieldNumber != 0)
				{
					existing.CopyTo(result, 0);
				}
				list.CopyTo(result, fieldNumber);
				if (result != null)
				{
					contract.Value = result;
				}
				break;
			// Unrecognised fields are skipped after making sure a contract exists.
			default:
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentLightsModule[]>();
					ProtoReader.NoteObject(contract, source);
				}
				source.SkipField();
				break;
			}
		}
		if (contract == null)
		{
			contract = new PrimitiveContract<PersistentLightsModule[]>();
			ProtoReader.NoteObject(contract, source);
		}
		return contract;
	}

	/// <summary>
	/// Writes each lights module in list order as field 1. Lists of a derived type are rejected
	/// before anything is written.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<PersistentLightsModule> list, ProtoWriter dest)
	{
		if ((object)((global::System.Object)list).GetType() != typeof(global::System.Collections.Generic.List<PersistentLightsModule>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<PersistentLightsModule>), ((global::System.Object)list).GetType());
		}
		SubItemToken token;
		foreach (PersistentLightsModule item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Appends lights modules read from field 1 to the given list, or to a new one, and returns it.
	/// </summary>
	private static global::System.Collections.Generic.List<PersistentLightsModule> Read(global::System.Collections.Generic.List<PersistentLightsModule> list, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentLightsModule>();
					ProtoReader.NoteObject(list, source);
				}
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentLightsModule>();
				}
				// The field number bounds the inner loop to one contiguous run of field 1.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<PersistentLightsModule> target = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentLightsModule item = (PersistentLightsModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			default:
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<PersistentLightsModule>();
					ProtoReader.NoteObject(list, source);
				}
				source.SkipField();
				break;
			}
		}
		// Returns a new empty list when nothing was read.
		if (list == null)
		{
			list = new global::System.Collections.Generic.List<PersistentLightsModule>();
			ProtoReader.NoteObject(list, source);
		}
		return list;
	}

	/// <summary>
	/// Writes limit-velocity modules as repeated field 1, omitting null entries, so the read-back
	/// array can be shorter than this one.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]> contract, ProtoWriter dest)
	{
		if ((object)((global::System.Object)contract).GetType() != typeof(PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]>), ((global::System.Object)contract).GetType());
		}
		PersistentLimitVelocityOverLifetimeModule[] value = contract.Value;
		if (value == null)
		{
			return;
		}
		SubItemToken token;
		PersistentLimitVelocityOverLifetimeModule[] array = value;
		foreach (PersistentLimitVelocityOverLifetimeModule persistentLimitVelocityOverLifetimeModule in array)
		{
			if (persistentLimitVelocityOverLifetimeModule != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				token = ProtoWriter.StartSubItem(persistentLimitVelocityOverLifetimeModule, dest);
				Write((PersistentData)persistentLimitVelocityOverLifetimeModule, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads limit-velocity modules, appending them after the contract's existing array, and never
	/// returns null.
	/// </summary>
	private static PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]> Read(PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]> contract, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]>();
					ProtoReader.NoteObject(contract, source);
				}
				PersistentLimitVelocityOverLifetimeModule[] existing = contract.Value;
				PersistentLimitVelocityOverLifetimeModule[] result;
				global::System.Collections.Generic.List<PersistentLimitVelocityOverLifetimeModule> list = new global::System.Collections.Generic.List<PersistentLimitVelocityOverLifetimeModule>();
				// TryReadFieldHeader with this number keeps consuming only field 1 elements.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<PersistentLimitVelocityOverLifetimeModule> target = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Null input asks the shared reader for a fresh instance, and the cast throws
					// if it is not a limit-velocity module.
					PersistentLimitVelocityOverLifetimeModule item = (PersistentLimitVelocityOverLifetimeModule)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				PersistentLimitVelocityOverLifetimeModule[] previous = existing;
				int length;
				if (existing != null)
				{
					length = previous.Length;
				}
				else
				{
					length = 0;
				}
				fieldNumber = length;
				// The array holds the old elements first and then the new ones, so 0 old and 2
				// decoded gives exactly 2 slots.
				result = new PersistentLimitVelocityOverLifetimeModule[length + list.Count];
				if (fieldNumber != 0)
				{
					existing.CopyTo(result, 0);
				}
				list.CopyTo(result, fieldNumber);
				if (result != null)
				{
					contract.Value = result;
				}
				break;
			// Other fields are skipped, and the contract is still created.
			default:
				if (contract == null)
				{
					contract = new PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]>();
					ProtoReader.NoteObject(contract, source);
				}
				source.SkipField();
				break;
			}
		}
		// With no fields read, a new contract is returned anyway.
		if (contract == null)
		{
			contract = new PrimitiveContract<PersistentLimitVelocityOverLifetimeModule[]>();
			ProtoReader.NoteObject(contract, source);
		}
		return contract;
	}

	/// <summary>
	/// Writes each limit-velocity module in list order as a length-delimited field 1 sub-message,
	/// after the exact List type is checked.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<PersistentLimitVelocityOverLifetimeModule> list, ProtoWriter dest)
	{
		if ((object)((global::System.Object)list).GetType() != typeof(global::System.Collections.Generic.List<PersistentLimitVelocityOverLifetimeModule>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<PersistentLimitVelocityOverLifetimeModule>), ((global::System.Object)list).GetType());
		}
		SubItemToken token;
		foreach (PersistentLimitVelocityOverLifetimeModule item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
}
