/*
 * Converts persistent snapshots of Unity components to and from protobuf-net's binary wire format.
 * Each Read method pulls field headers until the reader reports no more. It creates the target
 * object only when needed and registers it with the reader, routes each field number to one
 * member, and skips any number it does not know. Each Write method first rejects any runtime type
 * other than the exact declared one. It then emits only the members that are non-zero: floats as
 * Fixed32 and integers as varints. For any type that has both methods, the field numbers in Write
 * and Read must match one for one, or values land in the wrong members.
 */
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Fills the animator snapshot passed in, or a new one when it is null. Fields 1 to 16 map to
	/// one member each, and a field missing from the stream leaves that member unchanged.
	/// </summary>
	private static PersistentAnimator Read(PersistentAnimator value, ProtoReader codedReaderInstance)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, and that
		// ends the loop. Field numbers are always positive.
		while ((num = codedReaderInstance.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// Every case repeats this lazy creation, so an object exists before any member is
				// assigned. NoteObject registers it with the reader as soon as it is made, ahead
				// of its fields being read.
				if (value == null)
				{
					PersistentAnimator obj = new PersistentAnimator();
					ProtoReader.NoteObject(obj, codedReaderInstance);
					value = obj;
				}
				// Booleans arrive as varints, and ReadBoolean turns the value into true or false.
				bool flag5 = codedReaderInstance.ReadBoolean();
				value.applyRootMotion = flag5;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					PersistentAnimator obj2 = new PersistentAnimator();
					ProtoReader.NoteObject(obj2, codedReaderInstance);
					value = obj2;
				}
				// Read as a signed 64-bit varint. The writing side must encode field 2 with a
				// matching 64-bit integer write, or the value is misread.
				long num2 = codedReaderInstance.ReadInt64();
				value.avatar = num2;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					PersistentAnimator obj3 = new PersistentAnimator();
					ProtoReader.NoteObject(obj3, codedReaderInstance);
					value = obj3;
				}
				// Stored as an unsigned 32-bit value rather than an enum, so the number is copied
				// as it is without any range check.
				uint num3 = codedReaderInstance.ReadUInt32();
				value.cullingMode = num3;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					PersistentAnimator obj4 = new PersistentAnimator();
					ProtoReader.NoteObject(obj4, codedReaderInstance);
					value = obj4;
				}
				// This member is a float, so field 4 is read with ReadSingle from four Fixed32
				// bytes, not as a boolean.
				float num4 = codedReaderInstance.ReadSingle();
				value.feetPivotActive = num4;
				break;
			}
			case 5:
			{
				if (value == null)
				{
					PersistentAnimator obj5 = new PersistentAnimator();
					ProtoReader.NoteObject(obj5, codedReaderInstance);
					value = obj5;
				}
				bool flag4 = codedReaderInstance.ReadBoolean();
				value.fireEvents = flag4;
				break;
			}
			case 6:
			{
				if (value == null)
				{
					PersistentAnimator obj6 = new PersistentAnimator();
					ProtoReader.NoteObject(obj6, codedReaderInstance);
					value = obj6;
				}
				bool flag3 = codedReaderInstance.ReadBoolean();
				value.layersAffectMassCenter = flag3;
				break;
			}
			case 7:
			{
				if (value == null)
				{
					PersistentAnimator obj7 = new PersistentAnimator();
					ProtoReader.NoteObject(obj7, codedReaderInstance);
					value = obj7;
				}
				bool flag2 = codedReaderInstance.ReadBoolean();
				value.linearVelocityBlending = flag2;
				break;
			}
			case 8:
			{
				if (value == null)
				{
					PersistentAnimator obj8 = new PersistentAnimator();
					ProtoReader.NoteObject(obj8, codedReaderInstance);
					value = obj8;
				}
				bool flag = codedReaderInstance.ReadBoolean();
				value.logWarnings = flag;
				break;
			}
			case 9:
			{
				if (value == null)
				{
					PersistentAnimator obj9 = new PersistentAnimator();
					ProtoReader.NoteObject(obj9, codedReaderInstance);
					value = obj9;
				}
				// Fields 9 and 10 are both four-byte floats read in the same way.
				float num5 = codedReaderInstance.ReadSingle();
				value.recorderStartTime = num5;
				break;
			}
			case 10:
			{
				if (value == null)
				{
					PersistentAnimator obj10 = new PersistentAnimator();
					ProtoReader.NoteObject(obj10, codedReaderInstance);
					value = obj10;
				}
				float num6 = codedReaderInstance.ReadSingle();
				value.recorderStopTime = num6;
				break;
			}
			case 11:
			{
				if (value == null)
				{
					PersistentAnimator obj11 = new PersistentAnimator();
					ProtoReader.NoteObject(obj11, codedReaderInstance);
					value = obj11;
				}
				// The current rootPosition is passed in as the starting value. StartSubItem limits
				// the reader to the nested length-delimited message, so the Vector3 overload of
				// Read stops at its end.
				Vector3 rootPosition = value.rootPosition;
				SubItemToken token = ProtoReader.StartSubItem(codedReaderInstance);
				Vector3 val = Read(rootPosition, codedReaderInstance);
				// EndSubItem must receive the same token to close the nested message and restore
				// the outer limit. Without it, later field headers would be read from the wrong
				// position.
				ProtoReader.EndSubItem(token, codedReaderInstance);
				// Vector3 is a struct, so the decoded copy has to be assigned back to the member.
				value.rootPosition = val;
				break;
			}
			case 12:
			{
				if (value == null)
				{
					PersistentAnimator obj12 = new PersistentAnimator();
					ProtoReader.NoteObject(obj12, codedReaderInstance);
					value = obj12;
				}
				// The same nested-message pattern as field 11, using the Quaternion overload of
				// Read and a separate token.
				Quaternion rootRotation = value.rootRotation;
				SubItemToken token2 = ProtoReader.StartSubItem(codedReaderInstance);
				Quaternion val2 = Read(rootRotation, codedReaderInstance);
				ProtoReader.EndSubItem(token2, codedReaderInstance);
				value.rootRotation = val2;
				break;
			}
			case 13:
			{
				if (value == null)
				{
					PersistentAnimator obj13 = new PersistentAnimator();
					ProtoReader.NoteObject(obj13, codedReaderInstance);
					value = obj13;
				}
				// Like field 2, this is read as a 64-bit integer.
				long num7 = codedReaderInstance.ReadInt64();
				value.runtimeAnimatorController = num7;
				break;
			}
			case 14:
			{
				if (value == null)
				{
					PersistentAnimator obj14 = new PersistentAnimator();
					ProtoReader.NoteObject(obj14, codedReaderInstance);
					value = obj14;
				}
				float num8 = codedReaderInstance.ReadSingle();
				value.speed = num8;
				break;
			}
			case 15:
			{
				if (value == null)
				{
					PersistentAnimator obj15 = new PersistentAnimator();
					ProtoReader.NoteObject(obj15, codedReaderInstance);
					value = obj15;
				}
				bool flag6 = codedReaderInstance.ReadBoolean();
				value.stabilizeFeet = flag6;
				break;
			}
			case 16:
			{
				if (value == null)
				{
					PersistentAnimator obj16 = new PersistentAnimator();
					ProtoReader.NoteObject(obj16, codedReaderInstance);
					value = obj16;
				}
				// The last known field. Like cullingMode, updateMode is kept as an unsigned 32-bit
				// number.
				uint num9 = codedReaderInstance.ReadUInt32();
				value.updateMode = num9;
				break;
			}
			default:
				// An unknown field number still causes the object to be created.
				if (value == null)
				{
					PersistentAnimator obj17 = new PersistentAnimator();
					ProtoReader.NoteObject(obj17, codedReaderInstance);
					value = obj17;
				}
				// SkipField discards the payload according to its wire type, so a stream with
				// extra field numbers still loads its known fields.
				codedReaderInstance.SkipField();
				break;
			}
		}
		// For an empty message the loop exits at once and a new, registered default object is
		// returned. The result is therefore never null.
		if (value == null)
		{
			PersistentAnimator obj18 = new PersistentAnimator();
			ProtoReader.NoteObject(obj18, codedReaderInstance);
			value = obj18;
		}
		return value;
	}

	/// <summary>
	/// Writes the chorus filter snapshot as fields 1 to 7, each a Fixed32 float. The value must not
	/// be null, because GetType is called on it.
	/// </summary>
	private static void Write(PersistentAudioChorusFilter value, ProtoWriter codedOutputStreamInstance)
	{
		// Only the exact class is accepted. For a derived type, ThrowUnexpectedSubtype throws,
		// since this method would write only the base members.
		if (value.GetType() != typeof(PersistentAudioChorusFilter))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentAudioChorusFilter), value.GetType());
		}
		float num = value.delay;
		// A value of 0 is not written. On reading, that member keeps whatever the target already
		// holds. For example, delay 2.5 writes header byte 0x0D (field 1 shifted left three
		// places, or-ed with wire type 5) followed by four float bytes, while delay 0 writes
		// nothing.
		if (num != 0f)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num, codedOutputStreamInstance);
		}
		float num2 = value.depth;
		if (num2 != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num2, codedOutputStreamInstance);
		}
		float num3 = value.dryMix;
		if (num3 != 0f)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num3, codedOutputStreamInstance);
		}
		// Field 4 comes after dryMix here, and Read must use the same order of numbers.
		float num4 = value.rate;
		if (num4 != 0f)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num4, codedOutputStreamInstance);
		}
		// The three wet mix members take consecutive fields 5, 6 and 7.
		float num5 = value.wetMix1;
		if (num5 != 0f)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num5, codedOutputStreamInstance);
		}
		float num6 = value.wetMix2;
		if (num6 != 0f)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num6, codedOutputStreamInstance);
		}
		float num7 = value.wetMix3;
		if (num7 != 0f)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num7, codedOutputStreamInstance);
		}
	}

	/// <summary>
	/// Reverses the chorus filter Write, using the same field numbers 1 to 7, each read as a
	/// four-byte float.
	/// </summary>
	private static PersistentAudioChorusFilter Read(PersistentAudioChorusFilter value, ProtoReader codedReaderInstance)
	{
		int num;
		// Stops when the header read returns 0 at the end of this message.
		while ((num = codedReaderInstance.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					PersistentAudioChorusFilter obj = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj, codedReaderInstance);
					value = obj;
				}
				// ReadSingle expects Fixed32 data, which matches the wire type that Write declares
				// for these fields.
				float num2 = codedReaderInstance.ReadSingle();
				value.delay = num2;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					PersistentAudioChorusFilter obj2 = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj2, codedReaderInstance);
					value = obj2;
				}
				float num3 = codedReaderInstance.ReadSingle();
				value.depth = num3;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					PersistentAudioChorusFilter obj3 = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj3, codedReaderInstance);
					value = obj3;
				}
				float num4 = codedReaderInstance.ReadSingle();
				value.dryMix = num4;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					PersistentAudioChorusFilter obj4 = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj4, codedReaderInstance);
					value = obj4;
				}
				float num5 = codedReaderInstance.ReadSingle();
				value.rate = num5;
				break;
			}
			case 5:
			{
				if (value == null)
				{
					PersistentAudioChorusFilter obj5 = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj5, codedReaderInstance);
					value = obj5;
				}
				float num6 = codedReaderInstance.ReadSingle();
				value.wetMix1 = num6;
				break;
			}
			case 6:
			{
				if (value == null)
				{
					PersistentAudioChorusFilter obj6 = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj6, codedReaderInstance);
					value = obj6;
				}
				float num7 = codedReaderInstance.ReadSingle();
				value.wetMix2 = num7;
				break;
			}
			case 7:
			{
				if (value == null)
				{
					PersistentAudioChorusFilter obj7 = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj7, codedReaderInstance);
					value = obj7;
				}
				float num8 = codedReaderInstance.ReadSingle();
				value.wetMix3 = num8;
				break;
			}
			default:
				// Unknown fields still create the object and are then skipped, so newer data with
				// more fields can be read.
				if (value == null)
				{
					PersistentAudioChorusFilter obj8 = new PersistentAudioChorusFilter();
					ProtoReader.NoteObject(obj8, codedReaderInstance);
					value = obj8;
				}
				codedReaderInstance.SkipField();
				break;
			}
		}
		// An empty stream still produces a registered default instance.
		if (value == null)
		{
			PersistentAudioChorusFilter obj9 = new PersistentAudioChorusFilter();
			ProtoReader.NoteObject(obj9, codedReaderInstance);
			value = obj9;
		}
		return value;
	}

	/// <summary>
	/// Writes the four echo filter floats as fields 1 to 4, omitting any that are zero. Note that
	/// delay is field 2 here, while in the chorus filter it is field 1.
	/// </summary>
	private static void Write(PersistentAudioEchoFilter value, ProtoWriter codedOutputStreamInstance)
	{
		// The exact-type check means a subclass instance causes an exception instead of a partial
		// write.
		if (value.GetType() != typeof(PersistentAudioEchoFilter))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentAudioEchoFilter), value.GetType());
		}
		float num = value.decayRatio;
		if (num != 0f)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num, codedOutputStreamInstance);
		}
		float num2 = value.delay;
		if (num2 != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num2, codedOutputStreamInstance);
		}
		float num3 = value.dryMix;
		if (num3 != 0f)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num3, codedOutputStreamInstance);
		}
		float num4 = value.wetMix;
		if (num4 != 0f)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num4, codedOutputStreamInstance);
		}
	}

	/// <summary>
	/// Mirrors the echo filter Write: 1 is decayRatio, 2 is delay, 3 is dryMix and 4 is wetMix.
	/// </summary>
	private static PersistentAudioEchoFilter Read(PersistentAudioEchoFilter value, ProtoReader codedReaderInstance)
	{
		int num;
		while ((num = codedReaderInstance.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					PersistentAudioEchoFilter obj = new PersistentAudioEchoFilter();
					ProtoReader.NoteObject(obj, codedReaderInstance);
					value = obj;
				}
				float num2 = codedReaderInstance.ReadSingle();
				value.decayRatio = num2;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					PersistentAudioEchoFilter obj2 = new PersistentAudioEchoFilter();
					ProtoReader.NoteObject(obj2, codedReaderInstance);
					value = obj2;
				}
				float num3 = codedReaderInstance.ReadSingle();
				value.delay = num3;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					PersistentAudioEchoFilter obj3 = new PersistentAudioEchoFilter();
					ProtoReader.NoteObject(obj3, codedReaderInstance);
					value = obj3;
				}
				float num4 = codedReaderInstance.ReadSingle();
				value.dryMix = num4;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					PersistentAudioEchoFilter obj4 = new PersistentAudioEchoFilter();
					ProtoReader.NoteObject(obj4, codedReaderInstance);
					value = obj4;
				}
				float num5 = codedReaderInstance.ReadSingle();
				value.wetMix = num5;
				break;
			}
			default:
				// An unrecognised field number is skipped after the object has been created.
				if (value == null)
				{
					PersistentAudioEchoFilter obj5 = new PersistentAudioEchoFilter();
					ProtoReader.NoteObject(obj5, codedReaderInstance);
					value = obj5;
				}
				codedReaderInstance.SkipField();
				break;
			}
		}
		// A missing or empty message still yields a non-null object.
		if (value == null)
		{
			PersistentAudioEchoFilter obj6 = new PersistentAudioEchoFilter();
			ProtoReader.NoteObject(obj6, codedReaderInstance);
			value = obj6;
		}
		return value;
	}

	/// <summary>
	/// The distortion filter has a single float, written as field 1 only when it is non-zero. A
	/// snapshot with level 0 therefore writes no bytes at all.
	/// </summary>
	private static void Write(PersistentAudioDistortionFilter value, ProtoWriter codedOutputStreamInstance)
	{
		if (value.GetType() != typeof(PersistentAudioDistortionFilter))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentAudioDistortionFilter), value.GetType());
		}
		float num = value.distortionLevel;
		if (num != 0f)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(num, codedOutputStreamInstance);
		}
	}

	/// <summary>
	/// Reads field 1 into distortionLevel and skips every other field number.
	/// </summary>
	private static PersistentAudioDistortionFilter Read(PersistentAudioDistortionFilter value, ProtoReader codedReaderInstance)
	{
		int num;
		while ((num = codedReaderInstance.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					PersistentAudioDistortionFilter obj = new PersistentAudioDistortionFilter();
					ProtoReader.NoteObject(obj, codedReaderInstance);
					value = obj;
				}
				float num2 = codedReaderInstance.ReadSingle();
				value.distortionLevel = num2;
				break;
			}
			default:
				if (value == null)
				{
					PersistentAudioDistortionFilter obj2 = new PersistentAudioDistortionFilter();
					ProtoReader.NoteObject(obj2, codedReaderInstance);
					value = obj2;
				}
				codedReaderInstance.SkipField();
				break;
			}
		}
		// With no fields present, this returns a new default instance.
		if (value == null)
		{
			PersistentAudioDistortionFilter obj3 = new PersistentAudioDistortionFilter();
			ProtoReader.NoteObject(obj3, codedReaderInstance);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Writes the reverb zone snapshot as 16 fields. Floats use Fixed32, and the int and uint
	/// members use varints. Each zero value is left out.
	/// </summary>
	private static void Write(PersistentAudioReverbZone value, ProtoWriter codedOutputStreamInstance)
	{
		if (value.GetType() != typeof(PersistentAudioReverbZone))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentAudioReverbZone), value.GetType());
		}
		// Fields 1 to 8 are floats, each written as a header followed by four bytes.
		float hFReference = value.HFReference;
		if (hFReference != 0f)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(hFReference, codedOutputStreamInstance);
		}
		float lFReference = value.LFReference;
		if (lFReference != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(lFReference, codedOutputStreamInstance);
		}
		float decayHFRatio = value.decayHFRatio;
		if (decayHFRatio != 0f)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(decayHFRatio, codedOutputStreamInstance);
		}
		float decayTime = value.decayTime;
		if (decayTime != 0f)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(decayTime, codedOutputStreamInstance);
		}
		float density = value.density;
		if (density != 0f)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(density, codedOutputStreamInstance);
		}
		float diffusion = value.diffusion;
		if (diffusion != 0f)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(diffusion, codedOutputStreamInstance);
		}
		float maxDistance = value.maxDistance;
		if (maxDistance != 0f)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(maxDistance, codedOutputStreamInstance);
		}
		float minDistance = value.minDistance;
		if (minDistance != 0f)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(minDistance, codedOutputStreamInstance);
		}
		int reflections = value.reflections;
		// WriteInt32 writes a varint. A negative value, for example room = -1000, is
		// sign-extended, so its varint body takes ten bytes.
		if (reflections != 0)
		{
			// The reader must decode field 9 as a 32-bit varint to recover negative values
			// correctly.
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, codedOutputStreamInstance);
			ProtoWriter.WriteInt32(reflections, codedOutputStreamInstance);
		}
		float reflectionsDelay = value.reflectionsDelay;
		if (reflectionsDelay != 0f)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(reflectionsDelay, codedOutputStreamInstance);
		}
		// Field 11 follows the same varint rule as field 9, including the ten-byte form for
		// negative values.
		int reverb = value.reverb;
		if (reverb != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, codedOutputStreamInstance);
			ProtoWriter.WriteInt32(reverb, codedOutputStreamInstance);
		}
		float reverbDelay = value.reverbDelay;
		if (reverbDelay != 0f)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, codedOutputStreamInstance);
			ProtoWriter.WriteSingle(reverbDelay, codedOutputStreamInstance);
		}
		uint reverbPreset = value.reverbPreset;
		// reverbPreset is unsigned, so it is written with WriteUInt32 and needs ReadUInt32 when
		// read back.
		if (reverbPreset != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, codedOutputStreamInstance);
			ProtoWriter.WriteUInt32(reverbPreset, codedOutputStreamInstance);
		}
		int room = value.room;
		if (room != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, codedOutputStreamInstance);
			ProtoWriter.WriteInt32(room, codedOutputStreamInstance);
		}
		int roomHF = value.roomHF;
		if (roomHF != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, codedOutputStreamInstance);
			ProtoWriter.WriteInt32(roomHF, codedOutputStreamInstance);
		}
		// The last field, 16. roomLF is often negative, as with the other room members, so it
		// usually takes the ten-byte varint form.
		int roomLF = value.roomLF;
		if (roomLF != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, codedOutputStreamInstance);
			ProtoWriter.WriteInt32(roomLF, codedOutputStreamInstance);
		}
	}
}
