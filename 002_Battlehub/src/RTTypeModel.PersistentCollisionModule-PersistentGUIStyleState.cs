/*
 * Serializes and deserializes PersistentCollisionModule and PersistentGUIStyleState to and from
 * the protobuf wire format, using one static Write and one static Read overload per type inside
 * RTTypeModel. Each Write checks the exact runtime type, then writes fields in ascending
 * field-number order. It skips values equal to a default and nests curves, layer masks and colors
 * as sub items. Each Read loops over field headers until the current message ends, creates the
 * target instance when first needed and registers it with the reader, assigns each field it
 * recognises and skips the rest. Field numbers and the enum-to-integer mappings must match between
 * each Write and its Read.
 */
using ProtoBuf.Meta;
using System;
using ProtoBuf;
using Battlehub.RTSaveLoad.PersistentObjects;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Writes a PersistentCollisionModule as fields 1 to 20. value must not be null: GetType()
        /// is called on it first, so a null reference throws NullReferenceException before anything
        /// is written.
        /// </summary>
        private static void Write(PersistentCollisionModule value, ProtoWriter dest)
        {
            // Only the exact type PersistentCollisionModule is accepted; an instance of any
            // derived type is rejected through ThrowUnexpectedSubtype.
            if(value.GetType() != typeof(PersistentCollisionModule))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PersistentCollisionModule), value.GetType());
            }
            // This variable is shared by the three curve fields (1, 4 and 9). Each curve is
            // written only when non-null, so a null curve produces no bytes and Read leaves that
            // property as the instance already holds it.
            PersistentMinMaxCurve subItemValue;
			if((subItemValue = value.bounce) != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// Curves go through WriteNetObject with AsReference, so a PersistentMinMaxCurve
				// instance reached more than once is written once and referred to afterwards. The
				// key 261 and these options must stay identical to the ReadNetObject calls in
				// Read.
				BclHelpers.WriteNetObject(subItemValue, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}

        
			// Floats are written as Fixed32 only when not equal to 0. -0 compares equal to 0 and
			// is skipped, while NaN compares unequal and is written. A skipped value leaves the
			// target's current value untouched on read.
			float singleValue = value.bounceMultiplier;
			if(singleValue != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(singleValue, dest);
			}
			// collidesWith is written unconditionally as a length-delimited sub item. The call
			// inside resolves to the Write overload for UnityEngine.LayerMask, and StartSubItem
			// and EndSubItem must stay paired with the same token.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(null, dest);
			{
				Write(value.collidesWith, dest);
			}
			ProtoWriter.EndSubItem(subItemToken, dest);
        
			// Same null rule and reference options as bounce, under field 4.
			if((subItemValue = value.dampen) != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				BclHelpers.WriteNetObject(subItemValue, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}

        
			singleValue = value.dampenMultiplier;
			if(singleValue != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(singleValue, dest);
			}

        
			// Booleans are written only when true. false produces no field, so Read keeps whatever
			// the instance already holds for that property.
			bool boolValue = value.enableDynamicColliders;
			if(boolValue)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(boolValue, dest);
			}

        
			boolValue = value.enableInteriorCollisions;
			if(boolValue)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(boolValue, dest);
			}

        
			boolValue = value.enabled;
			if(boolValue)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(boolValue, dest);
			}
			// Same null rule and reference options as bounce, under field 9.
			if((subItemValue = value.lifetimeLoss) != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				BclHelpers.WriteNetObject(subItemValue, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			}

        
			singleValue = value.lifetimeLossMultiplier;
			if(singleValue != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(singleValue, dest);
			}

        
			// 0 is skipped. Any other value, negative ones included, is written as a varint, which
			// under protobuf encoding takes ten bytes for a negative int32.
			int intValue = value.maxCollisionShapes;
			if(intValue != 0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}

        
			singleValue = value.maxKillSpeed;
			if(singleValue != 0)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(singleValue, dest);
			}

        
			singleValue = value.minKillSpeed;
			if(singleValue != 0)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(singleValue, dest);
			}

        
			// The enum is written as an integer chosen by this switch rather than by casting.
			// Collision3D is the omitted default and Collision2D becomes 1; Read maps 0 and 1 back
			// the same way.
			UnityEngine.ParticleSystemCollisionMode enumValue = value.mode;
			if(enumValue != UnityEngine.ParticleSystemCollisionMode.Collision3D)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
				switch(enumValue)
				{
					case UnityEngine.ParticleSystemCollisionMode.Collision3D:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case UnityEngine.ParticleSystemCollisionMode.Collision2D:
						ProtoWriter.WriteInt32(1, dest);
						break;
					// Any value outside the listed members, such as an arbitrary integer cast to
					// the enum type, throws through ThrowEnumException.
					default:
						ProtoWriter.ThrowEnumException(dest, enumValue);
						break;
				}
			}
			// Each element gets its own field 15 header rather than a packed block. An array of 3
			// entries yields 3 header-and-varint pairs, and both null and empty arrays write
			// nothing.
			long[] arrayValue = value.planes;
        		if(arrayValue != null)
			{
				for(int i = 0; i < arrayValue.Length; i++)
				{
					ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
					ProtoWriter.WriteInt64(arrayValue[i], dest);
				}
			}
        
			// Quality maps High to 0, which is omitted as the default, Medium to 1 and Low to 2.
			// Any other value throws.
			UnityEngine.ParticleSystemCollisionQuality qualityValue = value.quality;
			if(qualityValue != UnityEngine.ParticleSystemCollisionQuality.High)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				switch(qualityValue)
				{
					case UnityEngine.ParticleSystemCollisionQuality.High:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case UnityEngine.ParticleSystemCollisionQuality.Medium:
						ProtoWriter.WriteInt32(1, dest);
						break;
					case UnityEngine.ParticleSystemCollisionQuality.Low:
						ProtoWriter.WriteInt32(2, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, qualityValue);
						break;
				}
			}

        
			singleValue = value.radiusScale;
			if(singleValue != 0)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(singleValue, dest);
			}

        
			boolValue = value.sendCollisionMessages;
			if(boolValue)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(boolValue, dest);
			}

        
			// Type maps Planes to 0, which is omitted as the default, and World to 1. Any other
			// value throws.
			UnityEngine.ParticleSystemCollisionType typeValue = value.type;
			if(typeValue != UnityEngine.ParticleSystemCollisionType.Planes)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
				switch(typeValue)
				{
					case UnityEngine.ParticleSystemCollisionType.Planes:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case UnityEngine.ParticleSystemCollisionType.World:
						ProtoWriter.WriteInt32(1, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, typeValue);
						break;
				}
			}

        
			singleValue = value.voxelSize;
			if(singleValue != 0)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(singleValue, dest);
			}
		}
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub
        /// item, then returns the filled instance. value may be null or an existing instance to
        /// merge into; fields absent from the data keep their current values.
        /// </summary>
        private static PersistentCollisionModule Read(PersistentCollisionModule value, ProtoReader source)
        {
            int num;
			// The switch is the loop body. Each case reads exactly one field's payload, so the
			// next ReadFieldHeader starts at the following field.
			while((num = source.ReadFieldHeader()) > 0)
				switch(num)
				{
					case 1:
                    {
                        // Each case creates the instance only when none was passed in, and
                        // registers it with the reader through NoteObject before the field's own
                        // payload, including any nested net object, is read.
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
                        // The current curve is passed in as the existing value. A null result
                        // keeps the old curve rather than clearing the property.
                        PersistentMinMaxCurve subItemValue = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(value.bounce, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        if (subItemValue != null)
                            value.bounce = subItemValue;
                        break;
					}
                    case 2:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						float singleValue = source.ReadSingle();
                        value.bounceMultiplier = singleValue;
                        break;
					}
                    case 3:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						// The mask is read through the LayerMask overload of Read inside its own
						// sub item, starting from the current value. The returned value is then
						// stored back into the property.
						UnityEngine.LayerMask subItemValue = value.collidesWith;
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						UnityEngine.LayerMask readValue = Read(subItemValue, source);
						ProtoReader.EndSubItem(subItemToken, source);
						subItemValue = readValue;
						value.collidesWith = subItemValue;
                        break;
					}
                    case 4:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
                        // Same handling as field 1 for the dampen curve.
                        PersistentMinMaxCurve subItemValue = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(value.dampen, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        if (subItemValue != null)
                            value.dampen = subItemValue;
                        break;
					}
                    case 5:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						float singleValue = source.ReadSingle();
                        value.dampenMultiplier = singleValue;
                        break;
					}
                    case 6:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						bool boolValue = source.ReadBoolean();
                        value.enableDynamicColliders = boolValue;
                        break;
					}
                    case 7:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						bool boolValue = source.ReadBoolean();
                        value.enableInteriorCollisions = boolValue;
                        break;
					}
                    case 8:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						bool boolValue = source.ReadBoolean();
                        value.enabled = boolValue;
                        break;
					}
                    case 9:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
                        // Same handling as field 1 for the lifetimeLoss curve.
                        PersistentMinMaxCurve subItemValue = (PersistentMinMaxCurve)BclHelpers.ReadNetObject(value.lifetimeLoss, source, 261, typeof(PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                        if (subItemValue != null)
                            value.lifetimeLoss = subItemValue;
                        break;
					}
                    case 10:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						float singleValue = source.ReadSingle();
                        value.lifetimeLossMultiplier = singleValue;
                        break;
					}
                    case 11:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						int intValue = source.ReadInt32();
                        value.maxCollisionShapes = intValue;
                        break;
					}
                    case 12:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						float singleValue = source.ReadSingle();
                        value.maxKillSpeed = singleValue;
                        break;
					}
                    case 13:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						float singleValue = source.ReadSingle();
                        value.minKillSpeed = singleValue;
                        break;
					}
                    case 14:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						// The wire integer is mapped back by this switch: 0 gives Collision3D and
						// 1 gives Collision2D. Any other number throws through ThrowEnumException.
						int enumValueToken = source.ReadInt32();
						UnityEngine.ParticleSystemCollisionMode enumValue = UnityEngine.ParticleSystemCollisionMode.Collision3D;
						switch(enumValueToken)
						{
							case 0:
								enumValue = UnityEngine.ParticleSystemCollisionMode.Collision3D;
								break;
							case 1:
								enumValue = UnityEngine.ParticleSystemCollisionMode.Collision2D;
								break;
							default:
								source.ThrowEnumException(typeof(UnityEngine.ParticleSystemCollisionMode), enumValueToken);
								break;
						}
                        value.mode = enumValue;
                        break;
					}
                    case 15:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						// Entries read for field 15 are appended to the existing planes array
						// rather than replacing it. Reading into an instance that already holds
						// planes therefore lengthens the array.
						long[] arrayValue = value.planes;
						long[] newArrayValue;
						System.Collections.Generic.List<long> list = new System.Collections.Generic.List<long>();
						// Accepts both encodings. A packed block (wire type String) is read until
						// its sub item is exhausted; otherwise unpacked entries are read, as Write
						// produces them.
						if(source.WireType == WireType.String)
						{
							SubItemToken listToken = ProtoReader.StartSubItem(source);
							while(ProtoReader.HasSubValue(WireType.Variant, source))
								list.Add(source.ReadInt64());
							ProtoReader.EndSubItem(listToken, source);
						}
						else
						{
							// num is reused to hold the field number. TryReadFieldHeader consumes
							// the next header only when it is also field 15, so consecutive
							// unpacked entries land in one list. Overwriting num here is harmless
							// because the outer loop reassigns it from ReadFieldHeader.
							num = source.FieldNumber;
							do
								list.Add(source.ReadInt64());
							while(source.TryReadFieldHeader(num));
						}
						long[] oldArray = arrayValue;
						int oldLength;
						if (oldArray == null)
						{
						    oldLength = 0;
						}
						else
						{
						    oldLength = oldArray.Length;
						}
						// num now holds the old length and serves as the offset where the read
						// entries are copied.
						num = oldLength;
						// For example, an existing array of 2 planes and 3 read entries gives a
						// new array of 5. The old entries sit at indices 0 and 1 and the new ones
						// at 2 to 4.
						newArrayValue = new long[oldLength + list.Count];
						if(num != 0) // performance optimizer: if the original collection is empty, we don't need to copy it
							oldArray.CopyTo(newArrayValue, 0);
						list.CopyTo(newArrayValue, num);
						arrayValue = newArrayValue;
						newArrayValue = (long[])arrayValue;
                        if (newArrayValue != null)
                            value.planes = newArrayValue;
                        break;
					}
                    case 16:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						// Maps 0 to High, 1 to Medium and 2 to Low, mirroring the switch in Write;
						// other numbers throw.
						int enumValueToken = source.ReadInt32();
						UnityEngine.ParticleSystemCollisionQuality enumValue = UnityEngine.ParticleSystemCollisionQuality.High;
						switch(enumValueToken)
						{
							case 0:
								enumValue = UnityEngine.ParticleSystemCollisionQuality.High;
								break;
							case 1:
								enumValue = UnityEngine.ParticleSystemCollisionQuality.Medium;
								break;
							case 2:
								enumValue = UnityEngine.ParticleSystemCollisionQuality.Low;
								break;
							default:
								source.ThrowEnumException(typeof(UnityEngine.ParticleSystemCollisionQuality), enumValueToken);
								break;
						}
                        value.quality = enumValue;
                        break;
					}
                    case 17:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						float singleValue = source.ReadSingle();
                        value.radiusScale = singleValue;
                        break;
					}
                    case 18:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						bool boolValue = source.ReadBoolean();
                        value.sendCollisionMessages = boolValue;
                        break;
					}
                    case 19:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						// Maps 0 to Planes and 1 to World, mirroring the switch in Write; other
						// numbers throw.
						int enumValueToken = source.ReadInt32();
						UnityEngine.ParticleSystemCollisionType enumValue = UnityEngine.ParticleSystemCollisionType.Planes;
						switch(enumValueToken)
						{
							case 0:
								enumValue = UnityEngine.ParticleSystemCollisionType.Planes;
								break;
							case 1:
								enumValue = UnityEngine.ParticleSystemCollisionType.World;
								break;
							default:
								source.ThrowEnumException(typeof(UnityEngine.ParticleSystemCollisionType), enumValueToken);
								break;
						}
                        value.type = enumValue;
                        break;
					}
                    case 20:
                    {
                        if(value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						float singleValue = source.ReadSingle();
                        value.voxelSize = singleValue;
                        break;
					}
				// Unknown field numbers are skipped, so data carrying fields this Read does not
				// handle still loads. The instance is still created first.
				default:
                    {
                        if (value == null)
                        {
                            PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
                        source.SkipField();
						break;
					}
				}
            // When the message has no fields at all, an instance is still created and registered
            // here, so Read never returns null.
            if (value == null)
            {
                PersistentCollisionModule newValue1 = new PersistentCollisionModule();
                ProtoReader.NoteObject(newValue1, source);
                value = newValue1;
            }
            return value;
        }
        /// <summary>
        /// Writes a PersistentGUIStyleState as fields 1 to 3. It has the same exact-type check and
        /// non-null requirement as the collision module writer.
        /// </summary>
        private static void Write(PersistentGUIStyleState value, ProtoWriter dest)
        {
            if(value.GetType() != typeof(PersistentGUIStyleState))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PersistentGUIStyleState), value.GetType());
            }
        
			// background is written as a varint only when non-zero. A zero value is omitted, and
			// Read then leaves the property as it was.
			long objValue = value.background;
			if(objValue != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(objValue, dest);
			}
			// Each element is written with its own field 2 header, unpacked; null and empty arrays
			// write nothing.
			long[] arrayValue = value.scaledBackgrounds;
        		if(arrayValue != null)
			{
				for(int i = 0; i < arrayValue.Length; i++)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteInt64(arrayValue[i], dest);
				}
			}
			// textColor is always written as a length-delimited sub item through the
			// UnityEngine.Color overload of Write. The token must be passed to the matching
			// EndSubItem.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken subItemToken;
			subItemToken = ProtoWriter.StartSubItem(null, dest);
			{
				Write(value.textColor, dest);
			}
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
        /// <summary>
        /// Reads fields until the current message or sub item ends, merging into value when one is
        /// given and creating and registering an instance otherwise.
        /// </summary>
        private static PersistentGUIStyleState Read(PersistentGUIStyleState value, ProtoReader source)
        {
            int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num)
				{
					case 1:
                    {
                        if(value == null)
                        {
                            PersistentGUIStyleState newValue1 = new PersistentGUIStyleState();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						long objValue = source.ReadInt64();
                        value.background = objValue;
                        break;
					}
                    case 2:
                    {
                        if(value == null)
                        {
                            PersistentGUIStyleState newValue1 = new PersistentGUIStyleState();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						// Entries of field 2 are appended to the existing scaledBackgrounds array,
						// the same way planes are appended in the collision module reader.
						long[] arrayValue = value.scaledBackgrounds;
						long[] newArrayValue;
						System.Collections.Generic.List<long> list = new System.Collections.Generic.List<long>();
						if(source.WireType == WireType.String)
						{
							SubItemToken listToken = ProtoReader.StartSubItem(source);
							while(ProtoReader.HasSubValue(WireType.Variant, source))
								list.Add(source.ReadInt64());
							ProtoReader.EndSubItem(listToken, source);
						}
						else
						{
							// The field number is held in num so TryReadFieldHeader keeps reading
							// only while the next header is field 2 again.
							num = source.FieldNumber;
							do
								list.Add(source.ReadInt64());
							while(source.TryReadFieldHeader(num));
						}
						long[] oldArray = arrayValue;
						int oldLength;
						if (oldArray == null)
						{
						    oldLength = 0;
						}
						else
						{
						    oldLength = oldArray.Length;
						}
						num = oldLength;
						// For example, a null array and 4 read entries give a new array of length
						// 4. The copy of the old array is skipped because its length counts as 0.
						newArrayValue = new long[oldLength + list.Count];
						if(num != 0) // performance optimizer: if the original collection is empty, we don't need to copy it
							oldArray.CopyTo(newArrayValue, 0);
						list.CopyTo(newArrayValue, num);
						arrayValue = newArrayValue;
						newArrayValue = (long[])arrayValue;
                        if (newArrayValue != null)
                            value.scaledBackgrounds = newArrayValue;
                        break;
					}
                    case 3:
                    {
                        if(value == null)
                        {
                            PersistentGUIStyleState newValue1 = new PersistentGUIStyleState();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
						// Color is read from its own sub item through the Color overload of Read,
						// starting from the current value, and the result is assigned back to
						// textColor.
						UnityEngine.Color subItemValue = value.textColor;
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						UnityEngine.Color readValue = Read(subItemValue, source);
						ProtoReader.EndSubItem(subItemToken, source);
						subItemValue = readValue;
						value.textColor = subItemValue;
                        break;
					}
				// Unrecognised fields are skipped after the instance is ensured, so extra data
				// does not stop the read.
				default:
                    {
                        if (value == null)
                        {
                            PersistentGUIStyleState newValue1 = new PersistentGUIStyleState();
                            ProtoReader.NoteObject(newValue1, source);
                            value = newValue1;
                        }
                        source.SkipField();
						break;
					}
				}
            // Ensures a non-null result even when the message was empty.
            if (value == null)
            {
                PersistentGUIStyleState newValue1 = new PersistentGUIStyleState();
                ProtoReader.NoteObject(newValue1, source);
                value = newValue1;
            }
            return value;
        }
}
