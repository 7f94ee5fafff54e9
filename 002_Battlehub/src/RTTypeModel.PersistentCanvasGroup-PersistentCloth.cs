/*
 * Reads PersistentCanvasGroup, and both writes and reads PersistentTextMesh, PersistentTree and
 * PersistentCloth, in the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader,
 * as static Write and Read overloads of the RTTypeModel type model. Each Write emits one numbered
 * field per member, and each number matches a case label in the paired Read. Scalars equal to
 * their type default and null references are left out. Each Read loops over field headers until
 * the reader returns zero, creates the target on the first field if none was passed in, assigns
 * the fields it knows and skips the rest. Nested Color, Vector3 and ClothSkinningCoefficient
 * values go through other Write and Read overloads inside sub-item tokens, so every StartSubItem
 * must stay paired with its EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fills a PersistentCanvasGroup from the current message or sub-message. Field 1 is alpha as a
	/// float, and fields 2 to 4 are blocksRaycasts, ignoreParentGroups and interactable as
	/// booleans. Passing null makes it build a new instance. Passing an existing one updates it in
	/// place, so members whose fields are absent keep their current values.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup obj, ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order, and a scalar field that appears twice is
		// assigned twice, so the last value wins.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// Every case repeats this lazy creation because any field can be the first one
					// seen. NoteObject registers the new instance with the reader before any of
					// its members is set.
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup) obj).alpha = tmp;
					break;
				}
				case 2: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					bool tmp = default(bool);
					tmp = reader.ReadBoolean();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup) obj).blocksRaycasts = tmp;
					break;
				}
				case 3: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					bool tmp = default(bool);
					tmp = reader.ReadBoolean();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup) obj).ignoreParentGroups = tmp;
					break;
				}
				case 4: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					bool tmp = default(bool);
					tmp = reader.ReadBoolean();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup) obj).interactable = tmp;
					break;
				}
				// Field numbers with no case here, such as those from data that carries more
				// members, are passed over by SkipField, so reading continues with the next header
				// instead of failing.
				default: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// An empty message produces no headers at all, so this step is what keeps the method from
		// returning null. For example, reading a zero-length sub-item with obj null still returns
		// a new, registered PersistentCanvasGroup with every member at its initial value.
		if ((object) obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes a PersistentTextMesh as fields 1 to 12 in ascending order. obj must not be null,
	/// because GetType is called on it first. It must also be exactly PersistentTextMesh: any
	/// subclass makes ThrowUnexpectedSubtype throw before a single byte is written.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh obj, ProtoWriter writer) {
		if (((object)(obj)).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh), ((object)(obj)).GetType());
		 {
			uint tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).alignment;
			// A member equal to its type default is not written, so zero, false and null cost no
			// bytes. When such data is read back, the missing field leaves whatever value the
			// target instance already holds.
			if (tmp != default(uint)) {
				// uint values go out as varints, seven bits per byte: 0 to 127 take one byte and
				// 128 takes two.
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
			}
		}
		 {
			uint tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).anchor;
			if (tmp != default(uint)) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).characterSize;
			if (tmp != default(float)) {
				// Floats use Fixed32, which is always four bytes whatever the value. This is the
				// wire type the ReadSingle calls in the Read overload consume.
				ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			global::UnityEngine.Color tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).color;
			// color is written unconditionally as a length-prefixed sub-item. The token from
			// StartSubItem lets EndSubItem settle the length once the nested Write has emitted the
			// colour's own fields.
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(tmp, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		 {
			long tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).font;
			if (tmp != default(long)) {
				// font is a 64-bit integer written as a plain, not zigzag, varint. Small positive
				// values take one or two bytes, while any negative value takes ten.
				ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
			}
		}
		 {
			int tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).fontSize;
			if (tmp != default(int)) {
				ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
		}
		 {
			uint tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).fontStyle;
			if (tmp != default(uint)) {
				ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).lineSpacing;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).offsetZ;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			bool tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).richText;
			if (tmp != default(bool)) {
				ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).tabSize;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			string tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).text;
			// Only a null text is omitted. Any other string is written under field 12 as
			// length-prefixed UTF-8.
			if (tmp != null) {
				ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
			}
		}
	}
	/// <summary>
	/// Reads PersistentTextMesh fields 1 to 12 with the same numbers and encodings as the Write
	/// overload above. Changing a number or type on only one side makes data from the other side be
	/// skipped or assigned to the wrong member.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh obj, ProtoReader reader) {
		int num;
		// Because the writer omits default values, a member whose field never appears is never
		// visited here and keeps the value of the instance passed in or newly created.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					uint tmp = default(uint);
					tmp = reader.ReadUInt32();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).alignment = tmp;
					break;
				}
				case 2: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					uint tmp = default(uint);
					tmp = reader.ReadUInt32();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).anchor = tmp;
					break;
				}
				case 3: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).characterSize = tmp;
					break;
				}
				case 4: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					// The current color is passed in as the starting value. The sub-item token
					// limits the nested Read to the bytes of field 4, so that Read's own header
					// loop stops at the sub-item's end rather than running into the following
					// fields.
					global::UnityEngine.Color tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).color;
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp = Read(tmp, reader);
					ProtoReader.EndSubItem(token, reader);
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).color = tmp;
					break;
				}
				case 5: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					long tmp = default(long);
					// font is read back as a signed 64-bit varint, matching WriteInt64 on the
					// write side, so negative values survive the round trip.
					tmp = reader.ReadInt64();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).font = tmp;
					break;
				}
				case 6: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					int tmp = default(int);
					tmp = reader.ReadInt32();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).fontSize = tmp;
					break;
				}
				case 7: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					uint tmp = default(uint);
					tmp = reader.ReadUInt32();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).fontStyle = tmp;
					break;
				}
				case 8: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).lineSpacing = tmp;
					break;
				}
				case 9: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).offsetZ = tmp;
					break;
				}
				case 10: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					bool tmp = default(bool);
					tmp = reader.ReadBoolean();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).richText = tmp;
					break;
				}
				case 11: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).tabSize = tmp;
					break;
				}
				case 12: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					string tmp = default(string);
					tmp = reader.ReadString();
					// If ReadString yields null, text keeps its current value instead of being
					// cleared.
					if (tmp != null) ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) obj).text = tmp;
					break;
				}
				// Unrecognised field numbers are skipped with their payload, whatever their wire
				// type, so the loop stays aligned on the next header.
				default: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// Guarantees a non-null result even when the message held no fields at all.
		if ((object) obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes PersistentTree as a single varint field 1 holding data. When data is 0, nothing is
	/// written and the message is empty. The Read overload turns that empty message back into a new
	/// instance whose data keeps its initial value.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree obj, ProtoWriter writer) {
		if (((object)(obj)).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree), ((object)(obj)).GetType());
		 {
			long tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree) obj).data;
			if (tmp != default(long)) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
			}
		}
	}
	/// <summary>
	/// Reads field 1 into data and skips every other field. For example, an empty message with obj
	/// null returns a fresh PersistentTree, while a message whose field 1 holds 42 returns one
	/// whose data is 42.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentTree Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentTree obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					long tmp = default(long);
					tmp = reader.ReadInt64();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree) obj).data = tmp;
					break;
				}
				default: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// Same rule as the other readers: an empty message still yields a registered instance.
		if ((object) obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTree();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes PersistentCloth as fields 1 to 17. As with the other writers, obj must be non-null
	/// and exactly this type. Array members produce one field entry per element, and the two
	/// Vector3 members are always written as sub-items.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth obj, ProtoWriter writer) {
		if (((object)(obj)).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth), ((object)(obj)).GetType());
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).bendingStiffness;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			long[] tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).capsuleColliders;
			if (tmp != null) {
				// capsuleColliders is written unpacked: each element gets its own field-2 header
				// and varint, so three colliders produce three field entries. A null array and an
				// empty array both write nothing, so both read back the same way.
				foreach (long elem in tmp) {
					ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt64(elem, writer);
				}
			}
		}
		 {
			global::UnityEngine.ClothSkinningCoefficient[] tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).coefficients;
			if (tmp != null) {
				// Each coefficient becomes its own length-prefixed field-3 sub-item through the
				// ClothSkinningCoefficient Write overload. Nothing is written when the array is
				// null or empty.
				foreach (global::UnityEngine.ClothSkinningCoefficient elem in tmp) {
					ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(elem, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).collisionMassScale;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).damping;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			bool tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).enabled;
			if (tmp != default(bool)) {
				ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
			}
		}
		 {
			global::UnityEngine.Vector3 tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).externalAcceleration;
			// externalAcceleration is written whatever its value, so field 7 is present in every
			// PersistentCloth message this method produces.
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(tmp, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).friction;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			global::UnityEngine.Vector3 tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).randomAcceleration;
			// randomAcceleration follows the same unconditional sub-item rule as field 7, here
			// under field 9.
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(tmp, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).sleepThreshold;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			bool tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).solverFrequency;
			if (tmp != default(bool)) {
				ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).stretchingStiffness;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).useContinuousCollision;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			bool tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).useGravity;
			if (tmp != default(bool)) {
				ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).useVirtualParticles;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).worldAccelerationScale;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
		 {
			float tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).worldVelocityScale;
			if (tmp != default(float)) {
				ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
			}
		}
	}
	/// <summary>
	/// Reads PersistentCloth fields 1 to 17 with the same numbering as the Write overload. The two
	/// array fields are appended to rather than replaced, so reading into an instance that already
	/// holds elements keeps them in front of the new ones.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).bendingStiffness = tmp;
					break;
				}
				case 2: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					// point starts as the array already on the instance, which may be null. Its
					// elements are kept ahead of the ones read now.
					long[] point = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) (obj)).capsuleColliders;
					System.Collections.Generic.List<long> list = new System.Collections.Generic.List<long>();
					// Two encodings are accepted. A non-String wire type means an unpacked run of
					// single varint entries, as Write produces. WireType.String means a packed
					// block whose length prefix covers back-to-back varints.
					if (reader.WireType != WireType.String) {
						int field = reader.FieldNumber;
						// The first value belongs to the header already read. TryReadFieldHeader
						// then consumes the next header only if it carries the same field number,
						// so a run of consecutive field-2 entries is gathered in one pass and any
						// other header is left for the outer loop.
						do {
							list.Add(reader.ReadInt64());
						} while (reader.TryReadFieldHeader(field));
					} else {
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
						// HasSubValue keeps the loop reading varints until the packed block's
						// length is used up.
						while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
							list.Add(reader.ReadInt64());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					// The new array is sized as the old length plus the new count. With 2 existing
					// colliders and 3 read, it has 5 slots: the old values at indexes 0 and 1 and
					// the new ones at 2 to 4. With point null, oldSize is 0 and the array holds
					// only the values just read.
					long[] newItems = new long[(point == null ? 0 : point.Length) + list.Count];
					int oldSize;
					if (point != null) {
						point.CopyTo(newItems, 0);
						oldSize = point.Length;
					} else {
						oldSize = 0;
					}
					((System.Collections.Generic.ICollection<long>) list)?.CopyTo(newItems, oldSize);
					point = newItems;
					// Field-2 entries separated by other fields re-enter this case. Each run is
					// appended to what earlier runs stored, so all elements end up in wire order.
					if (point != null) ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) (obj)).capsuleColliders = point;
					break;
				}
				case 3: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					global::UnityEngine.ClothSkinningCoefficient[] point = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) (obj)).coefficients;
					System.Collections.Generic.List<global::UnityEngine.ClothSkinningCoefficient> list = new System.Collections.Generic.List<global::UnityEngine.ClothSkinningCoefficient>();

					// Unlike capsuleColliders, coefficients are accepted only unpacked: every
					// entry is read as its own length-prefixed sub-item, and consecutive field-3
					// headers are consumed by TryReadFieldHeader.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element starts from its type's default value before the nested Read
						// fills it within the bounds of its sub-item.
						global::UnityEngine.ClothSkinningCoefficient tmp = default(global::UnityEngine.ClothSkinningCoefficient);
						tmp = Read(tmp, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(tmp);
					} while (reader.TryReadFieldHeader(field));

					// The append rule is the same as for capsuleColliders. One existing
					// coefficient plus two read gives an array of three, with the existing one
					// first.
					global::UnityEngine.ClothSkinningCoefficient[] newItems = new global::UnityEngine.ClothSkinningCoefficient[(point == null ? 0 : point.Length) + list.Count];
					int oldSize;
					if (point != null) {
						point.CopyTo(newItems, 0);
						oldSize = point.Length;
					} else {
						oldSize = 0;
					}
					((System.Collections.Generic.ICollection<global::UnityEngine.ClothSkinningCoefficient>) list)?.CopyTo(newItems, oldSize);
					point = newItems;
					// The array is assigned on every pass, so field-3 entries split by other
					// fields also accumulate instead of overwriting each other.
					if (point != null) ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) (obj)).coefficients = point;
					break;
				}
				case 4: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).collisionMassScale = tmp;
					break;
				}
				case 5: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).damping = tmp;
					break;
				}
				case 6: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					bool tmp = default(bool);
					tmp = reader.ReadBoolean();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).enabled = tmp;
					break;
				}
				case 7: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					// The current externalAcceleration is handed to the nested Read as its
					// starting value. The sub-item token keeps that Read within field 7's bytes
					// before the result is stored back on the instance.
					global::UnityEngine.Vector3 tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).externalAcceleration;
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp = Read(tmp, reader);
					ProtoReader.EndSubItem(token, reader);
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).externalAcceleration = tmp;
					break;
				}
				case 8: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).friction = tmp;
					break;
				}
				case 9: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					// Same pattern as field 7: the existing randomAcceleration is the starting
					// value, and the sub-item token bounds the nested Read.
					global::UnityEngine.Vector3 tmp = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).randomAcceleration;
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					tmp = Read(tmp, reader);
					ProtoReader.EndSubItem(token, reader);
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).randomAcceleration = tmp;
					break;
				}
				case 10: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).sleepThreshold = tmp;
					break;
				}
				case 11: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					bool tmp = default(bool);
					tmp = reader.ReadBoolean();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).solverFrequency = tmp;
					break;
				}
				case 12: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).stretchingStiffness = tmp;
					break;
				}
				case 13: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).useContinuousCollision = tmp;
					break;
				}
				case 14: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					bool tmp = default(bool);
					tmp = reader.ReadBoolean();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).useGravity = tmp;
					break;
				}
				case 15: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).useVirtualParticles = tmp;
					break;
				}
				case 16: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).worldAccelerationScale = tmp;
					break;
				}
				case 17: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					float tmp = default(float);
					tmp = reader.ReadSingle();
					((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) obj).worldVelocityScale = tmp;
					break;
				}
				// Any field number outside 1 to 17 is skipped with its payload, so extra fields in
				// the data leave this instance unchanged.
				default: {
					if ((object) obj == null) {
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
						ProtoReader.NoteObject(typedObj, reader);
						obj = typedObj;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// An empty PersistentCloth message still yields a registered instance, with both arrays
		// left as the constructor set them.
		if ((object) obj == null) {
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth typedObj = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
}
