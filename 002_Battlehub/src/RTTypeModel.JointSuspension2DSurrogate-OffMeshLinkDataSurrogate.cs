/*
 * Converts several surrogate types to and from protobuf wire data using protobuf-net's ProtoReader
 * and ProtoWriter. For each element type there is a single-object reader or writer, plus an array
 * form wrapped in PrimitiveContract and a List form. The collection writers emit each element as a
 * length-delimited sub-item under field 1 and hand its body to the element's own Write overload.
 * The collection readers gather consecutive field-1 entries through the element's Read overload.
 * Every reader creates its result lazily, registers it with NoteObject and returns a non-null
 * object even when the input holds no fields.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
using RTSaveLoad = Battlehub.RTSaveLoad;
using UnityEngineNS = Battlehub.RTSaveLoad.UnityEngineNS;

public sealed partial class RTTypeModel : TypeModel
{
		/// <summary>
		/// Loops until ReadFieldHeader returns 0, which marks the end of the current sub-item or
		/// stream. Fields 1, 2 and 3 are floats for angle, dampingRatio and frequency. When the
		/// caller passes an existing instance, it is filled in place, and fields absent from the
		/// data keep their current values.
		/// </summary>
		private static UnityEngineNS.JointSuspension2DSurrogate Read(UnityEngineNS.JointSuspension2DSurrogate obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						// The instance is created only on the first field and registered with the
						// reader before any member is assigned, so the reader knows about it while
						// the rest of its fields are read.
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate(), source);
					}
					obj.angle = source.ReadSingle();
					continue;
				case 2:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate(), source);
					}
					obj.dampingRatio = source.ReadSingle();
					continue;
				case 3:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate(), source);
					}
					obj.frequency = source.ReadSingle();
					continue;
				}
				// An unrecognised field still forces the instance to exist. SkipField then
				// consumes that field whatever its wire type, so the loop can carry on with the
				// next header.
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate(), source);
				}
				source.SkipField();
			}
			// This branch is reached only when the message had no fields at all, such as an empty
			// sub-item, and it yields a new instance with its starting values.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate(), source);
			}
			return obj;
		}

		/// <summary>
		/// The exact-type check rejects subclasses of the wrapper. A null array writes nothing, and
		/// so does an empty one, so the two look the same on the wire.
		/// </summary>
		private static void Write(PrimitiveContract<UnityEngineNS.JointSuspension2DSurrogate[]> obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(PrimitiveContract<RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate[]>), obj.GetType());
			}
			UnityEngineNS.JointSuspension2DSurrogate[] value = obj.Value;
			if (value == null)
			{
				return;
			}
			foreach (UnityEngineNS.JointSuspension2DSurrogate jointSuspension2DSurrogate in value)
			{
				// Null elements are dropped instead of written. An array [a, null, b] therefore
				// reads back as two elements [a, b], with b moved from index 2 to index 1.
				if (jointSuspension2DSurrogate != null)
				{
					// WireType.String is the length-delimited wire type. StartSubItem and
					// EndSubItem frame the element's fields so that the reader's nested
					// ReadFieldHeader stops at the element's end.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(jointSuspension2DSurrogate, dest);
					Write(jointSuspension2DSurrogate, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Reads a run of field-1 entries into a temporary list and then appends them after
		/// whatever array Value already holds. Several runs, or a Value filled in beforehand, are
		/// joined together rather than replaced.
		/// </summary>
		private static PrimitiveContract<UnityEngineNS.JointSuspension2DSurrogate[]> Read(PrimitiveContract<UnityEngineNS.JointSuspension2DSurrogate[]> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate[]>(), source);
					}
					// The field number is captured so that TryReadFieldHeader keeps the do-while
					// going only while the next header is also field 1. Any other header is left
					// for the outer ReadFieldHeader.
					int fieldNumber = source.FieldNumber;
					UnityEngineNS.JointSuspension2DSurrogate[] value = obj.Value;
					List<UnityEngineNS.JointSuspension2DSurrogate> list = new List<UnityEngineNS.JointSuspension2DSurrogate>();
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the element reader build a fresh instance for every
						// entry.
						list.Add(Read((UnityEngineNS.JointSuspension2DSurrogate)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					UnityEngineNS.JointSuspension2DSurrogate[] value2 = value;
					int num2;
					if (value == null)
					{
						num2 = 0;
					}
					else
					{
						num2 = value2.Length;
					}
					// fieldNumber is reused here to hold the old array length, which is also the
					// offset where the new items start. Example: Value held 2 items and the run
					// read 3, so the new array has length 5, the old items fill indexes 0–1 and
					// the list fills 2–4.
					fieldNumber = num2;
					UnityEngineNS.JointSuspension2DSurrogate[] array;
					obj.Value = (array = new UnityEngineNS.JointSuspension2DSurrogate[num2 + list.Count]);
					// A length of 0 covers both a null and an empty old array, so CopyTo is only
					// ever called on a non-null array.
					if (fieldNumber != 0)
					{
						value.CopyTo(array, 0);
					}
					list.CopyTo(array, fieldNumber);
					continue;
				}
				}
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate[]>(), source);
				}
				source.SkipField();
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate[]>(), source);
			}
			return obj;
		}

		/// <summary>
		/// Writes the elements in list order, each as a field-1 sub-item. Unlike the array form,
		/// this loop has no null check on elements. The exact-type check rejects subclasses of
		/// List.
		/// </summary>
		private static void Write(List<UnityEngineNS.JointSuspension2DSurrogate> obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(List<RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(List<RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate>), obj.GetType());
			}
			foreach (UnityEngineNS.JointSuspension2DSurrogate obj2 in obj)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
				Write(obj2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// When a list is supplied, the elements read are appended after its existing items.
		/// Otherwise a new list is created, even if no field 1 appears.
		/// </summary>
		private static List<UnityEngineNS.JointSuspension2DSurrogate> Read(List<UnityEngineNS.JointSuspension2DSurrogate> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new List<UnityEngineNS.JointSuspension2DSurrogate>(), source);
					}
					if (obj == null)
					{
						obj = new List<UnityEngineNS.JointSuspension2DSurrogate>();
					}
					// Uses the same field-number capture as the array reader, so a contiguous run
					// of field-1 entries is consumed in one pass.
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each element is read inside its own sub-item token, so the element
						// reader's loop ends at the element's length boundary rather than at the
						// outer message's end.
						obj.Add(Read((UnityEngineNS.JointSuspension2DSurrogate)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new List<UnityEngineNS.JointSuspension2DSurrogate>(), source);
				}
				source.SkipField();
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new List<UnityEngineNS.JointSuspension2DSurrogate>(), source);
			}
			return obj;
		}

		/// <summary>
		/// Writes five floats to fields 1–5 as Fixed32, four bytes each. A value equal to 0 is left
		/// out, so on reading that member keeps whatever value the target instance starts with.
		/// </summary>
		private static void Write(UnityEngineNS.WheelFrictionCurveSurrogate obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(UnityEngineNS.WheelFrictionCurveSurrogate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngineNS.WheelFrictionCurveSurrogate), obj.GetType());
			}
			float asymptoteSlip = obj.asymptoteSlip;
			// Example: with only stiffness set to 1 and the other members 0, the output is just
			// the field-5 header followed by four bytes.
			if (asymptoteSlip != 0f)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(asymptoteSlip, dest);
			}
			float asymptoteValue = obj.asymptoteValue;
			if (asymptoteValue != 0f)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(asymptoteValue, dest);
			}
			float extremumSlip = obj.extremumSlip;
			if (extremumSlip != 0f)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(extremumSlip, dest);
			}
			float extremumValue = obj.extremumValue;
			if (extremumValue != 0f)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(extremumValue, dest);
			}
			float stiffness = obj.stiffness;
			if (stiffness != 0f)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(stiffness, dest);
			}
		}

		/// <summary>
		/// Mirrors the writer's field numbers: 1 asymptoteSlip, 2 asymptoteValue, 3 extremumSlip, 4
		/// extremumValue and 5 stiffness. Field numbers outside 1–5 fall through to SkipField.
		/// </summary>
		private static UnityEngineNS.WheelFrictionCurveSurrogate Read(UnityEngineNS.WheelFrictionCurveSurrogate obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate(), source);
					}
					obj.asymptoteSlip = source.ReadSingle();
					continue;
				case 2:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate(), source);
					}
					obj.asymptoteValue = source.ReadSingle();
					continue;
				case 3:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate(), source);
					}
					obj.extremumSlip = source.ReadSingle();
					continue;
				case 4:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate(), source);
					}
					obj.extremumValue = source.ReadSingle();
					continue;
				case 5:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate(), source);
					}
					obj.stiffness = source.ReadSingle();
					continue;
				}
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate(), source);
				}
				source.SkipField();
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate(), source);
			}
			return obj;
		}

		/// <summary>
		/// Uses the same layout as the JointSuspension2D array writer. Null elements are skipped,
		/// and a null array produces no output.
		/// </summary>
		private static void Write(PrimitiveContract<UnityEngineNS.WheelFrictionCurveSurrogate[]> obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(PrimitiveContract<RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate[]>), obj.GetType());
			}
			UnityEngineNS.WheelFrictionCurveSurrogate[] value = obj.Value;
			if (value == null)
			{
				return;
			}
			foreach (UnityEngineNS.WheelFrictionCurveSurrogate wheelFrictionCurveSurrogate in value)
			{
				if (wheelFrictionCurveSurrogate != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(wheelFrictionCurveSurrogate, dest);
					Write(wheelFrictionCurveSurrogate, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Concatenates each run of field-1 entries onto the existing Value array, following the
		/// same length and offset steps as the JointSuspension2D array reader.
		/// </summary>
		private static PrimitiveContract<UnityEngineNS.WheelFrictionCurveSurrogate[]> Read(PrimitiveContract<UnityEngineNS.WheelFrictionCurveSurrogate[]> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate[]>(), source);
					}
					int fieldNumber = source.FieldNumber;
					UnityEngineNS.WheelFrictionCurveSurrogate[] value = obj.Value;
					List<UnityEngineNS.WheelFrictionCurveSurrogate> list = new List<UnityEngineNS.WheelFrictionCurveSurrogate>();
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(Read((UnityEngineNS.WheelFrictionCurveSurrogate)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					UnityEngineNS.WheelFrictionCurveSurrogate[] value2 = value;
					int num2;
					if (value == null)
					{
						num2 = 0;
					}
					else
					{
						num2 = value2.Length;
					}
					fieldNumber = num2;
					UnityEngineNS.WheelFrictionCurveSurrogate[] array;
					// Because a new array is allocated for every run, any reference to the
					// previous Value array still sees the old contents.
					obj.Value = (array = new UnityEngineNS.WheelFrictionCurveSurrogate[num2 + list.Count]);
					if (fieldNumber != 0)
					{
						value.CopyTo(array, 0);
					}
					list.CopyTo(array, fieldNumber);
					continue;
				}
				}
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate[]>(), source);
				}
				source.SkipField();
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate[]>(), source);
			}
			return obj;
		}

		/// <summary>
		/// Writes every list element as a field-1 sub-item in order, with no filtering of null
		/// entries.
		/// </summary>
		private static void Write(List<UnityEngineNS.WheelFrictionCurveSurrogate> obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(List<RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(List<RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate>), obj.GetType());
			}
			foreach (UnityEngineNS.WheelFrictionCurveSurrogate obj2 in obj)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
				Write(obj2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Appends the elements read to the supplied list, or to a new one, and keeps any items
		/// that were already there.
		/// </summary>
		private static List<UnityEngineNS.WheelFrictionCurveSurrogate> Read(List<UnityEngineNS.WheelFrictionCurveSurrogate> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new List<UnityEngineNS.WheelFrictionCurveSurrogate>(), source);
					}
					if (obj == null)
					{
						obj = new List<UnityEngineNS.WheelFrictionCurveSurrogate>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						obj.Add(Read((UnityEngineNS.WheelFrictionCurveSurrogate)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new List<UnityEngineNS.WheelFrictionCurveSurrogate>(), source);
				}
				source.SkipField();
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new List<UnityEngineNS.WheelFrictionCurveSurrogate>(), source);
			}
			return obj;
		}

		/// <summary>
		/// Apart from the exact-type check, nothing is written. Each instance therefore becomes an
		/// empty message, and none of its state reaches the output.
		/// </summary>
		private static void Write(UnityEngineNS.AINS.OffMeshLinkDataSurrogate obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(UnityEngineNS.AINS.OffMeshLinkDataSurrogate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngineNS.AINS.OffMeshLinkDataSurrogate), obj.GetType());
			}
		}

		/// <summary>
		/// Every field is skipped, so the result is a new instance with its starting values, or
		/// else the instance passed in, left unchanged.
		/// </summary>
		private static UnityEngineNS.AINS.OffMeshLinkDataSurrogate Read(UnityEngineNS.AINS.OffMeshLinkDataSurrogate obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate(), source);
				}
				source.SkipField();
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate(), source);
			}
			return obj;
		}

		/// <summary>
		/// Each non-null element becomes an empty field-1 sub-item, so the only thing that survives
		/// a round trip is the count of non-null elements.
		/// </summary>
		private static void Write(PrimitiveContract<UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]> obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(PrimitiveContract<RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]>))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]>), obj.GetType());
			}
			UnityEngineNS.AINS.OffMeshLinkDataSurrogate[] value = obj.Value;
			if (value == null)
			{
				return;
			}
			foreach (UnityEngineNS.AINS.OffMeshLinkDataSurrogate offMeshLinkDataSurrogate in value)
			{
				if (offMeshLinkDataSurrogate != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(offMeshLinkDataSurrogate, dest);
					Write(offMeshLinkDataSurrogate, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Each field-1 entry yields one new default instance from the element reader. They are
		/// appended after any existing Value items, using the same offset arithmetic as the other
		/// array readers.
		/// </summary>
		private static PrimitiveContract<UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]> Read(PrimitiveContract<UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]> obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]>(), source);
					}
					int fieldNumber = source.FieldNumber;
					UnityEngineNS.AINS.OffMeshLinkDataSurrogate[] value = obj.Value;
					List<UnityEngineNS.AINS.OffMeshLinkDataSurrogate> list = new List<UnityEngineNS.AINS.OffMeshLinkDataSurrogate>();
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(Read((UnityEngineNS.AINS.OffMeshLinkDataSurrogate)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					UnityEngineNS.AINS.OffMeshLinkDataSurrogate[] value2 = value;
					int num2;
					if (value == null)
					{
						num2 = 0;
					}
					else
					{
						num2 = value2.Length;
					}
					fieldNumber = num2;
					UnityEngineNS.AINS.OffMeshLinkDataSurrogate[] array;
					// Example: if Value is null and the run holds 4 empty sub-items, num2 is 0,
					// the new array has length 4, and the list is copied in starting at index 0.
					obj.Value = (array = new UnityEngineNS.AINS.OffMeshLinkDataSurrogate[num2 + list.Count]);
					if (fieldNumber != 0)
					{
						value.CopyTo(array, 0);
					}
					list.CopyTo(array, fieldNumber);
					continue;
				}
				}
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]>(), source);
				}
				source.SkipField();
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new PrimitiveContract<RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]>(), source);
			}
			return obj;
		}
}
