/*
 * Serializes and deserializes several persistent data classes to and from protocol buffers through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write/Read pair per class inside the
 * partial RTTypeModel. Each Write first rejects any runtime subtype. It then emits each field
 * under a fixed field number, leaving out scalars that equal zero or false and always emitting
 * nested Vector3 and Color values as length-delimited sub-items. Each Read loops over field
 * headers until the stream ends and creates the target object on first need. It fills the matching
 * member for known numbers, skips unknown ones, and always returns a non-null instance. Nested
 * values are handled by other RTTypeModel.Read and Write overloads, which these methods call
 * between paired StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;
using Battlehub.RTSaveLoad.PersistentObjects.Networking.Match;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Merges fields from the reader into value, or into a new PersistentBaseInput when value is
	/// null, and returns the result; a stream with no fields still yields a fresh default instance.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput Read(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput value, ProtoReader source) {
		int num;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The instance is created inside each case rather than before the loop, so a
					// caller-supplied object is reused and a new one is only built and registered
					// with NoteObject when none exists.
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput obj2 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput();
						ProtoReader.NoteObject(obj2, source);
						value = obj2;
					}
					// The current cursor value is passed into the nested Read so the Vector2
					// overload can merge into it, and the merged result is then stored back on the
					// object.
					UnityEngine.Vector2 val = value.compositionCursorPos;
					// StartSubItem enters the length-delimited Vector2 payload and its token must
					// be handed to EndSubItem after the nested read, so the outer loop resumes
					// right after the sub-message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					UnityEngine.Vector2 val2 = RTTypeModel.Read(val, source);
					ProtoReader.EndSubItem(token, source);
					UnityEngine.Vector2 val3 = val2;
					value.compositionCursorPos = val3;
					break;
				}
				case 2: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput obj4 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput();
						ProtoReader.NoteObject(obj4, source);
						value = obj4;
					}
					// Field 2 is read as an unsigned 32-bit varint and stored directly; if it is
					// absent the member keeps whatever value it already had.
					uint num2 = source.ReadUInt32();
					value.imeCompositionMode = num2;
					break;
				}
				// Unknown field numbers are skipped rather than rejected, so data carrying extra
				// fields still loads.
				default: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput obj6 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput();
						ProtoReader.NoteObject(obj6, source);
						value = obj6;
					}
					source.SkipField();
					break;
				}
			}
		}
		// Covers an input with no field headers at all: the loop body never ran, so an empty
		// default object is created here.
		if ((object)value == null)
		{
			Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput obj8 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput();
			ProtoReader.NoteObject(obj8, source);
			value = obj8;
		}
		return value;
	}
	/// <summary>
	/// Writes three fields of PersistentEventSystem, each only when it differs from its default;
	/// for example, a pixelDragThreshold of 0 produces no bytes for field 2, and Read then leaves
	/// the member at whatever the object already holds.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem obj, ProtoWriter dest) {
		// Only the exact declared type is accepted; a derived instance causes an exception, since
		// this writer emits just the base class's fields.
		if ((object)(obj.GetType()) != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem))
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem), obj.GetType());
		// The value is written as a signed 64-bit varint under field 1 and is omitted when it is
		// zero.
		long num = (long)obj.firstSelectedGameObject;
		bool flag = (long)num != 0L;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num, dest);
		}
		int num2 = (int)obj.pixelDragThreshold;
		bool flag2 = num2 != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		// Booleans are written only when true, so false and absent look the same on the wire.
		bool flag3 = obj.sendNavigationEvents;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag3, dest);
		}
	}
	/// <summary>
	/// Mirrors the PersistentEventSystem writer: field 1 as Int64, field 2 as Int32, field 3 as
	/// Boolean. Anything else is skipped, and the object is lazily created and always returned.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem Read(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem obj2 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem();
						ProtoReader.NoteObject(obj2, source);
						value = obj2;
					}
					// The Int64 read here matches the WriteInt64 used for field 1 on the write
					// side.
					long num2 = source.ReadInt64();
					value.firstSelectedGameObject = num2;
					break;
				}
				case 2: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem obj4 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem();
						ProtoReader.NoteObject(obj4, source);
						value = obj4;
					}
					int num3 = source.ReadInt32();
					value.pixelDragThreshold = num3;
					break;
				}
				case 3: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem obj6 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem();
						ProtoReader.NoteObject(obj6, source);
						value = obj6;
					}
					bool flag = source.ReadBoolean();
					value.sendNavigationEvents = flag;
					break;
				}
				default: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem obj8 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem();
						ProtoReader.NoteObject(obj8, source);
						value = obj8;
					}
					source.SkipField();
					break;
				}
			}
		}
		if ((object)value == null)
		{
			Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem obj10 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem();
			ProtoReader.NoteObject(obj10, source);
			value = obj10;
		}
		return value;
	}
	/// <summary>
	/// PersistentEventTrigger has no serialized members, so after the exact-type check nothing is
	/// written and the message body is empty.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger obj, ProtoWriter dest) {
		if ((object)(obj.GetType()) != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger))
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger), obj.GetType());
	}
	/// <summary>
	/// With no known fields, every header reaches the default case and is skipped; the result is
	/// the passed value, or a new registered instance.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger Read(Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger obj0 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger();
						ProtoReader.NoteObject(obj0, source);
						value = obj0;
					}
					source.SkipField();
					break;
				}
			}
		}
		if ((object)value == null)
		{
			Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger obj2 = new Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger();
			ProtoReader.NoteObject(obj2, source);
			value = obj2;
		}
		return value;
	}
	/// <summary>
	/// Writes baseUri as its absolute URI string under field 1, or writes nothing when the Uri is
	/// null.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch obj, ProtoWriter dest) {
		if ((object)(obj.GetType()) != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch))
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch), obj.GetType());
		Uri uri = obj.baseUri;
		if ((object)(uri) != null)
		{
			// AbsoluteUri is the text that Read later hands to the Uri constructor.
			string text = uri.AbsoluteUri;
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
	}
	/// <summary>
	/// Reads field 1 back into a Uri; an empty string is treated as no Uri instead of being passed
	/// to the Uri constructor.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch Read(Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch obj2 = new Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch();
						ProtoReader.NoteObject(obj2, source);
						value = obj2;
					}
					string text = source.ReadString();
					Uri uri;
					// For example, a zero-length string gives null, while a non-empty string is
					// parsed by new Uri, which throws if the text is not a valid absolute URI.
					if (text.Length == 0)
						uri = null;
					else
						uri = new Uri(text);
					Uri uri2 = uri;
					// A null result does not overwrite baseUri, so an empty string on the wire
					// leaves any existing value in place.
					if ((object)uri2 != null) {
						value.baseUri = uri2;
					}
					break;
				}
				default: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch obj4 = new Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch();
						ProtoReader.NoteObject(obj4, source);
						value = obj4;
					}
					source.SkipField();
					break;
				}
			}
		}
		if ((object)value == null)
		{
			Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch obj6 = new Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch();
			ProtoReader.NoteObject(obj6, source);
			value = obj6;
		}
		return value;
	}
	/// <summary>
	/// Writes ten fields of PersistentLightProbeProxyVolume. The integer, unsigned and float fields
	/// are omitted when zero, but originCustom (field 5) and sizeCustom (field 10) are always
	/// written as nested Vector3 messages, even when the vector is all zeros.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj, ProtoWriter dest) {
		if ((object)(obj.GetType()) != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume))
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume), obj.GetType());
		// The unsigned fields are cast to uint and compared as ulong against zero; only non-zero
		// values get a header and a varint.
		uint num = (uint)obj.boundingBoxMode;
		bool flag = (ulong)num != 0UL;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		int num2 = (int)obj.gridResolutionX;
		bool flag2 = num2 != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = (int)obj.gridResolutionY;
		bool flag3 = num3 != 0;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = (int)obj.gridResolutionZ;
		bool flag4 = num4 != 0;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// There is no default check for the struct: the header uses WireType.String because the
		// sub-item is length-prefixed, and StartSubItem receives no instance.
		UnityEngine.Vector3 val = obj.originCustom;
		ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(val, dest);
		ProtoWriter.EndSubItem(token, dest);
		float num5 = (float)obj.probeDensity;
		// A float of 0 or -0 compares equal to 0.0 and is skipped, while NaN compares unequal and
		// is written as a Fixed32 value.
		bool flag5 = num5 != 0.0;
		if (flag5)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num5, dest);
		}
		uint num6 = (uint)obj.probePositionMode;
		bool flag6 = (ulong)num6 != 0UL;
		if (flag6)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num6, dest);
		}
		uint num7 = (uint)obj.refreshMode;
		bool flag7 = (ulong)num7 != 0UL;
		if (flag7)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num7, dest);
		}
		uint num8 = (uint)obj.resolutionMode;
		bool flag8 = (ulong)num8 != 0UL;
		if (flag8)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num8, dest);
		}
		// The token variable is reused here, which only works because the first sub-item was
		// already closed by EndSubItem above.
		UnityEngine.Vector3 val2 = obj.sizeCustom;
		ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
		token = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(val2, dest);
		ProtoWriter.EndSubItem(token, dest);
	}
	/// <summary>
	/// Reads the ten fields written above, matching each field number to the same reader call as
	/// its writer: UInt32 for fields 1, 7, 8 and 9, Int32 for fields 2 to 4, Single for field 6,
	/// and nested Vector3 for fields 5 and 10.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj2, source);
						value = obj2;
					}
					uint num2 = source.ReadUInt32();
					value.boundingBoxMode = num2;
					break;
				}
				case 2: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj4, source);
						value = obj4;
					}
					int num3 = source.ReadInt32();
					value.gridResolutionX = num3;
					break;
				}
				case 3: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj6 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj6, source);
						value = obj6;
					}
					int num4 = source.ReadInt32();
					value.gridResolutionY = num4;
					break;
				}
				case 4: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj8 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj8, source);
						value = obj8;
					}
					int num5 = source.ReadInt32();
					value.gridResolutionZ = num5;
					break;
				}
				case 5: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj10 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj10, source);
						value = obj10;
					}
					// As with the other nested values, the existing originCustom is passed in so
					// the Vector3 reader can merge into it before it is assigned back.
					UnityEngine.Vector3 val = value.originCustom;
					SubItemToken token = ProtoReader.StartSubItem(source);
					UnityEngine.Vector3 val2 = RTTypeModel.Read(val, source);
					ProtoReader.EndSubItem(token, source);
					UnityEngine.Vector3 val3 = val2;
					value.originCustom = val3;
					break;
				}
				case 6: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj12 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj12, source);
						value = obj12;
					}
					// ReadSingle matches the Fixed32 wire type that the writer used for
					// probeDensity.
					float num6 = source.ReadSingle();
					value.probeDensity = num6;
					break;
				}
				case 7: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj14 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj14, source);
						value = obj14;
					}
					uint num7 = source.ReadUInt32();
					value.probePositionMode = num7;
					break;
				}
				case 8: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj16 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj16, source);
						value = obj16;
					}
					uint num8 = source.ReadUInt32();
					value.refreshMode = num8;
					break;
				}
				case 9: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj18 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj18, source);
						value = obj18;
					}
					uint num9 = source.ReadUInt32();
					value.resolutionMode = num9;
					break;
				}
				case 10: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj20 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj20, source);
						value = obj20;
					}
					// sizeCustom uses its own token, token2, so its StartSubItem and EndSubItem
					// pair stays separate from the field 5 pair.
					UnityEngine.Vector3 val3 = value.sizeCustom;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					UnityEngine.Vector3 val4 = RTTypeModel.Read(val3, source);
					ProtoReader.EndSubItem(token2, source);
					UnityEngine.Vector3 val5 = val4;
					value.sizeCustom = val5;
					break;
				}
				default: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj22 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
						ProtoReader.NoteObject(obj22, source);
						value = obj22;
					}
					source.SkipField();
					break;
				}
			}
		}
		if ((object)value == null)
		{
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume obj24 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume();
			ProtoReader.NoteObject(obj24, source);
			value = obj24;
		}
		return value;
	}
	/// <summary>
	/// Writes each probe position as its own field 1 entry, a repeated unpacked field where every
	/// element is a length-prefixed Vector3 sub-item; a null array writes nothing and an empty
	/// array also writes nothing.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup obj, ProtoWriter dest) {
		if ((object)(obj.GetType()) != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup))
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup), obj.GetType());
		UnityEngine.Vector3[] val = obj.probePositions;
		bool flag = (object)val != null;
		if (flag)
		{
			// Each element repeats the field header, so Read sees a run of field 1 headers, one
			// per vector.
			foreach (UnityEngine.Vector3 val2 in val)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				RTTypeModel.Write(val2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
	/// <summary>
	/// Reads field 1 entries into probePositions and appends them to any array already on the
	/// object instead of replacing it.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup obj2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup();
						ProtoReader.NoteObject(obj2, source);
						value = obj2;
					}
					// The existing array is captured before reading so the new vectors can be
					// appended after it.
					UnityEngine.Vector3[] val = value.probePositions;
					UnityEngine.Vector3[] val2;
					// A fresh list gathers the vectors read in this run before they are combined
					// into an array.
					List<UnityEngine.Vector3> val3 = new List<UnityEngine.Vector3>();
					// FieldNumber is the header just read, here 1; TryReadFieldHeader uses it to
					// consume only further headers with the same number.
					int num2 = source.FieldNumber;
					// A do-while is used because the header that entered this case already belongs
					// to the first element.
					do
					{
						List<UnityEngine.Vector3> list = val3;
						UnityEngine.Vector3 val4;
						val4 = default(UnityEngine.Vector3);
						UnityEngine.Vector3 val5 = val4;
						SubItemToken token = ProtoReader.StartSubItem(source);
						UnityEngine.Vector3 val6 = RTTypeModel.Read(val5, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(val6);
					} while (source.TryReadFieldHeader(num2));
					// A null existing array counts as length 0, so the copy below is skipped.
					UnityEngine.Vector3[] val7 = val;
					int num3;
					if (val7 == null)
					{
						num3 = 0;
					}
					else
					{
						num3 = val7.Length;
					}
					int num4 = num3;
					// Example: an existing array of 2 vectors plus 3 just read gives a new array
					// of length 5, with the old ones at indices 0 and 1 and the new ones at 2 to
					// 4.
					val2 = new UnityEngine.Vector3[num4 + val3.Count];
					if (num4 != 0)
					{
						val.CopyTo(val2, 0);
					}
					// The new vectors always go after the existing ones, so a later, separate run
					// of field 1 in the same message appends again.
					val3.CopyTo(val2, num4);
					UnityEngine.Vector3[] val8 = val2;
					// val8 was just allocated and cannot be null here, so probePositions is always
					// replaced with the combined array.
					bool flag = (object)val8 != null;
					if (flag)
					{
						value.probePositions = val8;
					}
					break;
				}
				// Unknown fields are skipped after making sure an instance exists, as in the other
				// readers.
				default: {
					if ((object)value == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup obj4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup();
						ProtoReader.NoteObject(obj4, source);
						value = obj4;
					}
					source.SkipField();
					break;
				}
			}
		}
		// A message with no fields returns a new PersistentLightProbeGroup whose probePositions is
		// whatever its constructor sets.
		if ((object)value == null)
		{
			Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup obj6 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup();
			ProtoReader.NoteObject(obj6, source);
			value = obj6;
		}
		return value;
	}
	/// <summary>
	/// Writes twenty fields of PersistentLight in order of field number. color (field 3) is always
	/// written as a nested sub-item. Every other field is skipped when it is zero or false.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentLight obj, ProtoWriter dest) {
		if ((object)(obj.GetType()) != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLight))
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLight), obj.GetType());
		// alreadyLightmapped is emitted only when true; a false value produces no field 1.
		bool flag = obj.alreadyLightmapped;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		// Floats are written as Fixed32 under their own field numbers, and zero is skipped, so a
		// light saved with intensity 0 reads back with intensity left at the target's existing
		// value.
		float num = (float)obj.bounceIntensity;
		bool flag2 = num != 0.0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num, dest);
		}
		// Color, a struct, has no default check; its header is written, then its components are
		// written by the Color overload inside a length-prefixed sub-item.
		UnityEngine.Color val = obj.color;
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(val, dest);
		ProtoWriter.EndSubItem(token, dest);
		float num2 = (float)obj.colorTemperature;
		bool flag3 = num2 != 0.0;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num2, dest);
		}
		// cookie and flare are cast to long and written as 64-bit varints under fields 5 and 8,
		// each omitted when zero.
		long num3 = (long)obj.cookie;
		bool flag4 = (long)num3 != 0L;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num3, dest);
		}
		float num4 = (float)obj.cookieSize;
		bool flag5 = num4 != 0.0;
		if (flag5)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num4, dest);
		}
		// cullingMask is an int written as a varint; a negative mask is still non-zero and is
		// therefore written.
		int num5 = (int)obj.cullingMask;
		bool flag6 = num5 != 0;
		if (flag6)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		long num6 = (long)obj.flare;
		bool flag7 = (long)num6 != 0L;
		if (flag7)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num6, dest);
		}
		float num7 = (float)obj.intensity;
		bool flag8 = num7 != 0.0;
		if (flag8)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num7, dest);
		}
		float num8 = (float)obj.range;
		bool flag9 = num8 != 0.0;
		if (flag9)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num8, dest);
		}
		// The unsigned fields 11, 16, 18 and 20 follow the same pattern: cast to uint, compare as
		// ulong with zero, and write a UInt32 varint only when it is non-zero.
		uint num9 = (uint)obj.renderMode;
		bool flag10 = (ulong)num9 != 0UL;
		if (flag10)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num9, dest);
		}
		float num10 = (float)obj.shadowBias;
		bool flag11 = num10 != 0.0;
		if (flag11)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num10, dest);
		}
		int num11 = (int)obj.shadowCustomResolution;
		bool flag12 = num11 != 0;
		if (flag12)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num11, dest);
		}
		float num12 = (float)obj.shadowNearPlane;
		bool flag13 = num12 != 0.0;
		if (flag13)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num12, dest);
		}
		float num13 = (float)obj.shadowNormalBias;
		bool flag14 = num13 != 0.0;
		if (flag14)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num13, dest);
		}
		uint num14 = (uint)obj.shadowResolution;
		bool flag15 = (ulong)num14 != 0UL;
		if (flag15)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num14, dest);
		}
		float num15 = (float)obj.shadowStrength;
		bool flag16 = num15 != 0.0;
		if (flag16)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num15, dest);
		}
		uint num16 = (uint)obj.shadows;
		bool flag17 = (ulong)num16 != 0UL;
		if (flag17)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num16, dest);
		}
		float num17 = (float)obj.spotAngle;
		bool flag18 = num17 != 0.0;
		if (flag18)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num17, dest);
		}
		// type is the last field written, number 20; since the writer never closes a sub-item
		// here, the caller owns any enclosing message framing.
		uint num18 = (uint)obj.type;
		bool flag19 = (ulong)num18 != 0UL;
		if (flag19)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num18, dest);
		}
	}
}
