public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads repeated field-1 entries into a RenderBufferSurrogate list and returns it. Items are
	/// added after whatever obj already holds; nothing is cleared. A null obj is replaced by a new
	/// list that is registered through NoteObject.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate> obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				// The list is created at the first field of any number, so the returned list is
				// the same object the reader has noted.
				if ((object)obj == null) {
					var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				if ((object)obj == null) {
					obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate>();
				}
				// Stores the field number of the current header, 1 here, so that the loop below
				// can tell whether the next header belongs to the same repeated field.
				int token = source.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate> tmp;
					tmp = obj;
					global::ProtoBuf.SubItemToken tkn;
					tkn = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate item;
					// Passing null makes the element Read create a fresh RenderBufferSurrogate for
					// each entry, instead of writing into an existing one.
					item = Read((global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(tkn, source);
					tmp.Add(item);
				} while (source.TryReadFieldHeader(token));
				break;
			}
			// Fields other than 1 are skipped. If field 1 appears again later, after other fields,
			// its items are still added to the same list.
			default: {
				if ((object)obj == null) {
					var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				break;
			}
			}
		}
		// An input with no fields still gives back an empty, noted list, never null.
		if ((object)obj == null) {
			var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate>();
			global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes a QuaternionSurrogate as five fields. eulerAngles is field 1, always written as a
	/// nested Vector3 message. w, x, y and z are fields 2 to 5, written as 32-bit floats.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate obj, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted. A class derived from QuaternionSurrogate causes
		// ThrowUnexpectedSubtype to raise an exception.
		if ((object)obj.GetType() != (object)typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate), obj.GetType());
		}
		global::UnityEngine.Vector3 tmp0;
		tmp0 = obj.eulerAngles;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.SubItemToken tkn0;
		tkn0 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
		Write(tmp0, dest);
		global::ProtoBuf.ProtoWriter.EndSubItem(tkn0, dest);
		float tmp1;
		tmp1 = obj.w;
		// A float component is written only when it is not equal to 0. For the identity rotation
		// (x=0, y=0, z=0, w=1), only field 1 and field 2 with 1.0 are emitted. Negative zero
		// compares equal to 0 and is omitted as well, while NaN is written.
		if (tmp1 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp1, dest);
		}
		float tmp2;
		tmp2 = obj.x;
		if (tmp2 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp2, dest);
		}
		float tmp3;
		tmp3 = obj.y;
		if (tmp3 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp3, dest);
		}
		float tmp4;
		tmp4 = obj.z;
		if (tmp4 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest);
		}
	}
	/// <summary>
	/// Reads a QuaternionSurrogate field by field. A component whose field is absent keeps the
	/// value the object had when it was passed in or constructed, which is how the zeros omitted by
	/// the writer come back.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				// Every case creates and notes the object before using it, so the first field of
				// any kind ensures obj exists.
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				global::UnityEngine.Vector3 tmp0;
				// The current eulerAngles value is passed to the Vector3 reader as a starting
				// point, and fields missing from the nested message keep that value.
				tmp0 = obj.eulerAngles;
				global::ProtoBuf.SubItemToken tkn0;
				tkn0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::UnityEngine.Vector3 tmp1;
				tmp1 = Read(tmp0, source);
				global::ProtoBuf.ProtoReader.EndSubItem(tkn0, source);
				global::UnityEngine.Vector3 tmp2;
				tmp2 = tmp1;
				// The result is assigned back because the property returns a Vector3 struct.
				// Changes made by the nested Read only reach obj through this assignment.
				obj.eulerAngles = tmp2;
				break;
			}
			case 2: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				float tmp3;
				// ReadSingle reads the 32-bit float that the writer produced with
				// WireType.Fixed32.
				tmp3 = source.ReadSingle();
				obj.w = tmp3;
				break;
			}
			case 3: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				float tmp4;
				tmp4 = source.ReadSingle();
				obj.x = tmp4;
				break;
			}
			case 4: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				float tmp5;
				tmp5 = source.ReadSingle();
				obj.y = tmp5;
				break;
			}
			case 5: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				float tmp6;
				tmp6 = source.ReadSingle();
				obj.z = tmp6;
				break;
			}
			// Unknown field numbers are skipped, so they never affect the quaternion's values.
			default: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				break;
			}
			}
		}
		// An empty message returns a new, noted surrogate whose fields all hold their constructed
		// values.
		if ((object)obj == null) {
			var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate();
			global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes the wrapped QuaternionSurrogate array as repeated field-1 sub-messages. A null array
	/// writes nothing.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]> obj, global::ProtoBuf.ProtoWriter dest) {
		if ((object)obj.GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]>), obj.GetType());
		}
		global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[] tmp0;
		tmp0 = obj.Value;
		if (tmp0 != null) {
			foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate item in tmp0) {
				// Null elements are not written, so the array is compacted when read back. For
				// example, [a, null, b] produces two entries and reads back as [a, b].
				if (item != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken tkn;
					// The sub-item is bracketed by a length token, and each element's body comes
					// from the QuaternionSurrogate writer.
					tkn = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
				}
			}
		}
	}
	/// <summary>
	/// Reads repeated field-1 quaternion entries and appends them to the wrapped array. A new
	/// PrimitiveContract is created and noted only if obj is null. Every run of field 1 replaces
	/// Value with a larger array.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]> obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[] value;
				// The existing array is kept aside so that its elements can be copied ahead of the
				// newly read ones.
				value = obj.Value;
				global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[] tmp0 = null;
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate> tmp1;
				// The elements of this run are collected in a list first, because the final array
				// size is only known once the run ends.
				tmp1 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>();
				int token;
				token = source.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate> tmp2;
					tmp2 = tmp1;
					global::ProtoBuf.SubItemToken tkn;
					tkn = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate item;
					item = Read((global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(tkn, source);
					tmp2.Add(item);
				} while (source.TryReadFieldHeader(token));
				global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[] arr;
				arr = value;
				int oldLen;
				// A null existing array counts as length 0, so nothing is copied from it.
				oldLen = ((arr != null) ? (arr.Length) : (0));
				// token is reused here to hold the old length. From this point it is the index
				// where the new items start, not a field number.
				token = oldLen;
				// For example, an existing Value of length 2 followed by a run of 3 items gives a
				// new array of 5, with the old items at indices 0 and 1 and the new items at 2 to
				// 4.
				tmp0 = new global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[oldLen + tmp1.Count];
				if (token != 0) {
					value.CopyTo(tmp0, 0);
				}
				tmp1.CopyTo(tmp0, token);
				global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[] result;
				result = tmp0;
				// tmp0 was just allocated, so the test always passes and Value is always replaced
				// after a field-1 run.
				if (result != null) {
					obj.Value = result;
				}
				break;
			}
			default: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				break;
			}
			}
		}
		if ((object)obj == null) {
			var tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]>();
			global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes every list element, in order, as a field-1 sub-message. Unlike the array writer, this
	/// method does no null test of its own on the elements.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate> obj, global::ProtoBuf.ProtoWriter dest) {
		if ((object)obj.GetType() != (object)typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>), obj.GetType());
		}
		// Element order in the output matches list order, and the list readers keep that order
		// when adding.
		foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate item in obj) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken tkn;
			tkn = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
		}
	}
	/// <summary>
	/// Same reading scheme as the RenderBufferSurrogate list reader: field-1 entries are added to
	/// the list passed in, or to a new noted list if none was given.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate> obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if ((object)obj == null) {
					var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				if ((object)obj == null) {
					obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>();
				}
				int token = source.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate> tmp;
					tmp = obj;
					global::ProtoBuf.SubItemToken tkn;
					tkn = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate item;
					item = Read((global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(tkn, source);
					tmp.Add(item);
				} while (source.TryReadFieldHeader(token));
				break;
			}
			default: {
				if ((object)obj == null) {
					var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				break;
			}
			}
		}
		if ((object)obj == null) {
			var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>();
			global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes a JointMotorSurrogate. force is field 1 and targetVelocity is field 3, both Fixed32
	/// floats. freeSpin is field 2, a variant boolean.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate obj, global::ProtoBuf.ProtoWriter dest) {
		if ((object)obj.GetType() != (object)typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate), obj.GetType());
		}
		float tmp0;
		tmp0 = obj.force;
		if (tmp0 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp0, dest);
		}
		bool tmp1;
		tmp1 = obj.freeSpin;
		// freeSpin is written only when true. A default motor with force 0, no free spin and
		// velocity 0 produces an empty message.
		if (tmp1) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(tmp1, dest);
		}
		float tmp2;
		tmp2 = obj.targetVelocity;
		if (tmp2 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp2, dest);
		}
	}
	/// <summary>
	/// Reads a JointMotorSurrogate. Fields 1 to 3 set force, freeSpin and targetVelocity, and any
	/// field missing from the message keeps its current value.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				float tmp0;
				tmp0 = source.ReadSingle();
				obj.force = tmp0;
				break;
			}
			case 2: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				bool tmp1;
				// ReadBoolean decodes the variant written for field 2.
				tmp1 = source.ReadBoolean();
				obj.freeSpin = tmp1;
				break;
			}
			case 3: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				float tmp2;
				tmp2 = source.ReadSingle();
				obj.targetVelocity = tmp2;
				break;
			}
			default: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				// Skipping unknown fields keeps the reader aligned and leaves the motor's values
				// unchanged.
				source.SkipField();
				break;
			}
			}
		}
		if ((object)obj == null) {
			var tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate();
			global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Same array layout as the quaternion array writer: a null array writes nothing, and null
	/// motors are dropped, so the array read back can be shorter.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]> obj, global::ProtoBuf.ProtoWriter dest) {
		if ((object)obj.GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]>), obj.GetType());
		}
		global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[] tmp0;
		tmp0 = obj.Value;
		if (tmp0 != null) {
			foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate item in tmp0) {
				if (item != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken tkn;
					tkn = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
				}
			}
		}
	}
	/// <summary>
	/// Adds each run of field-1 motors to the wrapped array. The old elements come first. For
	/// example, 1 existing motor plus 2 new ones gives an array of 3.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]> obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[] value;
				value = obj.Value;
				global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[] tmp0 = null;
				global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate> tmp1;
				tmp1 = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>();
				int token;
				token = source.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate> tmp2;
					tmp2 = tmp1;
					global::ProtoBuf.SubItemToken tkn;
					tkn = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate item;
					item = Read((global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(tkn, source);
					tmp2.Add(item);
				} while (source.TryReadFieldHeader(token));
				global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[] arr;
				arr = value;
				int oldLen;
				oldLen = ((arr != null) ? (arr.Length) : (0));
				// From here on, token holds the old array length, used as the copy offset for the
				// new motors.
				token = oldLen;
				tmp0 = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[oldLen + tmp1.Count];
				if (token != 0) {
					value.CopyTo(tmp0, 0);
				}
				tmp1.CopyTo(tmp0, token);
				global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[] result;
				result = tmp0;
				if (result != null) {
					obj.Value = result;
				}
				break;
			}
			default: {
				if ((object)obj == null) {
					var tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				break;
			}
			}
		}
		if ((object)obj == null) {
			var tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]>();
			global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes each motor in the list as a field-1 sub-message, in list order.
	/// </summary>
	private static void Write(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate> obj, global::ProtoBuf.ProtoWriter dest) {
		if ((object)obj.GetType() != (object)typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>), obj.GetType());
		}
		foreach (global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate item in obj) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken tkn;
			tkn = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(tkn, dest);
		}
	}
	/// <summary>
	/// Adds field-1 motors to the given list, or to a new noted list, and returns it. An empty
	/// message still gives a non-null list.
	/// </summary>
	private static global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate> Read(global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate> obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if ((object)obj == null) {
					var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				if ((object)obj == null) {
					obj = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>();
				}
				int token = source.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate> tmp;
					tmp = obj;
					global::ProtoBuf.SubItemToken tkn;
					tkn = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate item;
					item = Read((global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(tkn, source);
					// Each element comes from a Read call given null, so every entry is a new
					// JointMotorSurrogate.
					tmp.Add(item);
				} while (source.TryReadFieldHeader(token));
				break;
			}
			default: {
				if ((object)obj == null) {
					var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>();
					global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				break;
			}
			}
		}
		if ((object)obj == null) {
			var tmp = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>();
			global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes a JointLimitsSurrogate as five Fixed32 floats: bounceMinVelocity is field 1,
	/// bounciness 2, contactDistance 3, max 4 and min 5. Each is written only when it is not 0.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj, global::ProtoBuf.ProtoWriter dest) {
		if ((object)obj.GetType() != (object)typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate), obj.GetType());
		}
		float tmp0;
		tmp0 = obj.bounceMinVelocity;
		// Zero values are left out. Limits with min -45, max 45 and every other value 0 emit only
		// fields 4 and 5.
		if (tmp0 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp0, dest);
		}
		float tmp1;
		tmp1 = obj.bounciness;
		if (tmp1 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp1, dest);
		}
		float tmp2;
		tmp2 = obj.contactDistance;
		if (tmp2 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp2, dest);
		}
		float tmp3;
		// max is written before min because the fields go out in ascending field-number order, and
		// max has field 4 while min has field 5.
		tmp3 = obj.max;
		if (tmp3 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp3, dest);
		}
		float tmp4;
		tmp4 = obj.min;
		if (tmp4 != 0f) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest);
		}
	}
}
