/*
 * Converts four persistent renderer record types to and from the protocol-buffer wire format,
 * using protobuf-net's ProtoReader and ProtoWriter. Each Write emits the fields of one exact type
 * in ascending field-number order and skips values that are zero, false or null. Each Read loops
 * over field headers, creates and registers its target on the first field it meets, and dispatches
 * on the field number. Color, Bounds and curve fields are handed to other RTTypeModel Read and
 * Write overloads inside length-delimited sub-items, and gradients go through BclHelpers with
 * reference tracking under key 261. For any type, Read and Write must agree on field numbers, wire
 * types and that key.
 */
using System;
using System.Collections.Generic;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fills obj from the fields of the current message, or a new PersistentLineRenderer when obj
	/// is null. Fields absent from the stream keep whatever value obj already had, so passing an
	/// existing instance merges the stream into it. The method never returns null.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns the next field number and records its wire type for the typed
		// read that follows. A result of 0 means the message or enclosing sub-item has no more
		// fields, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				uint num2;
				// The target is created lazily when the first field arrives. NoteObject hands the
				// new instance to the reader's object tracking, so a reference-tracked read of
				// this record resolves to this same instance. Every branch repeats this step
				// before it touches obj.
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer2, source);
					obj = persistentLineRenderer2;
				}
				// Field 1 is a varint read as uint; a value too large for 32 bits is not silently
				// truncated here but left to the reader.
				num2 = source.ReadUInt32();
				obj.alignment = num2;
			} else if (num == 2) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient persistentGradient;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer, source);
					obj = persistentLineRenderer;
				}
				// ReadNetObject receives the current gradient and key 261. Because of AsReference,
				// it either builds a new gradient through its constructor or resolves a reference
				// to one already read from this stream. Two renderers that were written with one
				// shared gradient therefore get one shared instance back.
				persistentGradient = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)ProtoBuf.BclHelpers.ReadNetObject(obj.colorGradient, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				// A null result leaves the existing gradient in place instead of clearing it.
				if (persistentGradient != null) {
					obj.colorGradient = persistentGradient;
				}
			} else if (num == 3) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer3;
				UnityEngine.Color color;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer4 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer4, source);
					obj = persistentLineRenderer4;
				}
				// Color is a struct, so the current value goes in as a starting point and the
				// returned copy must be assigned back. The reader cannot update obj.endColor in
				// place.
				UnityEngine.Color color3 = obj.endColor;
				// StartSubItem limits the nested Color read to the length-delimited block, and
				// EndSubItem checks the token and moves past the block. The two calls must stay
				// paired in this order.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Color color2 = global::RTTypeModel.Read(color3, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				color = color2;
				persistentLineRenderer3 = obj;
				persistentLineRenderer3.endColor = color;
			} else if (num == 4) {
				float num3;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer5 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer5, source);
					obj = persistentLineRenderer5;
				}
				// Float fields use the Fixed32 wire type, read as four bytes by ReadSingle.
				num3 = source.ReadSingle();
				obj.endWidth = num3;
			} else if (num == 5) {
				bool flag;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer6 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer6, source);
					obj = persistentLineRenderer6;
				}
				flag = source.ReadBoolean();
				obj.loop = flag;
			} else if (num == 6) {
				int num4;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer7 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer7, source);
					obj = persistentLineRenderer7;
				}
				num4 = source.ReadInt32();
				obj.numCapVertices = num4;
			} else if (num == 7) {
				int num5;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer8 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer8, source);
					obj = persistentLineRenderer8;
				}
				num5 = source.ReadInt32();
				obj.numCornerVertices = num5;
			} else if (num == 8) {
				int num6;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer9 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer9, source);
					obj = persistentLineRenderer9;
				}
				num6 = source.ReadInt32();
				obj.positionCount = num6;
			} else if (num == 9) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer10;
				UnityEngine.Color color5;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer11 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer11, source);
					obj = persistentLineRenderer11;
				}
				UnityEngine.Color color7 = obj.startColor;
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
				// Field 9 holds startColor and is read the same way as endColor at field 3.
				UnityEngine.Color color6 = global::RTTypeModel.Read(color7, source);
				ProtoBuf.ProtoReader.EndSubItem(token2, source);
				color5 = color6;
				persistentLineRenderer10 = obj;
				persistentLineRenderer10.startColor = color5;
			} else if (num == 10) {
				float num7;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer12 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer12, source);
					obj = persistentLineRenderer12;
				}
				num7 = source.ReadSingle();
				obj.startWidth = num7;
			} else if (num == 11) {
				uint num8;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer13 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer13, source);
					obj = persistentLineRenderer13;
				}
				num8 = source.ReadUInt32();
				obj.textureMode = num8;
			} else if (num == 12) {
				bool flag2;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer14 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer14, source);
					obj = persistentLineRenderer14;
				}
				flag2 = source.ReadBoolean();
				obj.useWorldSpace = flag2;
			} else if (num == 13) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer15;
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve persistentAnimationCurve;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer16 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer16, source);
					obj = persistentLineRenderer16;
				}
				// The existing curve, possibly null, is passed to the reader so that it can merge
				// into it.
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve persistentAnimationCurve3 = obj.widthCurve;
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				// The curve is read through the PersistentData overload and then cast back. The
				// cast requires the result to be a PersistentAnimationCurve or null; any other
				// PersistentData subtype throws InvalidCastException here.
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve persistentAnimationCurve2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)persistentAnimationCurve3, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				persistentAnimationCurve = persistentAnimationCurve2;

				persistentLineRenderer15 = obj;
				// As with the gradient, a null curve keeps the one already on obj.
				if (persistentAnimationCurve != null) {
					persistentLineRenderer15.widthCurve = persistentAnimationCurve;
				}
			} else if (num == 14) {
				float num9;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer17 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer17, source);
					obj = persistentLineRenderer17;
				}
				num9 = source.ReadSingle();
				obj.widthMultiplier = num9;
			} else {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer18 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer18, source);
					obj = persistentLineRenderer18;
				}
				// Unknown field numbers are skipped according to their wire type instead of
				// causing an error, so data carrying extra fields still loads. The target is still
				// created first, so the method returns a registered instance even when every field
				// is unknown.
				source.SkipField();
			}
		}
		// A message with no fields at all, such as an empty sub-item, still yields a new
		// registered instance. This is what guarantees a non-null result.
		if (obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer persistentLineRenderer19 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer();
			ProtoBuf.ProtoReader.NoteObject(persistentLineRenderer19, source);
			obj = persistentLineRenderer19;
		}
		return obj;
	}

	/// <summary>
	/// Writes a PersistentTrailRenderer as fields 1 to 14. Scalars equal to their default are left
	/// out, and the reader then keeps the target's existing value for them. A round trip therefore
	/// restores a zero only when the target starts at zero.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted: an instance of a subclass is rejected through
		// ThrowUnexpectedSubtype rather than being written as this type. A null obj fails earlier,
		// at GetType, with NullReferenceException.
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer), obj.GetType());
		}
		uint num = obj.alignment;
		// Varint fields are written only when nonzero. For example, alignment 0 produces no bytes
		// at all, and field 1 is then absent.
		if (num != 0u) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		bool flag = obj.autodestruct;
		// Booleans follow the same rule: false writes nothing, and true writes field 2 as a
		// varint.
		if (flag) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient persistentGradient = obj.colorGradient;
		if (persistentGradient != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			// This is a reference-tracked write that uses key 261 and the same options the reader
			// passes. A gradient already written for an earlier object in the stream is emitted as
			// a reference rather than as a second copy.
			ProtoBuf.BclHelpers.WriteNetObject(persistentGradient, dest, 261, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Colors are written unconditionally, even when every channel is zero. Read therefore
		// always overwrites endColor and startColor when reading data produced here.
		UnityEngine.Color color = obj.endColor;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
		// StartSubItem receives null for struct values like this Color, whereas the curve below
		// passes its instance.
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		global::RTTypeModel.Write(color, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		float num2 = obj.endWidth;
		// The test uses !=, so -0f compares equal to 0f and is skipped. NaN compares unequal and
		// is written.
		if (num2 != 0f) {
			// Fixed32 stores the float as four bytes, matching ReadSingle on the reading side.
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
		}
		float num3 = obj.minVertexDistance;
		if (num3 != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num3, dest);
		}
		int num4 = obj.numCapVertices;
		if (num4 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = obj.numCornerVertices;
		if (num5 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		}
		UnityEngine.Color color2 = obj.startColor;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
		token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		global::RTTypeModel.Write(color2, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		float num6 = obj.startWidth;
		if (num6 != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num6, dest);
		}
		uint num7 = obj.textureMode;
		if (num7 != 0u) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
		}
		// Field 12, time, is written under the same nonzero rule as the other floats.
		float num8 = obj.time;
		if (num8 != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num8, dest);
		}
		// A null curve omits field 13 entirely, and the reader then keeps whatever curve the
		// target already had.
		global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve persistentAnimationCurve = obj.widthCurve;
		if (persistentAnimationCurve != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
			// Passing the curve to StartSubItem lets the writer detect this same object already
			// being written further up the nesting. EndSubItem then closes the length-delimited
			// block.
			token = ProtoBuf.ProtoWriter.StartSubItem(persistentAnimationCurve, dest);
			// The cast to PersistentData selects the PersistentData overload rather than a
			// curve-specific one. The reader makes the matching call with the same base type.
			global::RTTypeModel.Write((global::Battlehub.RTSaveLoad.PersistentData)persistentAnimationCurve, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		float num9 = obj.widthMultiplier;
		if (num9 != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num9, dest);
		}
	}

	/// <summary>
	/// Uses the same lazy-create, merge-into-existing scheme as the line renderer reader. The
	/// numbering matches the trail Write above: autodestruct at 2, endColor at 4, minVertexDistance
	/// at 6 and time at 12. Changing a number on one side only would load values into the wrong
	/// members or skip them.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				uint num2;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer2, source);
					obj = persistentTrailRenderer2;
				}
				num2 = source.ReadUInt32();
				obj.alignment = num2;
			} else if (num == 2) {
				bool flag;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer3 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer3, source);
					obj = persistentTrailRenderer3;
				}
				// ReadBoolean reads the varint that Write emits only for true. Missing data leaves
				// autodestruct as it was.
				flag = source.ReadBoolean();
				obj.autodestruct = flag;
			} else if (num == 3) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient persistentGradient;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer4 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer4, source);
					obj = persistentTrailRenderer4;
				}
				// This uses the same key 261 and options as Write, and a null result keeps the
				// current gradient.
				persistentGradient = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)ProtoBuf.BclHelpers.ReadNetObject(obj.colorGradient, source, 261, typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (persistentGradient != null) {
					obj.colorGradient = persistentGradient;
				}
			} else if (num == 4) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer5;
				UnityEngine.Color color;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer6 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer6, source);
					obj = persistentTrailRenderer6;
				}
				// The current endColor seeds the struct read, and the result is assigned back
				// afterward.
				UnityEngine.Color color3 = obj.endColor;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Color color2 = global::RTTypeModel.Read(color3, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				color = color2;
				persistentTrailRenderer5 = obj;
				persistentTrailRenderer5.endColor = color;
			} else if (num == 5) {
				float num3;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer7 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer7, source);
					obj = persistentTrailRenderer7;
				}
				num3 = source.ReadSingle();
				obj.endWidth = num3;
			} else if (num == 6) {
				float num4;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer8 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer8, source);
					obj = persistentTrailRenderer8;
				}
				num4 = source.ReadSingle();
				obj.minVertexDistance = num4;
			} else if (num == 7) {
				int num5;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer9 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer9, source);
					obj = persistentTrailRenderer9;
				}
				num5 = source.ReadInt32();
				obj.numCapVertices = num5;
			} else if (num == 8) {
				int num6;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer10 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer10, source);
					obj = persistentTrailRenderer10;
				}
				num6 = source.ReadInt32();
				obj.numCornerVertices = num6;
			} else if (num == 9) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer11;
				UnityEngine.Color color5;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer12 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer12, source);
					obj = persistentTrailRenderer12;
				}
				UnityEngine.Color color7 = obj.startColor;
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
				// Field 9 carries startColor inside its own sub-item, read like endColor at field
				// 4.
				UnityEngine.Color color6 = global::RTTypeModel.Read(color7, source);
				ProtoBuf.ProtoReader.EndSubItem(token2, source);
				color5 = color6;
				persistentTrailRenderer11 = obj;
				persistentTrailRenderer11.startColor = color5;
			} else if (num == 10) {
				float num7;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer13 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer13, source);
					obj = persistentTrailRenderer13;
				}
				num7 = source.ReadSingle();
				obj.startWidth = num7;
			} else if (num == 11) {
				uint num8;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer14 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer14, source);
					obj = persistentTrailRenderer14;
				}
				num8 = source.ReadUInt32();
				obj.textureMode = num8;
			} else if (num == 12) {
				float num9;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer15 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer15, source);
					obj = persistentTrailRenderer15;
				}
				num9 = source.ReadSingle();
				obj.time = num9;
			} else if (num == 13) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer16;
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve persistentAnimationCurve;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer17 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer17, source);
					obj = persistentTrailRenderer17;
				}
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve persistentAnimationCurve3 = obj.widthCurve;
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				// The cast back from PersistentData requires a curve or null, as in the line
				// renderer reader.
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve persistentAnimationCurve2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)global::RTTypeModel.Read((global::Battlehub.RTSaveLoad.PersistentData)persistentAnimationCurve3, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				persistentAnimationCurve = persistentAnimationCurve2;

				persistentTrailRenderer16 = obj;
				// A null curve leaves obj.widthCurve unchanged.
				if (persistentAnimationCurve != null) {
					persistentTrailRenderer16.widthCurve = persistentAnimationCurve;
				}
			} else if (num == 14) {
				float num10;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer18 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer18, source);
					obj = persistentTrailRenderer18;
				}
				num10 = source.ReadSingle();
				obj.widthMultiplier = num10;
			} else {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer19 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer19, source);
					obj = persistentTrailRenderer19;
				}
				// Unknown fields are skipped by wire type, so newer data with extra fields still
				// reads.
				source.SkipField();
			}
		}
		// When no fields are present, a fresh registered instance is still returned.
		if (obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer persistentTrailRenderer20 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer();
			ProtoBuf.ProtoReader.NoteObject(persistentTrailRenderer20, source);
			obj = persistentTrailRenderer20;
		}
		return obj;
	}

	/// <summary>
	/// Writes a PersistentSkinnedMeshRenderer as fields 1 to 7. Bones are repeated int64 values,
	/// localBounds is a sub-item that is always present, and the remaining scalars are written only
	/// when nonzero or true.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer), obj.GetType());
		}
		// A null or empty bones array writes nothing for field 1. Otherwise each element gets its
		// own header in unpacked form. For example, bones {5, 0, 8} writes three field-1 varints,
		// including the zero, unlike the scalar fields, where a zero is skipped.
		long[] array = obj.bones;
		if (array != null) {
			foreach (long num in array) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
		}
		// Bounds is a struct written as a sub-item on every call, so field 2 is always present in
		// the output.
		UnityEngine.Bounds bounds = obj.localBounds;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		global::RTTypeModel.Write(bounds, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		uint num2 = obj.quality;
		if (num2 != 0u) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
		}
		// rootBone and sharedMesh are int64 varints, omitted when they equal 0.
		long num3 = obj.rootBone;
		if (num3 != 0L) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
		}
		long num4 = obj.sharedMesh;
		if (num4 != 0L) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(num4, dest);
		}
		bool flag = obj.skinnedMotionVectors;
		if (flag) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		bool flag2 = obj.updateWhenOffscreen;
		if (flag2) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
		}
	}

	/// <summary>
	/// Reads a PersistentSkinnedMeshRenderer. Repeated bones entries are appended to the array
	/// already on obj rather than replacing it, and every other field overwrites its member.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				long[] array;
				long[] array3;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer2, source);
					obj = persistentSkinnedMeshRenderer2;
				}
				// The existing bones array is captured so that the values read below can be
				// appended after it.
				array = obj.bones;
				List<long> list = new List<long>();
				int fieldNumber;
				// Both encodings of a repeated int64 are accepted. In unpacked form each value
				// carries its own header; in packed form one length-delimited field holds every
				// value. Write emits the unpacked form, but packed data also loads.
				if (source.WireType != ProtoBuf.WireType.String) {
					fieldNumber = source.FieldNumber;
					// The first value belongs to the header already consumed by the outer loop.
					// TryReadFieldHeader then consumes further headers only while they repeat this
					// field number. For example, a run of fields 1, 1, 1, 3 collects three values
					// and leaves field 3 for the outer loop.
					do {
						list.Add(source.ReadInt64());
					} while (source.TryReadFieldHeader(fieldNumber));
				} else {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue keeps returning true until the packed block's length is used up,
					// reading each entry as a varint.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
						list.Add(source.ReadInt64());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				// The new values are appended after the old ones. With existing bones {7, 9} and
				// three values read, num2 is 2 and a five-element array is allocated. The old
				// values fill slots 0 and 1, and the new ones fill slots 2 to 4.
				long[] array2 = array;
				int num2;
				if (array == null) {
					num2 = 0;
				} else {
					num2 = array2.Length;
				}
				// fieldNumber is reused from here on to hold the old array length, which is 0 when
				// bones was null.
				fieldNumber = num2;
				array3 = new long[num2 + list.Count];
				// The old array is copied only when it had elements, so a null bones array is
				// never dereferenced.
				if (fieldNumber != 0) {
					array.CopyTo(array3, 0);
				}
				// The collected values are placed directly after the old elements, starting at
				// offset fieldNumber.
				list.CopyTo(array3, fieldNumber);
				if (array3 != null) {
					// The combined array replaces obj.bones. Reading into an instance whose bones
					// are already set therefore keeps the old entries in front of the new ones.
					// Bones split across several runs in one message are joined in stream order.
					obj.bones = array3;
				}
			} else if (num == 2) {
				global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer3;
				UnityEngine.Bounds bounds;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer4 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer4, source);
					obj = persistentSkinnedMeshRenderer4;
				}
				// Bounds is a struct: the current value seeds the nested read, and the returned
				// copy is assigned back.
				UnityEngine.Bounds bounds3 = obj.localBounds;
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Bounds bounds2 = global::RTTypeModel.Read(bounds3, source);
				ProtoBuf.ProtoReader.EndSubItem(token2, source);
				bounds = bounds2;
				persistentSkinnedMeshRenderer3 = obj;
				persistentSkinnedMeshRenderer3.localBounds = bounds;
			} else if (num == 3) {
				uint num3;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer5 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer5, source);
					obj = persistentSkinnedMeshRenderer5;
				}
				num3 = source.ReadUInt32();
				obj.quality = num3;
			} else if (num == 4) {
				long num4;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer6 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer6, source);
					obj = persistentSkinnedMeshRenderer6;
				}
				// rootBone and sharedMesh at fields 4 and 5 are read as int64 varints, matching
				// Write.
				num4 = source.ReadInt64();
				obj.rootBone = num4;
			} else if (num == 5) {
				long num5;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer7 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer7, source);
					obj = persistentSkinnedMeshRenderer7;
				}
				num5 = source.ReadInt64();
				obj.sharedMesh = num5;
			} else if (num == 6) {
				bool flag;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer8 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer8, source);
					obj = persistentSkinnedMeshRenderer8;
				}
				flag = source.ReadBoolean();
				obj.skinnedMotionVectors = flag;
			} else if (num == 7) {
				bool flag2;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer9 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer9, source);
					obj = persistentSkinnedMeshRenderer9;
				}
				flag2 = source.ReadBoolean();
				obj.updateWhenOffscreen = flag2;
			} else {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer10 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer10, source);
					obj = persistentSkinnedMeshRenderer10;
				}
				// Unknown fields are skipped, so unrecognised data does not stop the read.
				source.SkipField();
			}
		}
		// An empty message still produces a fresh registered instance, so the result is never
		// null.
		if (obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer persistentSkinnedMeshRenderer11 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer();
			ProtoBuf.ProtoReader.NoteObject(persistentSkinnedMeshRenderer11, source);
			obj = persistentSkinnedMeshRenderer11;
		}
		return obj;
	}

	/// <summary>
	/// Writes the single field of a PersistentBillboardRenderer. A zero billboard writes no fields,
	/// which produces an empty message.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer), obj.GetType());
		}
		long num = obj.billboard;
		if (num != 0L) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		}
	}

	/// <summary>
	/// Reads the single known field and skips all others. An empty message yields a new instance
	/// whose billboard keeps its constructor value, which Write treats as absent when it is 0.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				long num2;
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer persistentBillboardRenderer2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentBillboardRenderer2, source);
					obj = persistentBillboardRenderer2;
				}
				// Field 1 is read as an int64 varint, matching WriteInt64 in Write.
				num2 = source.ReadInt64();
				obj.billboard = num2;
			} else {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer persistentBillboardRenderer3 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer();
					ProtoBuf.ProtoReader.NoteObject(persistentBillboardRenderer3, source);
					obj = persistentBillboardRenderer3;
				}
				source.SkipField();
			}
		}
		// When no fields were present, the returned instance is still created and registered
		// through NoteObject.
		if (obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer persistentBillboardRenderer4 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer();
			ProtoBuf.ProtoReader.NoteObject(persistentBillboardRenderer4, source);
			obj = persistentBillboardRenderer4;
		}
		return obj;
	}
}
