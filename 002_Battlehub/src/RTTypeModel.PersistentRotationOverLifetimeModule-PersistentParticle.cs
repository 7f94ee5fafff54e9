/*
 * Hand-written protobuf-net serializers for three persistent particle types: two rotation modules
 * and a single particle. Each Write emits tagged fields in ascending field-number order. Each Read
 * consumes field headers until the current message ends and fills an existing instance or a newly
 * created one. Nested values are written through the other Write and Read overloads of this
 * partial class. Vectors and colours go in length-prefixed sub-items, and the curves go through
 * BclHelpers net-object handling with reference tracking, so a writer and a reader must agree on
 * every field number and wire type shown here.
 */
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf.Meta;
using System;
using UnityEngine;
using UnityEngine.Events;


public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Serializes a rotation-over-lifetime module. Fields holding a default value (false, null or
	/// 0f) are not written at all, so a module with enabled = true and xMultiplier = 1.5 and
	/// everything else default produces only field 1 as a varint and field 4 as a fixed 32-bit
	/// float. obj must be non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(PersistentRotationOverLifetimeModule obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw,
		// because the field layout below covers only this type's own members.
		if (obj.GetType() != typeof(PersistentRotationOverLifetimeModule))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRotationOverLifetimeModule), obj.GetType());
		}
		// A false flag is omitted, and the reader then keeps whatever the target already holds,
		// which for a freshly constructed module is its constructor default.
		if (obj.enabled)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.enabled, dest);
		}
		if (obj.separateAxes)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.separateAxes, dest);
		}
		// A null curve writes no field. A non-null curve is written as a length-delimited field
		// whose contents BclHelpers produces with the AsReference option, so the same curve
		// instance referenced twice can be shared rather than duplicated.
		if (obj.x != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteNetObject(obj.x, dest, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		// The comparison is against exactly 0f. Any non-zero value, NaN included, is written as a
		// 4-byte float; -0f compares equal to 0f and is skipped.
		if (obj.xMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.xMultiplier, dest);
		}
		if (obj.y != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteNetObject(obj.y, dest, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		if (obj.yMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.yMultiplier, dest);
		}
		if (obj.z != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteNetObject(obj.z, dest, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		if (obj.zMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.zMultiplier, dest);
		}
	}

	/// <summary>
	/// Deserializes a rotation-over-lifetime module, merging into obj when the caller passes one,
	/// or otherwise creating an instance the first time any field header appears. The case numbers
	/// must match the field numbers used by the matching Write above: 1 and 2 are flags, 3, 5 and 7
	/// are curves, and 4, 6 and 8 are multipliers.
	/// </summary>
	private static PersistentRotationOverLifetimeModule Read(PersistentRotationOverLifetimeModule obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop. Fields may arrive in any order and any subset.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Unknown field numbers are skipped rather than rejected, so data carrying extra
			// fields still loads. The instance is still created and noted first, so the result is
			// never null.
			default:
				if (obj == null)
				{
					// NoteObject registers the new instance with the reader before its fields are
					// read, so reference tracking can resolve later back-references to this
					// object.
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				source.SkipField();
				break;
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				obj.enabled = source.ReadBoolean();
				break;
			case 2:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				obj.separateAxes = source.ReadBoolean();
				break;
			case 3:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				// The current curve is passed in so the reader can populate it or return a tracked
				// instance. The result is cast to PersistentMinMaxCurve and replaces the field
				// only when it is non-null, so a null result leaves the existing curve untouched.
				PersistentMinMaxCurve persistentMinMaxCurve2 = (PersistentMinMaxCurve)global::ProtoBuf.BclHelpers.ReadNetObject(obj.x, source, 261, typeof(PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (persistentMinMaxCurve2 != null)
				{
					obj.x = persistentMinMaxCurve2;
				}
				break;
			}
			case 4:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				obj.xMultiplier = source.ReadSingle();
				break;
			case 5:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				PersistentMinMaxCurve persistentMinMaxCurve = (PersistentMinMaxCurve)global::ProtoBuf.BclHelpers.ReadNetObject(obj.y, source, 261, typeof(PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (persistentMinMaxCurve != null)
				{
					obj.y = persistentMinMaxCurve;
				}
				break;
			}
			case 6:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				obj.yMultiplier = source.ReadSingle();
				break;
			case 7:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				PersistentMinMaxCurve persistentMinMaxCurve4 = (PersistentMinMaxCurve)global::ProtoBuf.BclHelpers.ReadNetObject(obj.z, source, 261, typeof(PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (persistentMinMaxCurve4 != null)
				{
					obj.z = persistentMinMaxCurve4;
				}
				break;
			}
			case 8:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
				}
				obj.zMultiplier = source.ReadSingle();
				break;
			}
		}
		// An empty message, which has no field headers at all, still yields a new noted instance
		// instead of null. This is how an all-default module written by Write comes back.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationOverLifetimeModule(), source);
		}
		return obj;
	}

	/// <summary>
	/// Serializes a rotation-by-speed module. Its layout matches the lifetime module except that
	/// range occupies field 2 and every later field shifts up by one; separateAxes, for example, is
	/// field 3 here but field 2 above. Mixing the two readers would therefore misassign fields.
	/// </summary>
	private static void Write(PersistentRotationBySpeedModule obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(PersistentRotationBySpeedModule))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRotationBySpeedModule), obj.GetType());
		}
		if (obj.enabled)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.enabled, dest);
		}
		// Unlike the optional fields, range is written unconditionally as a length-prefixed
		// sub-item, even when both components are zero.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
		// StartSubItem and EndSubItem must be paired around the nested Write, with the token from
		// this start passed to that end, so the nested message receives its length prefix.
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(obj.range, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		if (obj.separateAxes)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(obj.separateAxes, dest);
		}
		if (obj.x != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteNetObject(obj.x, dest, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		if (obj.xMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.xMultiplier, dest);
		}
		if (obj.y != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteNetObject(obj.y, dest, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		if (obj.yMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.yMultiplier, dest);
		}
		if (obj.z != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteNetObject(obj.z, dest, 261, global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		if (obj.zMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.zMultiplier, dest);
		}
	}

	/// <summary>
	/// Deserializes a rotation-by-speed module using the field numbers of the Write just above
	/// (range at 2, then flag 3, curves 4, 6 and 8, multipliers 5, 7 and 9), merging into obj when
	/// one is given.
	/// </summary>
	private static PersistentRotationBySpeedModule Read(PersistentRotationBySpeedModule obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				source.SkipField();
				break;
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				obj.enabled = source.ReadBoolean();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				// Vector2 is a struct, so its current value is copied out, passed to the Vector2
				// Read overload inside the sub-item, and the returned value is assigned back;
				// without the assignment the read data would be lost.
				Vector2 range2 = obj.range;
				// The sub-item bounds the nested read, so the Vector2 reader stops at this field's
				// length instead of consuming the module's remaining fields.
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Vector2 range = Read(range2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				obj.range = range;
				break;
			}
			case 3:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				obj.separateAxes = source.ReadBoolean();
				break;
			case 4:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				PersistentMinMaxCurve persistentMinMaxCurve4 = (PersistentMinMaxCurve)global::ProtoBuf.BclHelpers.ReadNetObject(obj.x, source, 261, typeof(PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (persistentMinMaxCurve4 != null)
				{
					obj.x = persistentMinMaxCurve4;
				}
				break;
			}
			case 5:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				obj.xMultiplier = source.ReadSingle();
				break;
			case 6:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				PersistentMinMaxCurve persistentMinMaxCurve = (PersistentMinMaxCurve)global::ProtoBuf.BclHelpers.ReadNetObject(obj.y, source, 261, typeof(PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (persistentMinMaxCurve != null)
				{
					obj.y = persistentMinMaxCurve;
				}
				break;
			}
			case 7:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				obj.yMultiplier = source.ReadSingle();
				break;
			case 8:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				PersistentMinMaxCurve persistentMinMaxCurve3 = (PersistentMinMaxCurve)global::ProtoBuf.BclHelpers.ReadNetObject(obj.z, source, 261, typeof(PersistentMinMaxCurve), global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (persistentMinMaxCurve3 != null)
				{
					obj.z = persistentMinMaxCurve3;
				}
				break;
			}
			case 9:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
				}
				obj.zMultiplier = source.ReadSingle();
				break;
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentRotationBySpeedModule(), source);
		}
		return obj;
	}

	/// <summary>
	/// Serializes a particle snapshot. The scalar floats and randomSeed are omitted when zero,
	/// while the vector fields (2, 3, 4, 8, 12 and 13) and startColor are always written as
	/// sub-items. A particle with every value at its default therefore still emits those seven
	/// nested messages.
	/// </summary>
	private static void Write(PersistentParticle obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(PersistentParticle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticle), obj.GetType());
		}
		if (obj.angularVelocity != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.angularVelocity, dest);
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(obj.angularVelocity3D, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(obj.axisOfRotation, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(obj.position, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		// randomSeed is an unsigned 32-bit value written as a varint, so small seeds take fewer
		// bytes; zero is omitted like the other defaults.
		if (obj.randomSeed != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(obj.randomSeed, dest);
		}
		if (obj.remainingLifetime != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.remainingLifetime, dest);
		}
		if (obj.rotation != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.rotation, dest);
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(obj.rotation3D, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		// startColor goes through the Color32 overload rather than a Vector3 one; the reader's
		// field 9 must use the same overload to decode it.
		Write(obj.startColor, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
		if (obj.startLifetime != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.startLifetime, dest);
		}
		if (obj.startSize != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(obj.startSize, dest);
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(obj.startSize3D, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(obj.velocity, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
	}

	/// <summary>
	/// Deserializes a particle written by the Write above, applying each field as it arrives and
	/// leaving absent fields at the values already in obj or at the new instance's defaults. Field
	/// numbers run from 1 to 13 and must stay aligned with that Write.
	/// </summary>
	private static PersistentParticle Read(PersistentParticle obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				source.SkipField();
				break;
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				obj.angularVelocity = source.ReadSingle();
				break;
			case 2:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				// The struct is copied out, read inside its own sub-item and stored back. Field 2
				// arriving twice simply leaves the last value read.
				Vector3 angularVelocity3D2 = obj.angularVelocity3D;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Vector3 angularVelocity3D = Read(angularVelocity3D2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				obj.angularVelocity3D = angularVelocity3D;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				Vector3 axisOfRotation2 = obj.axisOfRotation;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Vector3 axisOfRotation = Read(axisOfRotation2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				obj.axisOfRotation = axisOfRotation;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				Vector3 position2 = obj.position;
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Vector3 position = Read(position2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
				obj.position = position;
				break;
			}
			case 5:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				// The varint is read back as an unsigned 32-bit value, matching WriteUInt32 on the
				// writing side.
				obj.randomSeed = source.ReadUInt32();
				break;
			case 6:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				obj.remainingLifetime = source.ReadSingle();
				break;
			case 7:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				obj.rotation = source.ReadSingle();
				break;
			case 8:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				Vector3 rotation3D2 = obj.rotation3D;
				global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Vector3 rotation3D = Read(rotation3D2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
				obj.rotation3D = rotation3D;
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				// Color32 follows the same copy, read and store pattern as the vectors, bounded by
				// its own sub-item token.
				Color32 startColor2 = obj.startColor;
				global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Color32 startColor = Read(startColor2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
				obj.startColor = startColor;
				break;
			}
			case 10:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				obj.startLifetime = source.ReadSingle();
				break;
			case 11:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				obj.startSize = source.ReadSingle();
				break;
			case 12:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				Vector3 startSize3D2 = obj.startSize3D;
				global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Vector3 startSize3D = Read(startSize3D2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
				obj.startSize3D = startSize3D;
				break;
			}
			case 13:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
				}
				Vector3 velocity2 = obj.velocity;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Vector3 velocity = Read(velocity2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj.velocity = velocity;
				break;
			}
			}
		}
		// Reached when the particle message has no fields. A new instance is still noted and
		// returned, so callers never receive null from this method.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new PersistentParticle(), source);
		}
		return obj;
	}
}
