/*
 * Hand-written protobuf-net serializers that read and write the persistent forms of a character
 * controller, four colliders and the joint family, all as members of one partial type model. Each
 * Read loops over field headers until the reader reports no more fields, creates the target object
 * lazily on the first field it sees, assigns by field number and skips unknown numbers. Each Write
 * emits fields in ascending number order; Vector3 values are always written as length-delimited
 * sub-messages through the Vector3 overloads of Write, while scalar fields are left out when they
 * are zero or false. The joint writer first emits the concrete subtype's data under a high field
 * number, then the shared joint fields at the same level.
 */
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Fills obj, or a new PersistentCharacterController when obj is null, from the reader's
	/// current message. Fields 1 to 9 map in order to center, detectCollisions,
	/// enableOverlapRecovery, height, minMoveDistance, radius, skinWidth, slopeLimit and
	/// stepOffset. A field absent from the stream leaves that property as it was.
	/// </summary>
	private static PersistentCharacterController Read(PersistentCharacterController obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or zero or less once the current message
		// or sub-message is used up, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				// Every branch repeats this null check, so the instance is created only once, on
				// whichever field comes first. NoteObject hands the new instance to the reader
				// before any property is set on it.
				bool flag2 = obj == null;
				if (flag2)
				{
					PersistentCharacterController persistentCharacterController = new PersistentCharacterController();
					ProtoReader.NoteObject(persistentCharacterController, source);
					obj = persistentCharacterController;
				}
				// The current center is passed to the Vector3 Read as its starting value, and the
				// result is stored back afterwards.
				Vector3 @default = obj.center;
				// StartSubItem enters the length-prefixed Vector3 sub-message. EndSubItem must get
				// the same token, or the reader's position and nesting go out of step with the
				// data.
				SubItemToken token = ProtoReader.StartSubItem(source);
				Vector3 vector = RTTypeModel.Read(@default, source);
				ProtoReader.EndSubItem(token, source);
				Vector3 value = vector;
				obj.center = value;
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PersistentCharacterController persistentCharacterController2 = new PersistentCharacterController();
						ProtoReader.NoteObject(persistentCharacterController2, source);
						obj = persistentCharacterController2;
					}
					// Field 2 carries a varint boolean, and fields 4 to 9 below carry 32-bit
					// floats.
					obj.detectCollisions = source.ReadBoolean();
				}
				else
				{
					bool flag5 = num == 3;
					if (flag5)
					{
						bool flag6 = obj == null;
						if (flag6)
						{
							PersistentCharacterController persistentCharacterController3 = new PersistentCharacterController();
							ProtoReader.NoteObject(persistentCharacterController3, source);
							obj = persistentCharacterController3;
						}
						obj.enableOverlapRecovery = source.ReadBoolean();
					}
					else
					{
						bool flag7 = num == 4;
						if (flag7)
						{
							bool flag8 = obj == null;
							if (flag8)
							{
								PersistentCharacterController persistentCharacterController4 = new PersistentCharacterController();
								ProtoReader.NoteObject(persistentCharacterController4, source);
								obj = persistentCharacterController4;
							}
							obj.height = source.ReadSingle();
						}
						else
						{
							bool flag9 = num == 5;
							if (flag9)
							{
								bool flag10 = obj == null;
								if (flag10)
								{
									PersistentCharacterController persistentCharacterController5 = new PersistentCharacterController();
									ProtoReader.NoteObject(persistentCharacterController5, source);
									obj = persistentCharacterController5;
								}
								obj.minMoveDistance = source.ReadSingle();
							}
							else
							{
								bool flag11 = num == 6;
								if (flag11)
								{
									bool flag12 = obj == null;
									if (flag12)
									{
										PersistentCharacterController persistentCharacterController6 = new PersistentCharacterController();
										ProtoReader.NoteObject(persistentCharacterController6, source);
										obj = persistentCharacterController6;
									}
									obj.radius = source.ReadSingle();
								}
								else
								{
									bool flag13 = num == 7;
									if (flag13)
									{
										bool flag14 = obj == null;
										if (flag14)
										{
											PersistentCharacterController persistentCharacterController7 = new PersistentCharacterController();
											ProtoReader.NoteObject(persistentCharacterController7, source);
											obj = persistentCharacterController7;
										}
										obj.skinWidth = source.ReadSingle();
									}
									else
									{
										bool flag15 = num == 8;
										if (flag15)
										{
											bool flag16 = obj == null;
											if (flag16)
											{
												PersistentCharacterController persistentCharacterController8 = new PersistentCharacterController();
												ProtoReader.NoteObject(persistentCharacterController8, source);
												obj = persistentCharacterController8;
											}
											obj.slopeLimit = source.ReadSingle();
										}
										else
										{
											bool flag17 = num == 9;
											if (flag17)
											{
												bool flag18 = obj == null;
												if (flag18)
												{
													PersistentCharacterController persistentCharacterController9 = new PersistentCharacterController();
													ProtoReader.NoteObject(persistentCharacterController9, source);
													obj = persistentCharacterController9;
												}
												obj.stepOffset = source.ReadSingle();
											}
											else
											{
												// Any number other than 1 to 9 still creates the
												// object and is then skipped. Fields this reader
												// does not know are passed over instead of ending
												// the read.
												bool flag19 = obj == null;
												if (flag19)
												{
													PersistentCharacterController persistentCharacterController10 = new PersistentCharacterController();
													ProtoReader.NoteObject(persistentCharacterController10, source);
													obj = persistentCharacterController10;
												}
												source.SkipField();
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// A message with no fields at all never enters the loop, so this still returns a new,
		// registered instance rather than null.
		bool flag20 = obj == null;
		if (flag20)
		{
			PersistentCharacterController persistentCharacterController11 = new PersistentCharacterController();
			ProtoReader.NoteObject(persistentCharacterController11, source);
			obj = persistentCharacterController11;
		}
		return obj;
	}

	/// <summary>
	/// Writes a PersistentCapsuleCollider as fields 1 to 4. It only accepts the exact type:
	/// ThrowUnexpectedSubtype is reached for any derived type, since this method has no way to
	/// write a subclass's extra data.
	/// </summary>
	private static void Write(PersistentCapsuleCollider obj, ProtoWriter dest)
	{
		bool flag = obj.GetType() != typeof(PersistentCapsuleCollider);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentCapsuleCollider), obj.GetType());
		}
		// center is written every time, even when it is all zeros, as a length-delimited
		// (WireType.String) sub-message holding the vector's own fields.
		Vector3 vector = obj.center;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(vector, dest);
		ProtoWriter.EndSubItem(token, dest);
		int direction = obj.direction;
		// A direction of 0 writes nothing. When read back, the property keeps whatever value the
		// new or passed-in object already had. For example, direction 0 adds no bytes, while
		// direction 2 adds header 2 and the varint 2.
		bool flag2 = direction != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(direction, dest);
		}
		float height = obj.height;
		bool flag3 = height != 0f;
		if (flag3)
		{
			// Floats use WireType.Fixed32, a fixed 4 bytes. A height of exactly 0f is left out,
			// the same way as direction.
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(height, dest);
		}
		float radius = obj.radius;
		bool flag4 = radius != 0f;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(radius, dest);
		}
	}

	/// <summary>
	/// Reads the capsule fields written above: 1 center (sub-message), 2 direction (Int32), 3
	/// height and 4 radius (floats). Other numbers are skipped, and an empty message gives a fresh
	/// object.
	/// </summary>
	private static PersistentCapsuleCollider Read(PersistentCapsuleCollider obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PersistentCapsuleCollider persistentCapsuleCollider = new PersistentCapsuleCollider();
					ProtoReader.NoteObject(persistentCapsuleCollider, source);
					obj = persistentCapsuleCollider;
				}
				// As with the character controller, the existing center is the starting value for
				// the nested Vector3 read.
				Vector3 @default = obj.center;
				SubItemToken token = ProtoReader.StartSubItem(source);
				Vector3 vector = RTTypeModel.Read(@default, source);
				ProtoReader.EndSubItem(token, source);
				Vector3 value = vector;
				obj.center = value;
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PersistentCapsuleCollider persistentCapsuleCollider2 = new PersistentCapsuleCollider();
						ProtoReader.NoteObject(persistentCapsuleCollider2, source);
						obj = persistentCapsuleCollider2;
					}
					// ReadInt32 matches the WriteInt32 varint that Write uses for field 2.
					obj.direction = source.ReadInt32();
				}
				else
				{
					bool flag5 = num == 3;
					if (flag5)
					{
						bool flag6 = obj == null;
						if (flag6)
						{
							PersistentCapsuleCollider persistentCapsuleCollider3 = new PersistentCapsuleCollider();
							ProtoReader.NoteObject(persistentCapsuleCollider3, source);
							obj = persistentCapsuleCollider3;
						}
						obj.height = source.ReadSingle();
					}
					else
					{
						bool flag7 = num == 4;
						if (flag7)
						{
							bool flag8 = obj == null;
							if (flag8)
							{
								PersistentCapsuleCollider persistentCapsuleCollider4 = new PersistentCapsuleCollider();
								ProtoReader.NoteObject(persistentCapsuleCollider4, source);
								obj = persistentCapsuleCollider4;
							}
							obj.radius = source.ReadSingle();
						}
						else
						{
							// Unknown field numbers create the object if needed, then SkipField
							// moves past the value whatever its wire type.
							bool flag9 = obj == null;
							if (flag9)
							{
								PersistentCapsuleCollider persistentCapsuleCollider5 = new PersistentCapsuleCollider();
								ProtoReader.NoteObject(persistentCapsuleCollider5, source);
								obj = persistentCapsuleCollider5;
							}
							source.SkipField();
						}
					}
				}
			}
		}
		bool flag10 = obj == null;
		if (flag10)
		{
			PersistentCapsuleCollider persistentCapsuleCollider6 = new PersistentCapsuleCollider();
			ProtoReader.NoteObject(persistentCapsuleCollider6, source);
			obj = persistentCapsuleCollider6;
		}
		return obj;
	}

	/// <summary>
	/// Writes a PersistentMeshCollider as fields 1 to 4, after the same exact-type check. The two
	/// booleans are written only when true, and sharedMesh only when it is not zero. An instance
	/// with all defaults therefore writes no bytes of its own.
	/// </summary>
	private static void Write(PersistentMeshCollider obj, ProtoWriter dest)
	{
		bool flag = obj.GetType() != typeof(PersistentMeshCollider);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentMeshCollider), obj.GetType());
		}
		bool convex = obj.convex;
		bool flag2 = convex;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(convex, dest);
		}
		bool inflateMesh = obj.inflateMesh;
		bool flag3 = inflateMesh;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(inflateMesh, dest);
		}
		// sharedMesh is a 64-bit value written as a varint (WriteInt64). A value of 0L is left
		// out, so a read leaves the property at its prior value.
		long sharedMesh = obj.sharedMesh;
		bool flag4 = sharedMesh != 0L;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(sharedMesh, dest);
		}
		float skinWidth = obj.skinWidth;
		bool flag5 = skinWidth != 0f;
		if (flag5)
		{
			// skinWidth goes out as Fixed32 only when it is not 0f.
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(skinWidth, dest);
		}
	}

	/// <summary>
	/// Reads fields 1 convex, 2 inflateMesh, 3 sharedMesh and 4 skinWidth, with the same lazy
	/// creation and skipping as the other readers.
	/// </summary>
	private static PersistentMeshCollider Read(PersistentMeshCollider obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PersistentMeshCollider persistentMeshCollider = new PersistentMeshCollider();
					ProtoReader.NoteObject(persistentMeshCollider, source);
					obj = persistentMeshCollider;
				}
				obj.convex = source.ReadBoolean();
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PersistentMeshCollider persistentMeshCollider2 = new PersistentMeshCollider();
						ProtoReader.NoteObject(persistentMeshCollider2, source);
						obj = persistentMeshCollider2;
					}
					obj.inflateMesh = source.ReadBoolean();
				}
				else
				{
					bool flag5 = num == 3;
					if (flag5)
					{
						bool flag6 = obj == null;
						if (flag6)
						{
							PersistentMeshCollider persistentMeshCollider3 = new PersistentMeshCollider();
							ProtoReader.NoteObject(persistentMeshCollider3, source);
							obj = persistentMeshCollider3;
						}
						// ReadInt64 pairs with the WriteInt64 varint used for field 3.
						obj.sharedMesh = source.ReadInt64();
					}
					else
					{
						bool flag7 = num == 4;
						if (flag7)
						{
							bool flag8 = obj == null;
							if (flag8)
							{
								PersistentMeshCollider persistentMeshCollider4 = new PersistentMeshCollider();
								ProtoReader.NoteObject(persistentMeshCollider4, source);
								obj = persistentMeshCollider4;
							}
							obj.skinWidth = source.ReadSingle();
						}
						else
						{
							bool flag9 = obj == null;
							if (flag9)
							{
								PersistentMeshCollider persistentMeshCollider5 = new PersistentMeshCollider();
								ProtoReader.NoteObject(persistentMeshCollider5, source);
								obj = persistentMeshCollider5;
							}
							source.SkipField();
						}
					}
				}
			}
		}
		bool flag10 = obj == null;
		if (flag10)
		{
			PersistentMeshCollider persistentMeshCollider6 = new PersistentMeshCollider();
			ProtoReader.NoteObject(persistentMeshCollider6, source);
			obj = persistentMeshCollider6;
		}
		return obj;
	}

	/// <summary>
	/// Writes a PersistentSphereCollider: center is always written as sub-message 1, and radius as
	/// Fixed32 field 2 only when it is not zero.
	/// </summary>
	private static void Write(PersistentSphereCollider obj, ProtoWriter dest)
	{
		bool flag = obj.GetType() != typeof(PersistentSphereCollider);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSphereCollider), obj.GetType());
		}
		Vector3 vector = obj.center;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(vector, dest);
		ProtoWriter.EndSubItem(token, dest);
		float radius = obj.radius;
		bool flag2 = radius != 0f;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(radius, dest);
		}
	}

	/// <summary>
	/// Reads sphere fields 1 center and 2 radius. Any other number is skipped after the object is
	/// created.
	/// </summary>
	private static PersistentSphereCollider Read(PersistentSphereCollider obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PersistentSphereCollider persistentSphereCollider = new PersistentSphereCollider();
					ProtoReader.NoteObject(persistentSphereCollider, source);
					obj = persistentSphereCollider;
				}
				// The current center is the starting value for the nested read, and the result
				// replaces the property.
				Vector3 @default = obj.center;
				SubItemToken token = ProtoReader.StartSubItem(source);
				Vector3 vector = RTTypeModel.Read(@default, source);
				ProtoReader.EndSubItem(token, source);
				Vector3 value = vector;
				obj.center = value;
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PersistentSphereCollider persistentSphereCollider2 = new PersistentSphereCollider();
						ProtoReader.NoteObject(persistentSphereCollider2, source);
						obj = persistentSphereCollider2;
					}
					obj.radius = source.ReadSingle();
				}
				else
				{
					bool flag5 = obj == null;
					if (flag5)
					{
						PersistentSphereCollider persistentSphereCollider3 = new PersistentSphereCollider();
						ProtoReader.NoteObject(persistentSphereCollider3, source);
						obj = persistentSphereCollider3;
					}
					source.SkipField();
				}
			}
		}
		bool flag6 = obj == null;
		if (flag6)
		{
			PersistentSphereCollider persistentSphereCollider4 = new PersistentSphereCollider();
			ProtoReader.NoteObject(persistentSphereCollider4, source);
			obj = persistentSphereCollider4;
		}
		return obj;
	}

	/// <summary>
	/// Writes a PersistentBoxCollider as two Vector3 sub-messages, center as field 1 and size as
	/// field 2. Neither is conditional, so both appear even when they are zero vectors.
	/// </summary>
	private static void Write(PersistentBoxCollider obj, ProtoWriter dest)
	{
		bool flag = obj.GetType() != typeof(PersistentBoxCollider);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentBoxCollider), obj.GetType());
		}
		Vector3 vector = obj.center;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(vector, dest);
		ProtoWriter.EndSubItem(token, dest);
		// The vector and token locals are reused for the second sub-message. Each StartSubItem
		// still gets its own EndSubItem before the next field header.
		vector = obj.size;
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		token = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(vector, dest);
		ProtoWriter.EndSubItem(token, dest);
	}

	/// <summary>
	/// Reads box fields 1 center and 2 size, each nested inside a StartSubItem/EndSubItem pair.
	/// Other numbers are skipped.
	/// </summary>
	private static PersistentBoxCollider Read(PersistentBoxCollider obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					PersistentBoxCollider persistentBoxCollider = new PersistentBoxCollider();
					ProtoReader.NoteObject(persistentBoxCollider, source);
					obj = persistentBoxCollider;
				}
				Vector3 @default = obj.center;
				SubItemToken token = ProtoReader.StartSubItem(source);
				Vector3 vector = RTTypeModel.Read(@default, source);
				ProtoReader.EndSubItem(token, source);
				Vector3 value = vector;
				obj.center = value;
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PersistentBoxCollider persistentBoxCollider2 = new PersistentBoxCollider();
						ProtoReader.NoteObject(persistentBoxCollider2, source);
						obj = persistentBoxCollider2;
					}
					// size is read the same way as center: its current value is the starting value
					// and the result is assigned back.
					Vector3 @default = obj.size;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Vector3 vector = RTTypeModel.Read(@default, source);
					ProtoReader.EndSubItem(token, source);
					Vector3 value = vector;
					obj.size = value;
				}
				else
				{
					bool flag5 = obj == null;
					if (flag5)
					{
						PersistentBoxCollider persistentBoxCollider3 = new PersistentBoxCollider();
						ProtoReader.NoteObject(persistentBoxCollider3, source);
						obj = persistentBoxCollider3;
					}
					source.SkipField();
				}
			}
		}
		bool flag6 = obj == null;
		if (flag6)
		{
			PersistentBoxCollider persistentBoxCollider4 = new PersistentBoxCollider();
			ProtoReader.NoteObject(persistentBoxCollider4, source);
			obj = persistentBoxCollider4;
		}
		return obj;
	}

	/// <summary>
	/// Writes a joint in two parts. First comes the concrete subtype's own data, as a sub-message
	/// under field 1072 (hinge), 1073 (spring), 1074 (fixed), 1075 (character) or 1076
	/// (configurable). Then come the shared joint fields 1 to 9 at the outer level. The `as` checks
	/// run in that order, and the first match wins. For example, a PersistentSpringJoint writes
	/// header 1073 and its spring sub-message, then anchor as field 1, and so on.
	/// </summary>
	private static void Write(PersistentJoint obj, ProtoWriter dest)
	{
		PersistentHingeJoint persistentHingeJoint = obj as PersistentHingeJoint;
		bool flag = persistentHingeJoint != null;
		if (flag)
		{
			// The subtype's sub-message is written before the base fields, and it is closed with
			// EndSubItem before field 1 begins.
			ProtoWriter.WriteFieldHeader(1072, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(null, dest);
			RTTypeModel.Write(persistentHingeJoint, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		else
		{
			PersistentSpringJoint persistentSpringJoint = obj as PersistentSpringJoint;
			bool flag2 = persistentSpringJoint != null;
			if (flag2)
			{
				ProtoWriter.WriteFieldHeader(1073, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(null, dest);
				RTTypeModel.Write(persistentSpringJoint, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			else
			{
				PersistentFixedJoint persistentFixedJoint = obj as PersistentFixedJoint;
				bool flag3 = persistentFixedJoint != null;
				if (flag3)
				{
					ProtoWriter.WriteFieldHeader(1074, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(null, dest);
					RTTypeModel.Write(persistentFixedJoint, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
				else
				{
					PersistentCharacterJoint persistentCharacterJoint = obj as PersistentCharacterJoint;
					bool flag4 = persistentCharacterJoint != null;
					if (flag4)
					{
						ProtoWriter.WriteFieldHeader(1075, WireType.String, dest);
						SubItemToken token4 = ProtoWriter.StartSubItem(null, dest);
						RTTypeModel.Write(persistentCharacterJoint, dest);
						ProtoWriter.EndSubItem(token4, dest);
					}
					else
					{
						PersistentConfigurableJoint persistentConfigurableJoint = obj as PersistentConfigurableJoint;
						bool flag5 = persistentConfigurableJoint != null;
						if (flag5)
						{
							ProtoWriter.WriteFieldHeader(1076, WireType.String, dest);
							SubItemToken token5 = ProtoWriter.StartSubItem(null, dest);
							RTTypeModel.Write(persistentConfigurableJoint, dest);
							ProtoWriter.EndSubItem(token5, dest);
						}
						else
						{
							// This is reached only when obj is none of the five subtypes. An
							// instance whose type is not exactly PersistentJoint then goes to
							// ThrowUnexpectedSubtype, while a plain PersistentJoint goes straight
							// on to the base fields.
							bool flag6 = obj.GetType() != typeof(PersistentJoint);
							if (flag6)
							{
								TypeModel.ThrowUnexpectedSubtype(typeof(PersistentJoint), obj.GetType());
							}
						}
					}
				}
			}
		}
		// anchor (1), axis (3) and connectedAnchor (6) are always written as Vector3 sub-messages.
		// The scalar fields between them are written only when they are not zero or false.
		Vector3 vector = obj.anchor;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		SubItemToken token6 = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(vector, dest);
		ProtoWriter.EndSubItem(token6, dest);
		// autoConfigureConnectedAnchor is written only when true. When it is false, field 2 is
		// left out entirely.
		bool autoConfigureConnectedAnchor = obj.autoConfigureConnectedAnchor;
		bool flag7 = autoConfigureConnectedAnchor;
		if (flag7)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(autoConfigureConnectedAnchor, dest);
		}
		vector = obj.axis;
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		token6 = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(vector, dest);
		ProtoWriter.EndSubItem(token6, dest);
		// breakForce (4) and breakTorque (5) are Fixed32 floats, left out when they are exactly
		// 0f.
		float breakForce = obj.breakForce;
		bool flag8 = breakForce != 0f;
		if (flag8)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(breakForce, dest);
		}
		float breakTorque = obj.breakTorque;
		bool flag9 = breakTorque != 0f;
		if (flag9)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(breakTorque, dest);
		}
		Vector3 vector2 = obj.connectedAnchor;
		ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
		token6 = ProtoWriter.StartSubItem(null, dest);
		RTTypeModel.Write(vector2, dest);
		ProtoWriter.EndSubItem(token6, dest);
		// connectedBody is a 64-bit value sent as a varint under field 7 and left out when it is
		// 0L. For example, 0L adds nothing, while 5L adds header 7 and the varint 5.
		long connectedBody = obj.connectedBody;
		bool flag10 = connectedBody != 0L;
		if (flag10)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt64(connectedBody, dest);
		}
		// enableCollision (8) and enablePreprocessing (9) follow the same rule as field 2: each is
		// written only when true.
		bool enableCollision = obj.enableCollision;
		bool flag11 = enableCollision;
		if (flag11)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(enableCollision, dest);
		}
		bool enablePreprocessing = obj.enablePreprocessing;
		bool flag12 = enablePreprocessing;
		if (flag12)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(enablePreprocessing, dest);
		}
	}
}
