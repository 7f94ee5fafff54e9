/*
 * Serializes event-listener data with protobuf-net by hand: single argument caches, persistent
 * calls and event bases, plus array and list forms of each. Array forms are wrapped in
 * PrimitiveContract, whose Value goes out as repeated field 1; list forms write their items the
 * same way. Each container Read hands every nested message to the matching single-item Read, and
 * each container Write hands every item to the matching single-item Write, between StartSubItem
 * and EndSubItem. Readers create their target lazily and register it with ProtoReader.NoteObject,
 * so referenced objects can point back to it. Array readers append what they read to any array
 * already present rather than replacing it.
 */
using System;
using ProtoBuf.Meta;
using System.Reflection.Emit;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using Battlehub.RTCommon;
using UnityEngine.Events;

using Battlehub.RTSaveLoad;
    public sealed partial class RTTypeModel : TypeModel
    {
	/// <summary>
	/// Rebuilds a contract holding a PersistentArgumentCache array from repeated field 1, appending
	/// to any Value that obj already holds, and returns a new empty contract when the stream
	/// carries no fields.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]> obj, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 at the end of the current message, so the loop consumes exactly
		// the fields of this sub-item.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]> value;
				// The instance is created only once a field arrives, and it is registered with the
				// reader right away so reference tracking sees it before any nested reads.
				if (obj == null)
				{
					value = (obj = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]>());
					ProtoReader.NoteObject(value, source);
				}
				// The current Value is kept so the items read below are added after it instead of
				// replacing it; this matters when field 1 shows up in more than one run within the
				// same message.
				Battlehub.RTSaveLoad.PersistentArgumentCache[] value2 = obj.Value;
				Battlehub.RTSaveLoad.PersistentArgumentCache[] array;
				List<global::Battlehub.RTSaveLoad.PersistentArgumentCache> obj2 = new List<global::Battlehub.RTSaveLoad.PersistentArgumentCache>();
				// TryReadFieldHeader consumes the next header only if it carries this same field
				// number, so the do-while drains one contiguous run of repeated items and leaves
				// any other field for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<global::Battlehub.RTSaveLoad.PersistentArgumentCache> list = obj2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each item is a length-prefixed sub-message, read by the
					// PersistentArgumentCache overload with a null target so that a fresh object
					// is built for every element.
					global::Battlehub.RTSaveLoad.PersistentArgumentCache item = Read((global::Battlehub.RTSaveLoad.PersistentArgumentCache)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentArgumentCache[] array2 = value2;
				// After the loop, fieldNumber is reused to hold the old length, which is both the
				// copy test and the offset for new items; for example, an old Value of 2 and 3
				// items read give a 5-slot array, old at 0–1 and new at 2–4.
				int num2 = array2?.Length ?? 0;
				fieldNumber = num2;
				array = new Battlehub.RTSaveLoad.PersistentArgumentCache[num2 + obj2.Count];
				if (fieldNumber != 0)
				{
					value2.CopyTo(array, 0);
				}
				obj2.CopyTo(array, fieldNumber);
				value2 = array;
				if (value2 != null)
				{
					obj.Value = value2;
				}
			}
			else
			{
				// An unknown field still forces the contract into existence, so the caller gets an
				// object back even if nothing useful was read, and SkipField then discards the
				// field's payload.
				if (obj == null)
				{
					PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]> value3 = obj = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]>();
					ProtoReader.NoteObject(value3, source);
				}
				source.SkipField();
			}
		}
		// An empty message still produces a registered, empty contract, so callers never receive
		// null from this reader.
		if (obj == null)
		{
			PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]> value3;
			object result = value3 = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]>();
			ProtoReader.NoteObject(value3, source);
			obj = (PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]>)result;
		}
		return obj;
	}

	/// <summary>
	/// Writes each list item as field 1, wrapped as a sub-message; only an exact
	/// List&lt;PersistentArgumentCache&gt; passes, and a derived list type is rejected through
	/// ThrowUnexpectedSubtype.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentArgumentCache> obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentArgumentCache>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentArgumentCache>), obj.GetType());
		}
		foreach (global::Battlehub.RTSaveLoad.PersistentArgumentCache item in obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads repeated field 1 into a list, adding items to the end of obj when the caller passes an
	/// existing list instead of clearing it.
	/// </summary>
	private static List<Battlehub.RTSaveLoad.PersistentArgumentCache> Read(List<Battlehub.RTSaveLoad.PersistentArgumentCache> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					List<global::Battlehub.RTSaveLoad.PersistentArgumentCache> obj2;
					object result = (obj2 = new List<global::Battlehub.RTSaveLoad.PersistentArgumentCache>());
					ProtoReader.NoteObject(obj2, source);
					obj = (List<global::Battlehub.RTSaveLoad.PersistentArgumentCache>)result;
				}
				if (obj == null)
				{
					obj = new List<global::Battlehub.RTSaveLoad.PersistentArgumentCache>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<global::Battlehub.RTSaveLoad.PersistentArgumentCache> obj3 = obj;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentArgumentCache item = Read((global::Battlehub.RTSaveLoad.PersistentArgumentCache)null, source);
					ProtoReader.EndSubItem(token, source);
					obj3.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					List<global::Battlehub.RTSaveLoad.PersistentArgumentCache> obj4 = obj = new List<global::Battlehub.RTSaveLoad.PersistentArgumentCache>();
					ProtoReader.NoteObject(obj4, source);
				}
				source.SkipField();
			}
		}
		if (obj == null)
		{
			List<global::Battlehub.RTSaveLoad.PersistentArgumentCache> obj5;
			object result2 = (obj5 = new List<global::Battlehub.RTSaveLoad.PersistentArgumentCache>());
			ProtoReader.NoteObject(obj5, source);
			obj = (List<global::Battlehub.RTSaveLoad.PersistentArgumentCache>)result2;
		}
		return obj;
	}

	/// <summary>
	/// Writes a persistent call as fields 1 to 6: type name, argument cache, call state, method
	/// name, listener mode and target; a null string, a zero enum value or a zero target is left
	/// out entirely.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentPersistentCall obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentPersistentCall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentPersistentCall), obj.GetType());
		}
		string typeName = obj.TypeName;
		if (typeName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(typeName, dest);
		}
		global::Battlehub.RTSaveLoad.PersistentArgumentCache arguments = obj.m_Arguments;
		if (arguments != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// The argument cache is written as a net object with AsReference, so a cache shared by
			// several calls is emitted once and later occurrences refer back to it; UseConstructor
			// means the reader builds it through its constructor.
			BclHelpers.WriteNetObject(arguments, dest, 816, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		UnityEventCallState callState = obj.m_CallState;
		// A call state whose numeric value is zero is not written, so after reading, the field
		// keeps whatever value the new object started with.
		if (callState != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			// Each known state is mapped to a fixed wire number, 0 to 2; any other value reaches
			// ThrowEnumException, so a state added later must be given a case here and in the
			// reader.
			switch (callState)
			{
			default:
				ProtoWriter.ThrowEnumException(dest, callState);
				break;
			case UnityEventCallState.Off:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case UnityEventCallState.EditorAndRuntime:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case UnityEventCallState.RuntimeOnly:
				ProtoWriter.WriteInt32(2, dest);
				break;
			}
		}
		string methodName = obj.m_MethodName;
		if (methodName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(methodName, dest);
		}
		PersistentListenerMode mode = obj.m_Mode;
		if (mode != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			// The listener mode uses the same scheme with wire numbers 0 to 6, and the reader's
			// switch must keep exactly the same mapping for saved data to round-trip.
			switch (mode)
			{
			default:
				ProtoWriter.ThrowEnumException(dest, mode);
				break;
			case PersistentListenerMode.EventDefined:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case PersistentListenerMode.Void:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case PersistentListenerMode.Object:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case PersistentListenerMode.Int:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case PersistentListenerMode.Float:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case PersistentListenerMode.String:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case PersistentListenerMode.Bool:
				ProtoWriter.WriteInt32(6, dest);
				break;
			}
		}
		long target = obj.m_Target;
		if (target != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(target, dest);
		}
	}

	/// <summary>
	/// Reads a persistent call field by field; every known field creates and registers obj if it
	/// does not exist yet, and after that the field's value is read and stored.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PersistentPersistentCall Read(global::Battlehub.RTSaveLoad.PersistentPersistentCall obj, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PersistentPersistentCall obj2;
					object result = (obj2 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
					ProtoReader.NoteObject(obj2, source);
					obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result;
				}
				// A null string read here leaves the existing TypeName untouched instead of
				// clearing it.
				string typeName = source.ReadString();
				if (typeName != null)
				{
					obj.TypeName = typeName;
				}
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PersistentPersistentCall obj3;
					object result2 = (obj3 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
					ProtoReader.NoteObject(obj3, source);
					obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result2;
				}
				// The current m_Arguments is passed in as the existing value, and the same key and
				// options as the writer are used, so a back-reference to an argument cache already
				// seen resolves to that shared instance.
				global::Battlehub.RTSaveLoad.PersistentArgumentCache persistentArgumentCache = (global::Battlehub.RTSaveLoad.PersistentArgumentCache)BclHelpers.ReadNetObject(obj.m_Arguments, source, 816, typeof(global::Battlehub.RTSaveLoad.PersistentArgumentCache), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (persistentArgumentCache != null)
				{
					obj.m_Arguments = persistentArgumentCache;
				}
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PersistentPersistentCall obj4;
					object result3 = (obj4 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
					ProtoReader.NoteObject(obj4, source);
					obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result3;
				}
				// The default initializer exists because the compiler cannot tell that
				// ThrowEnumException does not return; wire numbers outside 0 to 2 end up there.
				UnityEventCallState callState = default(UnityEventCallState);
				int callStateValue = source.ReadInt32();
				switch (callStateValue)
				{
				default:
					source.ThrowEnumException(typeof(UnityEventCallState), callStateValue);
					break;
				case 0:
					callState = UnityEventCallState.Off;
					break;
				case 1:
					callState = UnityEventCallState.EditorAndRuntime;
					break;
				case 2:
					callState = UnityEventCallState.RuntimeOnly;
					break;
				}
				// Unlike the string and reference fields, the enum is assigned unconditionally, so
				// a wire value of 0 explicitly sets Off.
				obj.m_CallState = callState;
				continue;
			}
			if (num == 4)
			{
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PersistentPersistentCall obj5;
					object result4 = (obj5 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
					ProtoReader.NoteObject(obj5, source);
					obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result4;
				}
				string methodName = source.ReadString();
				if (methodName != null)
				{
					obj.m_MethodName = methodName;
				}
				continue;
			}
			if (num == 5)
			{
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PersistentPersistentCall obj6;
					object result5 = (obj6 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
					ProtoReader.NoteObject(obj6, source);
					obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result5;
				}
				PersistentListenerMode mode = default(PersistentListenerMode);
				int modeValue = source.ReadInt32();
				switch (modeValue)
				{
				default:
					source.ThrowEnumException(typeof(PersistentListenerMode), modeValue);
					break;
				case 0:
					mode = PersistentListenerMode.EventDefined;
					break;
				case 1:
					mode = PersistentListenerMode.Void;
					break;
				case 2:
					mode = PersistentListenerMode.Object;
					break;
				case 3:
					mode = PersistentListenerMode.Int;
					break;
				case 4:
					mode = PersistentListenerMode.Float;
					break;
				case 5:
					mode = PersistentListenerMode.String;
					break;
				case 6:
					mode = PersistentListenerMode.Bool;
					break;
				}
				obj.m_Mode = mode;
				continue;
			}
			if (num == 6)
			{
				if (obj == null)
				{
					global::Battlehub.RTSaveLoad.PersistentPersistentCall obj7;
					object result6 = (obj7 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
					ProtoReader.NoteObject(obj7, source);
					obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result6;
				}
				// The target is always assigned, including a wire value of 0, although the writer
				// never emits a zero target.
				long target = source.ReadInt64();
				obj.m_Target = target;
				continue;
			}
			// Fields numbered other than 1 to 6 are skipped, which lets data carrying extra fields
			// still load.
			if (obj == null)
			{
				global::Battlehub.RTSaveLoad.PersistentPersistentCall obj8;
				object result7 = (obj8 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
				ProtoReader.NoteObject(obj8, source);
				obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result7;
			}
			source.SkipField();
		}
		if (obj == null)
		{
			global::Battlehub.RTSaveLoad.PersistentPersistentCall obj9;
			object result8 = (obj9 = new global::Battlehub.RTSaveLoad.PersistentPersistentCall());
			ProtoReader.NoteObject(obj9, source);
			obj = (global::Battlehub.RTSaveLoad.PersistentPersistentCall)result8;
		}
		return obj;
	}

	/// <summary>
	/// Writes the non-null elements of the contract's array as repeated field 1; a null Value
	/// writes nothing, and null elements are dropped, so [a, null, b] reads back as [a, b].
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]> obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]>), obj.GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentPersistentCall[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentPersistentCall[] array = value;
		foreach (global::Battlehub.RTSaveLoad.PersistentPersistentCall persistentPersistentCall in array)
		{
			if (persistentPersistentCall != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentPersistentCall, dest);
				Write(persistentPersistentCall, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Mirrors the argument-cache array reader for PersistentPersistentCall: contiguous field-1
	/// runs are collected into a list and then appended after any Value already present.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]> value;
				if (obj == null)
				{
					value = (obj = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]>());
					ProtoReader.NoteObject(value, source);
				}
				Battlehub.RTSaveLoad.PersistentPersistentCall[] value2 = obj.Value;
				Battlehub.RTSaveLoad.PersistentPersistentCall[] array;
				List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj2 = new List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> list = obj2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentPersistentCall item = Read((global::Battlehub.RTSaveLoad.PersistentPersistentCall)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentPersistentCall[] array2 = value2;
				int num2 = array2?.Length ?? 0;
				fieldNumber = num2;
				array = new Battlehub.RTSaveLoad.PersistentPersistentCall[num2 + obj2.Count];
				if (fieldNumber != 0)
				{
					value2.CopyTo(array, 0);
				}
				// The new items are placed starting at the old length; with no previous Value the
				// offset is 0 and the result is just the items read.
				obj2.CopyTo(array, fieldNumber);
				value2 = array;
				if (value2 != null)
				{
					obj.Value = value2;
				}
			}
			else
			{
				if (obj == null)
				{
					PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]> value3 = obj = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]>();
					ProtoReader.NoteObject(value3, source);
				}
				source.SkipField();
			}
		}
		if (obj == null)
		{
			PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]> value3;
			object result = value3 = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]>();
			ProtoReader.NoteObject(value3, source);
			obj = (PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]>)result;
		}
		return obj;
	}

	/// <summary>
	/// Writes every item of an exact List&lt;PersistentPersistentCall&gt; as a field-1 sub-message,
	/// with no null filtering at this point.
	/// </summary>
	private static void Write(List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>), obj.GetType());
		}
		foreach (global::Battlehub.RTSaveLoad.PersistentPersistentCall item in obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads field-1 items into the supplied list or a newly registered one; a message with no
	/// fields still returns an empty list.
	/// </summary>
	private static List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> Read(List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj2;
					object result = (obj2 = new List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>());
					ProtoReader.NoteObject(obj2, source);
					obj = (List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>)result;
				}
				if (obj == null)
				{
					obj = new List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj3 = obj;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentPersistentCall item = Read((global::Battlehub.RTSaveLoad.PersistentPersistentCall)null, source);
					ProtoReader.EndSubItem(token, source);
					obj3.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj4 = obj = new List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>();
					ProtoReader.NoteObject(obj4, source);
				}
				source.SkipField();
			}
		}
		if (obj == null)
		{
			List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj5;
			object result2 = (obj5 = new List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>());
			ProtoReader.NoteObject(obj5, source);
			obj = (List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>)result2;
		}
		return obj;
	}

	/// <summary>
	/// Writes the event base's m_calls as repeated field 1 with null calls skipped; a null m_calls
	/// writes no fields, so it reads back as an event with m_calls as the constructor left it.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentUnityEventBase obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentUnityEventBase))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentUnityEventBase), obj.GetType());
		}
		global::Battlehub.RTSaveLoad.PersistentPersistentCall[] m_calls = obj.m_calls;
		if (m_calls == null)
		{
			return;
		}
		global::Battlehub.RTSaveLoad.PersistentPersistentCall[] array = m_calls;
		foreach (global::Battlehub.RTSaveLoad.PersistentPersistentCall persistentPersistentCall in array)
		{
			if (persistentPersistentCall != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentPersistentCall, dest);
				Write(persistentPersistentCall, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads an event base; each run of field 1 adds its calls to the end of the current m_calls,
	/// so calls split across several runs end up in a single array in stream order.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentUnityEventBase Read(Battlehub.RTSaveLoad.PersistentUnityEventBase obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				PersistentUnityEventBase value;
				if (obj == null)
				{
					value = (obj = new PersistentUnityEventBase());
					ProtoReader.NoteObject(value, source);
				}
				// m_calls is read before the loop so the existing calls stay at the front of the
				// merged array.
				global::Battlehub.RTSaveLoad.PersistentPersistentCall[] value2 = obj.m_calls;
				global::Battlehub.RTSaveLoad.PersistentPersistentCall[] array;
				List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> obj2 = new List<global::Battlehub.RTSaveLoad.PersistentPersistentCall>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<global::Battlehub.RTSaveLoad.PersistentPersistentCall> list = obj2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.PersistentPersistentCall item = Read((global::Battlehub.RTSaveLoad.PersistentPersistentCall)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				global::Battlehub.RTSaveLoad.PersistentPersistentCall[] array2 = value2;
				int num2 = array2?.Length ?? 0;
				fieldNumber = num2;
				array = new global::Battlehub.RTSaveLoad.PersistentPersistentCall[num2 + obj2.Count];
				if (fieldNumber != 0)
				{
					value2.CopyTo(array, 0);
				}
				obj2.CopyTo(array, fieldNumber);
				value2 = array;
				if (value2 != null)
				{
					obj.m_calls = value2;
				}
			}
			else
			{
				if (obj == null)
				{
					PersistentUnityEventBase value3 = obj = new PersistentUnityEventBase();
					ProtoReader.NoteObject(value3, source);
				}
				source.SkipField();
			}
		}
		if (obj == null)
		{
			PersistentUnityEventBase value3;
			object result = value3 = new PersistentUnityEventBase();
			ProtoReader.NoteObject(value3, source);
			obj = (PersistentUnityEventBase)result;
		}
		return obj;
	}

	/// <summary>
	/// Writes a contract holding PersistentUnityEventBase elements, each as a field-1 sub-message,
	/// skipping null Value and null elements in the same way as the call-array writer.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]> obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]>), obj.GetType());
		}
		Battlehub.RTSaveLoad.PersistentUnityEventBase[] value = obj.Value;
		if (value == null)
		{
			return;
		}
		Battlehub.RTSaveLoad.PersistentUnityEventBase[] array = value;
		foreach (Battlehub.RTSaveLoad.PersistentUnityEventBase persistentUnityEventBase in array)
		{
			if (persistentUnityEventBase != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentUnityEventBase, dest);
				Write(persistentUnityEventBase, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads the event-base array contract, building each element through the single event-base
	/// Read with a null target and appending the run to any existing Value.
	/// </summary>
	private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]> obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]> value;
				if (obj == null)
				{
					value = (obj = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]>());
					ProtoReader.NoteObject(value, source);
				}
				Battlehub.RTSaveLoad.PersistentUnityEventBase[] value2 = obj.Value;
				Battlehub.RTSaveLoad.PersistentUnityEventBase[] array;
				List<Battlehub.RTSaveLoad.PersistentUnityEventBase> obj2 = new List<Battlehub.RTSaveLoad.PersistentUnityEventBase>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battlehub.RTSaveLoad.PersistentUnityEventBase> list = obj2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Battlehub.RTSaveLoad.PersistentUnityEventBase item = Read((Battlehub.RTSaveLoad.PersistentUnityEventBase)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSaveLoad.PersistentUnityEventBase[] array2 = value2;
				int num2 = array2?.Length ?? 0;
				fieldNumber = num2;
				array = new Battlehub.RTSaveLoad.PersistentUnityEventBase[num2 + obj2.Count];
				if (fieldNumber != 0)
				{
					value2.CopyTo(array, 0);
				}
				obj2.CopyTo(array, fieldNumber);
				value2 = array;
				if (value2 != null)
				{
					obj.Value = value2;
				}
			}
			else
			{
				if (obj == null)
				{
					PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]> value3 = obj = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]>();
					ProtoReader.NoteObject(value3, source);
				}
				source.SkipField();
			}
		}
		if (obj == null)
		{
			PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]> value3;
			object result = value3 = new PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]>();
			ProtoReader.NoteObject(value3, source);
			obj = (PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]>)result;
		}
		return obj;
	}

	/// <summary>
	/// Writes a List&lt;PersistentUnityEventBase&gt; item by item as field-1 sub-messages; only the
	/// exact list type is accepted.
	/// </summary>
	private static void Write(List<Battlehub.RTSaveLoad.PersistentUnityEventBase> obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentUnityEventBase>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentUnityEventBase>), obj.GetType());
		}
		foreach (Battlehub.RTSaveLoad.PersistentUnityEventBase item in obj)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
    }
