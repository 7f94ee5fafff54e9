/*
 * Serializes a few save/load surrogate types to and from the protobuf wire format as part of a
 * partial protobuf-net TypeModel. Each type has a Write overload that emits its fields to a
 * ProtoWriter and a Read overload that reads field headers until the message ends. Collections,
 * meaning lists and PrimitiveContract-wrapped arrays, store each element as a length-delimited
 * sub-item under field 1 and pass it to that element type's own Write or Read overload. Read
 * methods create their target only when needed and register it with NoteObject before filling it.
 * Every StartSubItem must be closed by the matching EndSubItem with its token, with the nested
 * Write or Read in between.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class RTTypeModel : TypeModel {
	/// <summary>
	/// Writes every list element, in list order, as a repeated field 1 sub-item, so an empty list
	/// produces no bytes at all.
	/// </summary>
	static void Write(List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate> obj, ProtoBuf.ProtoWriter dest) {
		// The layout below covers this exact list type only, so any subclass is rejected instead
		// of being written in this form.
		if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate>), obj.GetType());
		}
		foreach(global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate value in obj) {
			// The header must come before StartSubItem, and the token it returns lets EndSubItem
			// fill in the sub-item's length once the element's fields are written.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	/// <summary>
	/// Builds or extends a list from field 1 sub-items and skips any other field. If obj is passed
	/// in, new elements are appended to its existing contents. When the stream holds no fields, a
	/// new empty list is returned rather than null.
	/// </summary>
	static List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate> Read(List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate> obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if(num == 1) {
				// The list is created and passed to NoteObject before any element is read, so the
				// reader knows about it before nested reads start.
				if (obj == null) {
					List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				if (obj == null) { obj = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate>(); }
				// The inner loop goes on only while the next header repeats this same field
				// number, which consumes a packed-together run of elements. A different header is
				// left for the outer ReadFieldHeader to pick up.
				int lastNumber = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Casting null to the element type selects the element overload and asks it to
					// build a fresh instance for each entry.
					obj.Add(Read((global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while(source.TryReadFieldHeader(lastNumber));
			} else {
				// An unknown field still causes the list to be created, so the method returns a
				// list even when every field was skipped.
				if (obj == null) {
					List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				continue;
			}
		}
		if (obj == null) {
			List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate>();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// After the type check nothing is written, so each instance becomes an empty sub-item and all
	/// of its state is dropped.
	/// </summary>
	static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate), obj.GetType());
		}
	}
	/// <summary>
	/// Reads and discards every field it finds, so the result is always an object with no values
	/// taken from the stream, newly created unless one was passed in.
	/// </summary>
	static global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if (obj == null) {
				global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate();
				ProtoBuf.ProtoReader.NoteObject(tmp, source);
				obj = tmp;
			}
			source.SkipField();
		}
		if (obj == null) {
			global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes the wrapped array as repeated field 1 sub-items. A null Value writes nothing, and
	/// null elements are skipped. Example: Value [x, null, y] writes two sub-items and reads back
	/// as a two-element array, so element positions after a null change.
	/// </summary>
	static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]> obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]>), obj.GetType());
		}
		var array = obj.Value;
		if(array != null) {
			foreach(global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate agg in array) {
		    	if(agg != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken tk1 = global::ProtoBuf.ProtoWriter.StartSubItem(agg, dest);
					Write(agg, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tk1, dest);
				}
			}
		}
	}
	/// <summary>
	/// Rebuilds the wrapper's array from field 1 sub-items. Arrays cannot grow, so each run of
	/// field 1 is gathered in a temporary list and then concatenated onto the current Value. If no
	/// field 1 arrives, Value is not assigned here and keeps whatever the wrapper already had.
	/// </summary>
	static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]> obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				// The existing array is captured before reading so that elements already present,
				// from a passed-in wrapper or from an earlier run of field 1, are kept ahead of
				// the new ones.
				global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[] oldArr = obj.Value;
				List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate> tmpList = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>();
				int lastNumber = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					tmpList.Add(Read((global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while(source.TryReadFieldHeader(lastNumber));
				// Worked example: oldArr of length 2 and a run of 3 elements give newArr of length
				// 5, with the old elements copied to indexes 0 to 1 and the new ones to indexes 2
				// to 4. A null oldArr counts as 0, so only the new elements are copied.
				int oldCount = (oldArr == null ? 0 : oldArr.Length);
				global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[] newArr = new global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[oldCount + tmpList.Count];
				if(oldCount != 0)
					oldArr.CopyTo(newArr, 0);
				tmpList.CopyTo(newArr, oldCount);
				if (newArr != null) { obj.Value = newArr; }
			} else {
				// Unknown field numbers are skipped, but the wrapper is still created and
				// registered so the caller never receives null.
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				continue;
			}
		}
		if (obj == null) {
			global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]>();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Same list layout as the other list writers: one field 1 sub-item for each element, in order,
	/// with the element written by the PlayableGraphSurrogate overload, which writes no fields.
	/// </summary>
	static void Write(List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate> obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>), obj.GetType());
		}
		foreach(global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate value in obj) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	/// <summary>
	/// Appends field 1 sub-items to the list, creating and registering it on first need. Each
	/// element comes back from the PlayableGraphSurrogate reader, which skips every field, so the
	/// element count is the only thing the stream restores.
	/// </summary>
	static List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate> Read(List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate> obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if (obj == null) {
					List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				if (obj == null) { obj = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>(); }
				int lastNumber = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					obj.Add(Read((global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while(source.TryReadFieldHeader(lastNumber));
			} else {
				if (obj == null) {
					List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				continue;
			}
		}
		if (obj == null) {
			List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes the four byte channels as varint fields numbered a=1, b=2, g=3, r=4. This numbering
	/// is not RGBA order, and the Read below must use the same mapping. A channel equal to zero is
	/// left out, so an all-zero color writes no bytes.
	/// </summary>
	static void Write(global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate), obj.GetType());
		}
		// Zero is the default byte and is not written. On read, that member then keeps whatever
		// value the object being filled already holds.
		byte flag = obj.a;
		if(flag != default(byte)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteByte(flag, dest);
		} else {}
		byte flag1 = obj.b;
		if(flag1 != default(byte)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteByte(flag1, dest);
		} else {}
		byte flag2 = obj.g;
		if(flag2 != default(byte)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteByte(flag2, dest);
		} else {}
		byte flag3 = obj.r;
		if(flag3 != default(byte)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteByte(flag3, dest);
		} else {}
	}
	/// <summary>
	/// Fills a color by checking each field number in turn and skips numbers other than 1 to 4.
	/// Every branch creates the object first if it is still null, so the same registered instance
	/// receives all later fields. A repeated field number overwrites the earlier value.
	/// </summary>
	static global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate Read(global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				// ReadByte reads the varint written by WriteByte, so the field numbers here must
				// stay matched with the Write overload above.
				obj.a = source.ReadByte();
			} else {
				if(num == 2) {
					if (obj == null) {
						global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					obj.b = source.ReadByte();
				} else {
					if(num == 3) {
						if (obj == null) {
							global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate();
							ProtoBuf.ProtoReader.NoteObject(tmp, source);
							obj = tmp;
						}
						obj.g = source.ReadByte();
					} else {
						if(num == 4) {
							if (obj == null) {
								global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate();
								ProtoBuf.ProtoReader.NoteObject(tmp, source);
								obj = tmp;
							}
							obj.r = source.ReadByte();
						} else {
							// An unrecognised field still causes the object to be created before
							// it is skipped, so the result is never null.
							if (obj == null) {
								global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate();
								ProtoBuf.ProtoReader.NoteObject(tmp, source);
								obj = tmp;
							}
							source.SkipField();
						}
					}
				}
			}
		}
		// An empty message, for example an all-zero color written as a zero-length sub-item, gets
		// here with obj still null and is given a new instance.
		if (obj == null) {
			global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate tmp = new global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes the wrapped color array as field 1 sub-items and drops null entries. The array length
	/// therefore shrinks on a round trip whenever it holds nulls.
	/// </summary>
	static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]> obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]>), obj.GetType());
		}
		var array = obj.Value;
		if(array != null) {
			foreach(global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate agg in array) {
		    	if(agg != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken tk1 = global::ProtoBuf.ProtoWriter.StartSubItem(agg, dest);
					Write(agg, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tk1, dest);
				}
			}
		}
	}
	/// <summary>
	/// Reads color sub-items the same way as the PlayableGraphSurrogate array reader: each run of
	/// field 1 is gathered into a list and appended after the current Value by building a new
	/// array.
	/// </summary>
	static global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]> obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[] oldArr = obj.Value;
				List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate> tmpList = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>();
				int lastNumber = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					tmpList.Add(Read((global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while(source.TryReadFieldHeader(lastNumber));
				// Example: a first run of 4 colors leaves Value with length 4, and a later
				// separate run of 2 builds a length-6 array, with the earlier 4 at indexes 0 to 3.
				int oldCount = (oldArr == null ? 0 : oldArr.Length);
				global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[] newArr = new global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[oldCount + tmpList.Count];
				if(oldCount != 0)
					oldArr.CopyTo(newArr, 0);
				tmpList.CopyTo(newArr, oldCount);
				if (newArr != null) { obj.Value = newArr; }
			} else {
				if (obj == null) {
					global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				continue;
			}
		}
		if (obj == null) {
			global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]> tmp = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]>();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// One field 1 sub-item for each list element, each written by the Color32Surrogate overload,
	/// so a zero color becomes an empty sub-item.
	/// </summary>
	static void Write(List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate> obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>), obj.GetType());
		}
		foreach(global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate value in obj) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	/// <summary>
	/// Appends each field 1 sub-item as a color to the list, keeping any elements already in a
	/// passed-in list. Other fields are skipped, and an empty stream yields an empty list.
	/// </summary>
	static List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate> Read(List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate> obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if (obj == null) {
					List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				if (obj == null) { obj = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>(); }
				int lastNumber = source.FieldNumber;
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					obj.Add(Read((global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while(source.TryReadFieldHeader(lastNumber));
			} else {
				if (obj == null) {
					List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>();
					ProtoBuf.ProtoReader.NoteObject(tmp, source);
					obj = tmp;
				}
				source.SkipField();
				continue;
			}
		}
		if (obj == null) {
			List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate> tmp = new List<global::Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
	/// <summary>
	/// Writes a descriptor tree: Children as repeated field 1 and Components as repeated field 2,
	/// both written recursively through this same overload, then InstanceId as field 3 and TypeName
	/// as field 4. Recursion depth follows the depth of the tree, and null entries in either array
	/// are skipped.
	/// </summary>
	static void Write(global::Battlehub.RTSaveLoad.PersistentDescriptor obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentDescriptor)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentDescriptor), obj.GetType());
		}
		// Children are written before Components. Each child's whole subtree, including its own
		// components, is nested inside that child's sub-item.
		global::Battlehub.RTSaveLoad.PersistentDescriptor[] kArray = obj.Children;
		if(kArray != null) {
			foreach(global::Battlehub.RTSaveLoad.PersistentDescriptor k in kArray) {
		    	if(k != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken tk2 = global::ProtoBuf.ProtoWriter.StartSubItem(k, dest);
					Write(k, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tk2, dest);
				}
			}
		}
		// Components use field 2 so that a reader can tell them apart from children even though
		// both hold the same descriptor type.
		global::Battlehub.RTSaveLoad.PersistentDescriptor[] lArray = obj.Components;
		if(lArray != null) {
			foreach(global::Battlehub.RTSaveLoad.PersistentDescriptor l in lArray) {
		    	if(l != null) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken tk3 = global::ProtoBuf.ProtoWriter.StartSubItem(l, dest);
					Write(l, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tk3, dest);
				}
			}
		}
		// An InstanceId of zero is left out, so on read it cannot be told apart from an absent
		// field. Under standard protobuf int64 encoding a negative ID takes a ten-byte varint.
		long flag3 = obj.InstanceId;
		if(flag3 != default(long)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(flag3, dest);
		} else {}
		string flag4 = obj.TypeName;
		// The object cast makes this a plain reference test. Only a null TypeName is left out, and
		// an empty string is still written as a zero-length field 4.
		if((object)flag4 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(flag4, dest);
		} else {}
	}
}
