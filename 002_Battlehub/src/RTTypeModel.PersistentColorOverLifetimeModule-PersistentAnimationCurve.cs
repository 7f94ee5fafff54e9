/*
 * Converts particle-module settings, emission bursts and arrays of animation curves to and from
 * the protobuf wire format. Each type has a Write and Read pair in the partial RTTypeModel. Write
 * methods emit numbered fields only when they differ from null, false or zero, except the range
 * vector, which is always written. Read methods loop over field headers, create the target lazily
 * and register it with NoteObject, assign known fields and skip the rest. Gradients go through the
 * net-object helpers with key 261, while vectors and curves go through length-prefixed sub-items
 * written by other overloads of this class.
 */
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.UIControls;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Writes color as field 1 and enabled as field 2. Any field left out is simply absent on the
	/// wire, and Read then leaves that member of the target untouched.
	/// </summary>
	private static void Write(PersistentColorOverLifetimeModule a, ProtoWriter b)
	{
		// Only the exact type is accepted. A derived instance would lose its extra members under
		// this fixed layout, so ThrowUnexpectedSubtype is raised instead.
		if (((object)a).GetType() != typeof(PersistentColorOverLifetimeModule))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentColorOverLifetimeModule), ((object)a).GetType());
		}
		PersistentMinMaxGradient color = a.color;
		if (color != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			// The gradient goes as a tracked reference built by its constructor on load, as the Read
			// methods ask for it. Key 261 must match the key passed to ReadNetObject in the Read methods.
			BclHelpers.WriteNetObject(color, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		bool enabled = a.enabled;
		// A false value is written as no field at all. For example, enabled = false produces no
		// field-2 bytes, so on load enabled keeps whatever value the new or passed-in object
		// already holds.
		if (enabled)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(enabled, b);
		}
	}

	/// <summary>
	/// a is either an instance to merge into or null. The loop ends when ReadFieldHeader returns 0,
	/// which happens at the end of the enclosing sub-item or stream.
	/// </summary>
	private static PersistentColorOverLifetimeModule Read(PersistentColorOverLifetimeModule a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is created and noted before the nested gradient is read. This
				// registers it first in the reader's object tracking.
				if (a == null)
				{
					PersistentColorOverLifetimeModule persistentColorOverLifetimeModule = (a = new PersistentColorOverLifetimeModule());
					ProtoReader.NoteObject(persistentColorOverLifetimeModule, b);
				}
				PersistentMinMaxGradient persistentMinMaxGradient = (PersistentMinMaxGradient)BclHelpers.ReadNetObject(a.color, b, 261, typeof(PersistentMinMaxGradient), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				// A null result keeps the existing color instead of clearing it.
				if (persistentMinMaxGradient != null)
				{
					a.color = persistentMinMaxGradient;
				}
			}
			else if (num == 2)
			{
				if (a == null)
				{
					PersistentColorOverLifetimeModule persistentColorOverLifetimeModule2 = (a = new PersistentColorOverLifetimeModule());
					ProtoReader.NoteObject(persistentColorOverLifetimeModule2, b);
				}
				bool value = b.ReadBoolean();
				a.enabled = value;
			}
			else
			{
				if (a == null)
				{
					PersistentColorOverLifetimeModule persistentColorOverLifetimeModule3 = (a = new PersistentColorOverLifetimeModule());
					ProtoReader.NoteObject(persistentColorOverLifetimeModule3, b);
				}
				// An unrecognised field number is skipped, so data carrying extra fields still
				// loads.
				b.SkipField();
			}
		}
		// An empty message still yields a fresh, registered object rather than null.
		if (a == null)
		{
			PersistentColorOverLifetimeModule persistentColorOverLifetimeModule4 = (a = new PersistentColorOverLifetimeModule());
			ProtoReader.NoteObject(persistentColorOverLifetimeModule4, b);
		}
		return a;
	}

	/// <summary>
	/// Follows the same layout as the colour-over-lifetime pair, plus range as field 3.
	/// </summary>
	private static void Write(PersistentColorBySpeedModule a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(PersistentColorBySpeedModule))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentColorBySpeedModule), ((object)a).GetType());
		}
		PersistentMinMaxGradient color = a.color;
		if (color != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			BclHelpers.WriteNetObject(color, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		bool enabled = a.enabled;
		if (enabled)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(enabled, b);
		}
		Vector2 range = a.range;
		// Vector2 is a struct, so it has no null to test and is written on every call, even when
		// it is (0, 0). StartSubItem gets null because there is no object instance to track.
		ProtoWriter.WriteFieldHeader(3, WireType.String, b);
		SubItemToken token = ProtoWriter.StartSubItem(null, b);
		Write(range, b);
		ProtoWriter.EndSubItem(token, b);
	}

	private static PersistentColorBySpeedModule Read(PersistentColorBySpeedModule a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					PersistentColorBySpeedModule persistentColorBySpeedModule = (a = new PersistentColorBySpeedModule());
					ProtoReader.NoteObject(persistentColorBySpeedModule, b);
				}
				PersistentMinMaxGradient persistentMinMaxGradient = (PersistentMinMaxGradient)BclHelpers.ReadNetObject(a.color, b, 261, typeof(PersistentMinMaxGradient), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if (persistentMinMaxGradient != null)
				{
					a.color = persistentMinMaxGradient;
				}
			}
			else if (num == 2)
			{
				if (a == null)
				{
					PersistentColorBySpeedModule persistentColorBySpeedModule2 = (a = new PersistentColorBySpeedModule());
					ProtoReader.NoteObject(persistentColorBySpeedModule2, b);
				}
				bool value = b.ReadBoolean();
				a.enabled = value;
			}
			else if (num == 3)
			{
				if (a == null)
				{
					PersistentColorBySpeedModule persistentColorBySpeedModule3 = (a = new PersistentColorBySpeedModule());
					ProtoReader.NoteObject(persistentColorBySpeedModule3, b);
				}
				Vector2 range = a.range;
				// StartSubItem and EndSubItem bracket the length-prefixed vector. The current
				// range is passed in so the Vector2 Read overload starts from it.
				SubItemToken token = ProtoReader.StartSubItem(b);
				Vector2 vector = Read(range, b);
				ProtoReader.EndSubItem(token, b);
				Vector2 range2 = vector;
				a.range = range2;
			}
			else
			{
				if (a == null)
				{
					PersistentColorBySpeedModule persistentColorBySpeedModule4 = (a = new PersistentColorBySpeedModule());
					ProtoReader.NoteObject(persistentColorBySpeedModule4, b);
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			PersistentColorBySpeedModule persistentColorBySpeedModule5 = (a = new PersistentColorBySpeedModule());
			ProtoReader.NoteObject(persistentColorBySpeedModule5, b);
		}
		return a;
	}

	/// <summary>
	/// Writes five scalars as fields 1 to 5, and each one is omitted when it is zero. The counts
	/// are shorts written as varints.
	/// </summary>
	private static void Write(PersistentBurst a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(PersistentBurst))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentBurst), ((object)a).GetType());
		}
		int cycleCount = a.cycleCount;
		if (cycleCount != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(cycleCount, b);
		}
		short maxCount = a.maxCount;
		if (maxCount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt16(maxCount, b);
		}
		short minCount = a.minCount;
		if (minCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt16(minCount, b);
		}
		float repeatInterval = a.repeatInterval;
		if (repeatInterval != 0f)
		{
			// Floats use Fixed32, which is always four bytes. For example, time = 0.5f writes the
			// field-5 header plus four bytes, while time = 0f writes nothing.
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(repeatInterval, b);
		}
		float time = a.time;
		if (time != 0f)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(time, b);
		}
	}

	private static PersistentBurst Read(PersistentBurst a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					PersistentBurst persistentBurst = (a = new PersistentBurst());
					ProtoReader.NoteObject(persistentBurst, b);
				}
				int cycleCount = b.ReadInt32();
				a.cycleCount = cycleCount;
			}
			else if (num == 2)
			{
				if (a == null)
				{
					PersistentBurst persistentBurst2 = (a = new PersistentBurst());
					ProtoReader.NoteObject(persistentBurst2, b);
				}
				// The same local name serves fields 2 and 3 because each branch has its own scope.
				short num2 = b.ReadInt16();
				a.maxCount = num2;
			}
			else if (num == 3)
			{
				if (a == null)
				{
					PersistentBurst persistentBurst3 = (a = new PersistentBurst());
					ProtoReader.NoteObject(persistentBurst3, b);
				}
				short num2 = b.ReadInt16();
				a.minCount = num2;
			}
			else if (num == 4)
			{
				if (a == null)
				{
					PersistentBurst persistentBurst4 = (a = new PersistentBurst());
					ProtoReader.NoteObject(persistentBurst4, b);
				}
				float num3 = b.ReadSingle();
				a.repeatInterval = num3;
			}
			else if (num == 5)
			{
				if (a == null)
				{
					PersistentBurst persistentBurst5 = (a = new PersistentBurst());
					ProtoReader.NoteObject(persistentBurst5, b);
				}
				float num3 = b.ReadSingle();
				a.time = num3;
			}
			else
			{
				if (a == null)
				{
					PersistentBurst persistentBurst6 = (a = new PersistentBurst());
					ProtoReader.NoteObject(persistentBurst6, b);
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			PersistentBurst persistentBurst7 = (a = new PersistentBurst());
			ProtoReader.NoteObject(persistentBurst7, b);
		}
		return a;
	}

	/// <summary>
	/// Each non-null element becomes one field-1 sub-item, forming a repeated field. A null array
	/// writes nothing, and null elements are dropped, so [c0, null, c1] reads back as two curves.
	/// </summary>
	private static void Write(PrimitiveContract<PersistentAnimationCurve[]> a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(PrimitiveContract<PersistentAnimationCurve[]>))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentAnimationCurve[]>), ((object)a).GetType());
		}
		PersistentAnimationCurve[] value = a.Value;
		if (value == null)
		{
			return;
		}
		PersistentAnimationCurve[] array = value;
		foreach (PersistentAnimationCurve persistentAnimationCurve in array)
		{
			if (persistentAnimationCurve != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(persistentAnimationCurve, b);
				// The cast selects the PersistentData overload rather than this one.
				Write((PersistentData)persistentAnimationCurve, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	private static PrimitiveContract<PersistentAnimationCurve[]> Read(PrimitiveContract<PersistentAnimationCurve[]> a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					PrimitiveContract<PersistentAnimationCurve[]> primitiveContract = (a = new PrimitiveContract<PersistentAnimationCurve[]>());
					ProtoReader.NoteObject(primitiveContract, b);
				}
				PersistentAnimationCurve[] value = a.Value;
				// The current field number is remembered so that TryReadFieldHeader keeps
				// consuming consecutive entries of the same repeated field.
				int field = b.FieldNumber;
				List<PersistentAnimationCurve> list = new List<PersistentAnimationCurve>();
				do
				{
					List<PersistentAnimationCurve> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each curve is read into a new object via the PersistentData overload, then
					// cast back to its element type.
					PersistentAnimationCurve objectValue = (PersistentAnimationCurve)Read((PersistentData)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(objectValue);
				}
				while (b.TryReadFieldHeader(field));
				// New curves are appended after any existing ones. For example, an existing length
				// of 2 plus 3 curves read gives a length-5 array, with the old curves at indexes
				// 0–1 and the new ones at 2–4. A field-1 run split by other fields is concatenated
				// the same way.
				PersistentAnimationCurve[] array = value;
				int num2 = array?.Length ?? 0;
				PersistentAnimationCurve[] array2 = new PersistentAnimationCurve[num2 + list.Count];
				if (num2 != 0)
				{
					value.CopyTo(array2, 0);
				}
				list.CopyTo(array2, num2);
				value = array2;
				if (value != null)
				{
					a.Value = value;
				}
			}
			else
			{
				if (a == null)
				{
					PrimitiveContract<PersistentAnimationCurve[]> primitiveContract2 = (a = new PrimitiveContract<PersistentAnimationCurve[]>());
					ProtoReader.NoteObject(primitiveContract2, b);
				}
				// As in the other Read methods, the target is created before skipping so that an
				// unknown field alone still returns a registered object.
				b.SkipField();
			}
		}
		if (a == null)
		{
			PrimitiveContract<PersistentAnimationCurve[]> primitiveContract3 = (a = new PrimitiveContract<PersistentAnimationCurve[]>());
			ProtoReader.NoteObject(primitiveContract3, b);
		}
		return a;
	}
}
