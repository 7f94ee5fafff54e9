/*
 * Protobuf-net read and write routines for collections of persistent objects: arrays wrapped in
 * PrimitiveContract and plain List instances, for movie textures and nav mesh agents, data and
 * obstacles. On write, each element becomes field 1 as a length-delimited sub-message whose body
 * comes from the PersistentData Write overload. On read, the routines loop over field headers
 * until the message ends, skip any field other than 1, and read each run of consecutive field-1
 * elements through the PersistentData Read overload. The container is created lazily and
 * registered with the reader through NoteObject before its content is read. Readers return a
 * non-null container even for an empty message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.AI;
using Battlehub.RTSaveLoad.PersistentObjects.Audio;
using Battlehub.RTSaveLoad.PersistentObjects.Effects;
using Battlehub.RTSaveLoad.PersistentObjects.Networking;
using Battlehub.RTSaveLoad.PersistentObjects.Sprites;
using Battlehub.RTSaveLoad.PersistentObjects.Tilemaps;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Reads an array contract: field-1 elements are appended after whatever pthis.Value already
	/// holds, and other fields are skipped.
	/// </summary>
	private static PrimitiveContract<PersistentMovieTexture[]> Read(PrimitiveContract<PersistentMovieTexture[]> pthis, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 once the current message or stream is exhausted, which ends the
		// loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Field numbers other than 1 carry no elements here; skipping them lets data with
			// extra fields still load.
			if (num != 1)
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentMovieTexture[]> primitiveContract = new PrimitiveContract<PersistentMovieTexture[]>();
					// The new contract is handed to the reader's object tracking before any of its
					// content is read.
					ProtoReader.NoteObject(primitiveContract, source);
					pthis = primitiveContract;
				}
				source.SkipField();
			}
			else
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentMovieTexture[]> primitiveContract2 = new PrimitiveContract<PersistentMovieTexture[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					pthis = primitiveContract2;
				}
				// The existing array is kept so that this run of elements extends it rather than
				// replacing it.
				PersistentMovieTexture[] value = pthis.Value;
				PersistentMovieTexture[] value2;
				// Elements are buffered in a list because their count is only known once the run
				// of field-1 headers ends.
				List<PersistentMovieTexture> list = new List<PersistentMovieTexture>();
				int fieldNumber = source.FieldNumber;
				// The first element's header was already consumed by ReadFieldHeader;
				// TryReadFieldHeader consumes the next header only if it has the same field
				// number, so one pass reads a whole run of consecutive elements.
				do
				{
					List<PersistentMovieTexture> list2 = list;
					// StartSubItem and EndSubItem bound the length-prefixed sub-message, so the
					// element reader stops at its end.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null lets the PersistentData reader create the instance; the result
					// is cast to the concrete element type, which throws if it is a different
					// type.
					PersistentMovieTexture item = (PersistentMovieTexture)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				PersistentMovieTexture[] array = value;
				int num2;
				if (value != null)
				{
					num2 = array.Length;
				}
				else
				{
					num2 = 0;
				}
				// fieldNumber is reused to hold the old length. Example: an existing array of 2
				// and 3 new items give a new array of 5, with old items at 0–1 and new items at
				// 2–4.
				fieldNumber = num2;
				value2 = new PersistentMovieTexture[num2 + list.Count];
				// The copy is skipped when the old array is null or empty.
				if (fieldNumber != 0)
				{
					((Array)value).CopyTo((Array)value2, 0);
				}
				list.CopyTo(value2, fieldNumber);
				PersistentMovieTexture[] array2 = value2;
				if (array2 != null)
				{
					pthis.Value = array2;
				}
			}
		}
		// With an empty message the loop never runs, so an empty contract is created and
		// registered here.
		if (pthis == null)
		{
			PrimitiveContract<PersistentMovieTexture[]> primitiveContract3 = new PrimitiveContract<PersistentMovieTexture[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			pthis = primitiveContract3;
		}
		return pthis;
	}

	/// <summary>
	/// Writes every list item as field 1 after an exact type check; a subclass of List is rejected
	/// through ThrowUnexpectedSubtype.
	/// </summary>
	private static void Write(List<PersistentMovieTexture> list, ProtoWriter dest)
	{
		if (((object)list).GetType() != typeof(List<PersistentMovieTexture>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentMovieTexture>), ((object)list).GetType());
		}
		foreach (PersistentMovieTexture item in list)
		{
			// WireType.String is protobuf's length-delimited wire type, which is used for embedded
			// messages.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// The writer is given the item when the sub-item opens; EndSubItem closes the
			// sub-message once the PersistentData writer has written its body.
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)(object)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads a list: elements are added directly to pthis, so a list that is passed in is extended
	/// rather than cleared.
	/// </summary>
	private static List<PersistentMovieTexture> Read(List<PersistentMovieTexture> pthis, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Unknown field numbers are skipped, but they still cause the list to be created and
			// registered.
			if (num != 1)
			{
				if (pthis == null)
				{
					List<PersistentMovieTexture> list3 = new List<PersistentMovieTexture>();
					ProtoReader.NoteObject(list3, source);
					pthis = list3;
				}
				source.SkipField();
			}
			else
			{
				if (pthis == null)
				{
					List<PersistentMovieTexture> list4 = new List<PersistentMovieTexture>();
					ProtoReader.NoteObject(list4, source);
					pthis = list4;
				}
				if (pthis == null)
				{
					pthis = new List<PersistentMovieTexture>();
				}
				// This field number (1) drives the same same-field run loop as in the array
				// reader.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<PersistentMovieTexture> list = pthis;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentMovieTexture item = (PersistentMovieTexture)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		// An empty message still produces an empty registered list instead of null.
		if (pthis == null)
		{
			List<PersistentMovieTexture> list5 = new List<PersistentMovieTexture>();
			ProtoReader.NoteObject(list5, source);
			pthis = list5;
		}
		return pthis;
	}

	/// <summary>
	/// Array contract writer: nothing is written when Value is null, and null elements are skipped.
	/// For example, [a, null, b] reads back as [a, b].
	/// </summary>
	private static void Write(PrimitiveContract<PersistentNavMeshAgent[]> pthis, ProtoWriter dest)
	{
		// The exact type must match; derived contract types are rejected.
		if (((object)pthis).GetType() != typeof(PrimitiveContract<PersistentNavMeshAgent[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentNavMeshAgent[]>), ((object)pthis).GetType());
		}
		PersistentNavMeshAgent[] value = pthis.Value;
		if (value == null)
		{
			return;
		}
		foreach (PersistentNavMeshAgent persistentNavMeshAgent in value)
		{
			if (persistentNavMeshAgent != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentNavMeshAgent, dest);
				Write((PersistentData)(object)persistentNavMeshAgent, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Same append-to-existing logic as the movie texture array reader, for nav mesh agents.
	/// </summary>
	private static PrimitiveContract<PersistentNavMeshAgent[]> Read(PrimitiveContract<PersistentNavMeshAgent[]> pthis, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentNavMeshAgent[]> primitiveContract = new PrimitiveContract<PersistentNavMeshAgent[]>();
					ProtoReader.NoteObject(primitiveContract, source);
					pthis = primitiveContract;
				}
				source.SkipField();
			}
			else
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentNavMeshAgent[]> primitiveContract2 = new PrimitiveContract<PersistentNavMeshAgent[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					pthis = primitiveContract2;
				}
				// The current array is captured before the run is read so that new agents follow
				// it.
				PersistentNavMeshAgent[] value = pthis.Value;
				PersistentNavMeshAgent[] value2;
				List<PersistentNavMeshAgent> list = new List<PersistentNavMeshAgent>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<PersistentNavMeshAgent> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentNavMeshAgent item = (PersistentNavMeshAgent)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// With an existing length of 0 and 4 agents read, the result is a 4-element array
				// filled only from the list.
				PersistentNavMeshAgent[] array = value;
				int num2;
				if (value != null)
				{
					num2 = array.Length;
				}
				else
				{
					num2 = 0;
				}
				fieldNumber = num2;
				value2 = new PersistentNavMeshAgent[num2 + list.Count];
				if (fieldNumber != 0)
				{
					((Array)value).CopyTo((Array)value2, 0);
				}
				list.CopyTo(value2, fieldNumber);
				PersistentNavMeshAgent[] array2 = value2;
				if (array2 != null)
				{
					pthis.Value = array2;
				}
			}
		}
		// Guarantees a non-null contract when no field headers were present.
		if (pthis == null)
		{
			PrimitiveContract<PersistentNavMeshAgent[]> primitiveContract3 = new PrimitiveContract<PersistentNavMeshAgent[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			pthis = primitiveContract3;
		}
		return pthis;
	}

	/// <summary>
	/// Writes agents as repeated field 1 in list order; the reader restores that order.
	/// </summary>
	private static void Write(List<PersistentNavMeshAgent> list, ProtoWriter dest)
	{
		if (((object)list).GetType() != typeof(List<PersistentNavMeshAgent>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentNavMeshAgent>), ((object)list).GetType());
		}
		foreach (PersistentNavMeshAgent item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)(object)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Appends agents to the given list, or to a new registered list if pthis is null.
	/// </summary>
	private static List<PersistentNavMeshAgent> Read(List<PersistentNavMeshAgent> pthis, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (pthis == null)
				{
					List<PersistentNavMeshAgent> list3 = new List<PersistentNavMeshAgent>();
					ProtoReader.NoteObject(list3, source);
					pthis = list3;
				}
				source.SkipField();
			}
			else
			{
				if (pthis == null)
				{
					List<PersistentNavMeshAgent> list4 = new List<PersistentNavMeshAgent>();
					ProtoReader.NoteObject(list4, source);
					pthis = list4;
				}
				if (pthis == null)
				{
					pthis = new List<PersistentNavMeshAgent>();
				}
				// The loop continues only while the next header is also field 1; a different field
				// returns control to the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<PersistentNavMeshAgent> list = pthis;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentNavMeshAgent item = (PersistentNavMeshAgent)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		// An empty message still produces an empty registered list.
		if (pthis == null)
		{
			List<PersistentNavMeshAgent> list5 = new List<PersistentNavMeshAgent>();
			ProtoReader.NoteObject(list5, source);
			pthis = list5;
		}
		return pthis;
	}

	/// <summary>
	/// Nav mesh data array writer: a null Value writes nothing, and null elements are dropped.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentNavMeshData[]> pthis, ProtoWriter dest)
	{
		if (((object)pthis).GetType() != typeof(PrimitiveContract<PersistentNavMeshData[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentNavMeshData[]>), ((object)pthis).GetType());
		}
		// A null Value and an empty array produce the same empty output, and both read back as an
		// empty array.
		PersistentNavMeshData[] value = pthis.Value;
		if (value == null)
		{
			return;
		}
		foreach (PersistentNavMeshData persistentNavMeshData in value)
		{
			if (persistentNavMeshData != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentNavMeshData, dest);
				Write((PersistentData)(object)persistentNavMeshData, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads nav mesh data elements and appends them after any existing array contents.
	/// </summary>
	private static PrimitiveContract<PersistentNavMeshData[]> Read(PrimitiveContract<PersistentNavMeshData[]> pthis, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentNavMeshData[]> primitiveContract = new PrimitiveContract<PersistentNavMeshData[]>();
					ProtoReader.NoteObject(primitiveContract, source);
					pthis = primitiveContract;
				}
				source.SkipField();
			}
			else
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentNavMeshData[]> primitiveContract2 = new PrimitiveContract<PersistentNavMeshData[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					pthis = primitiveContract2;
				}
				// The existing Value keeps its slots at the front of the rebuilt array.
				PersistentNavMeshData[] value = pthis.Value;
				PersistentNavMeshData[] value2;
				List<PersistentNavMeshData> list = new List<PersistentNavMeshData>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<PersistentNavMeshData> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentNavMeshData item = (PersistentNavMeshData)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				PersistentNavMeshData[] array = value;
				int num2;
				if (value != null)
				{
					num2 = array.Length;
				}
				else
				{
					num2 = 0;
				}
				fieldNumber = num2;
				// The new array is sized old length plus items read, e.g. 1 + 2 = 3.
				value2 = new PersistentNavMeshData[num2 + list.Count];
				if (fieldNumber != 0)
				{
					((Array)value).CopyTo((Array)value2, 0);
				}
				list.CopyTo(value2, fieldNumber);
				PersistentNavMeshData[] array2 = value2;
				if (array2 != null)
				{
					pthis.Value = array2;
				}
			}
		}
		// A contract is returned even if the message had no fields.
		if (pthis == null)
		{
			PrimitiveContract<PersistentNavMeshData[]> primitiveContract3 = new PrimitiveContract<PersistentNavMeshData[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			pthis = primitiveContract3;
		}
		return pthis;
	}

	/// <summary>
	/// Each nav mesh data item becomes one field-1 sub-message.
	/// </summary>
	private static void Write(List<PersistentNavMeshData> list, ProtoWriter dest)
	{
		if (((object)list).GetType() != typeof(List<PersistentNavMeshData>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentNavMeshData>), ((object)list).GetType());
		}
		foreach (PersistentNavMeshData item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)(object)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Nav mesh data list reader; unknown fields are skipped and elements are appended in stream
	/// order.
	/// </summary>
	private static List<PersistentNavMeshData> Read(List<PersistentNavMeshData> pthis, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (pthis == null)
				{
					List<PersistentNavMeshData> list3 = new List<PersistentNavMeshData>();
					ProtoReader.NoteObject(list3, source);
					pthis = list3;
				}
				source.SkipField();
			}
			else
			{
				if (pthis == null)
				{
					List<PersistentNavMeshData> list4 = new List<PersistentNavMeshData>();
					ProtoReader.NoteObject(list4, source);
					pthis = list4;
				}
				if (pthis == null)
				{
					pthis = new List<PersistentNavMeshData>();
				}
				// Consecutive field-1 headers are read as one run.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<PersistentNavMeshData> list = pthis;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentNavMeshData item = (PersistentNavMeshData)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		// The list is created here only when the message carried no fields at all.
		if (pthis == null)
		{
			List<PersistentNavMeshData> list5 = new List<PersistentNavMeshData>();
			ProtoReader.NoteObject(list5, source);
			pthis = list5;
		}
		return pthis;
	}

	/// <summary>
	/// Obstacle array writer: it uses field 1 with length-delimited sub-messages, and null entries
	/// are omitted.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentNavMeshObstacle[]> pthis, ProtoWriter dest)
	{
		if (((object)pthis).GetType() != typeof(PrimitiveContract<PersistentNavMeshObstacle[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentNavMeshObstacle[]>), ((object)pthis).GetType());
		}
		// A null Value ends the write before any header is emitted.
		PersistentNavMeshObstacle[] value = pthis.Value;
		if (value == null)
		{
			return;
		}
		foreach (PersistentNavMeshObstacle persistentNavMeshObstacle in value)
		{
			if (persistentNavMeshObstacle != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(persistentNavMeshObstacle, dest);
				Write((PersistentData)(object)persistentNavMeshObstacle, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads obstacle elements, appending them to any array already in the contract.
	/// </summary>
	private static PrimitiveContract<PersistentNavMeshObstacle[]> Read(PrimitiveContract<PersistentNavMeshObstacle[]> pthis, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentNavMeshObstacle[]> primitiveContract = new PrimitiveContract<PersistentNavMeshObstacle[]>();
					ProtoReader.NoteObject(primitiveContract, source);
					pthis = primitiveContract;
				}
				source.SkipField();
			}
			else
			{
				if (pthis == null)
				{
					PrimitiveContract<PersistentNavMeshObstacle[]> primitiveContract2 = new PrimitiveContract<PersistentNavMeshObstacle[]>();
					ProtoReader.NoteObject(primitiveContract2, source);
					pthis = primitiveContract2;
				}
				// The prior array is merged in front of the newly read obstacles.
				PersistentNavMeshObstacle[] value = pthis.Value;
				PersistentNavMeshObstacle[] value2;
				List<PersistentNavMeshObstacle> list = new List<PersistentNavMeshObstacle>();
				int fieldNumber = source.FieldNumber;
				do
				{
					List<PersistentNavMeshObstacle> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PersistentNavMeshObstacle item = (PersistentNavMeshObstacle)(object)Read((PersistentData)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				PersistentNavMeshObstacle[] array = value;
				int num2;
				if (value != null)
				{
					num2 = array.Length;
				}
				else
				{
					num2 = 0;
				}
				// fieldNumber now holds the old length, which is the offset where the list's items
				// are copied.
				fieldNumber = num2;
				value2 = new PersistentNavMeshObstacle[num2 + list.Count];
				if (fieldNumber != 0)
				{
					((Array)value).CopyTo((Array)value2, 0);
				}
				list.CopyTo(value2, fieldNumber);
				PersistentNavMeshObstacle[] array2 = value2;
				if (array2 != null)
				{
					pthis.Value = array2;
				}
			}
		}
		// Returns a fresh registered contract for an empty message.
		if (pthis == null)
		{
			PrimitiveContract<PersistentNavMeshObstacle[]> primitiveContract3 = new PrimitiveContract<PersistentNavMeshObstacle[]>();
			ProtoReader.NoteObject(primitiveContract3, source);
			pthis = primitiveContract3;
		}
		return pthis;
	}

	/// <summary>
	/// Obstacle list writer: after the exact-type check, each item becomes one field-1 sub-message
	/// written through the PersistentData writer.
	/// </summary>
	private static void Write(List<PersistentNavMeshObstacle> list, ProtoWriter dest)
	{
		if (((object)list).GetType() != typeof(List<PersistentNavMeshObstacle>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentNavMeshObstacle>), ((object)list).GetType());
		}
		foreach (PersistentNavMeshObstacle item in list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((PersistentData)(object)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
}
