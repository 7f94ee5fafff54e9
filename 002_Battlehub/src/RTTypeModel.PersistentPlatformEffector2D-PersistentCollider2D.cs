using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTHandles;

using Battlehub.RTSaveLoad.PersistentObjects;


using Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Fills value from the fields of the current message and returns it, or fills a new instance
	/// when value is null. The check after the loop creates an object when none exists, so a caller
	/// gets a non-null object even from an empty message. Field numbers 1 to 7 map to float, float,
	/// float, bool, bool, bool, bool in that order, so a sender must use these same numbers and
	/// wire types.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields zero or less at the end of the message or of the enclosing
		// sub-item, which ends the loop. Each case ends with continue to fetch the next header.
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
				{
                    // The instance is made on the first field seen and registered with NoteObject
                    // at once, so the reader's object tracking refers to this object before any of
                    // its fields are set.
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val0;
					val0 = source.ReadSingle();
					// If a field number appears twice, the later value overwrites the earlier one,
					// so the last occurrence wins.
					value.rotationalOffset = val0;
					continue;
				}
				case 2:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val1;
					val1 = source.ReadSingle();
					value.sideArc = val1;
					continue;
				}
				case 3:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val2;
					val2 = source.ReadSingle();
					value.surfaceArc = val2;
					continue;
				}
				case 4:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    bool val3;
					val3 = source.ReadBoolean();
					value.useOneWay = val3;
					continue;
				}
				case 5:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    bool val4;
					val4 = source.ReadBoolean();
					value.useOneWayGrouping = val4;
					continue;
				}
				case 6:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    bool val5;
					val5 = source.ReadBoolean();
					value.useSideBounce = val5;
					continue;
				}
				case 7:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    bool val6;
					val6 = source.ReadBoolean();
					value.useSideFriction = val6;
					continue;
				}
				default:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
                    
					// Numbers this reader does not know are skipped according to their wire type,
					// so data carrying extra fields still loads the known ones.
					source.SkipField();
					continue;
				}
			}
		}
        
        // Reached when the message held no fields at all. The returned object then has every field
        // at whatever its constructor sets.
        if(value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D();
            ProtoReader.NoteObject(value, source);
        }
		return value;
	}

	/// <summary>
	/// Writes the area effector's seven fields under numbers 1 to 7, matching the Read overload
	/// below. It writes no header for the object itself, so the caller supplies any header and
	/// sub-item framing.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D value, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived class would lose its own fields here, so
		// ThrowUnexpectedSubtype raises an exception instead.
		if(value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D), value.GetType());
		}
		
        float val0 = value.angularDrag;
		// A field equal to its default is omitted, and on reading it is left as the target object
		// already has it. Because the comparison is numeric, -0.0f equals 0 and is dropped, while
		// NaN never equals 0 and is always written.
		if ((val0 != default(float)))
		{
            // The header for field 1 with wire type Fixed32 is the single byte 13 (1 shifted left
            // by 3, then or-ed with 5), followed by the four bytes of the float.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(val0, writer);
		}
        
        float val1 = value.drag;
		if ((val1 != default(float)))
		{
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(val1, writer);
		}
        
        float val2 = value.forceAngle;
		if ((val2 != default(float)))
		{
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(val2, writer);
		}
        
        float val3 = value.forceMagnitude;
		if ((val3 != default(float)))
		{
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(val3, writer);
		}

        // The unsigned value goes out as a varint, so small values stay short: 5 takes one byte,
        // while values of 2^28 or more take five.
        uint val4 = value.forceTarget;
		if ((val4 != default(uint)))
		{
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val4, writer);
		}
        
        float val5 = value.forceVariation;
		if ((val5 != default(float)))
		{
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(val5, writer);
		}
        bool val6 = value.useGlobalAngle;
		// Only true is written; false is the default and produces no bytes.
		if (val6)
		{
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val6, writer);
		}
	}
	/// <summary>
	/// Mirrors the Write above: the same numbers map to the same fields, with floats read as
	/// singles, field 5 as an unsigned 32-bit value and field 7 as a bool.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D value, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val0;
					val0 = source.ReadSingle();
					value.angularDrag = val0;
					continue;
				}
				case 2:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val1;
					val1 = source.ReadSingle();
					value.drag = val1;
					continue;
				}
				case 3:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val2;
					val2 = source.ReadSingle();
					value.forceAngle = val2;
					continue;
				}
				case 4:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val3;
					val3 = source.ReadSingle();
					value.forceMagnitude = val3;
					continue;
				}
				case 5:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    uint val4;
					val4 = source.ReadUInt32();
					value.forceTarget = val4;
					continue;
				}
				case 6:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val5;
					val5 = source.ReadSingle();
					value.forceVariation = val5;
					continue;
				}
				case 7:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    bool val6;
					val6 = source.ReadBoolean();
					value.useGlobalAngle = val6;
					continue;
				}
				default:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
					    ProtoReader.NoteObject(value, source);
                    }
                    
					source.SkipField();
					continue;
				}
			}
		}
        
        if(value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D();
            ProtoReader.NoteObject(value, source);
        }
		return value;
	}

	/// <summary>
	/// Writes a physics-update behaviour by nesting a constant force under field 1100. No fields of
	/// the base type are written, so a plain base instance yields an empty message.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D value, ProtoWriter writer)
	{
        
		// The derived check must come before the exact-type check below. A constant force is not
		// of the exact base type, so it would otherwise be rejected.
		if(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D particularValue_1100 = value as Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D;

            // Field 1100 with wire type String gives a header of 1100*8+2 = 8802, a two-byte
            // varint. StartSubItem and EndSubItem wrap the nested bytes with a length prefix so
            // the reader can find where the derived fields end.
            ProtoWriter.WriteFieldHeader(1100, WireType.String, writer);
            SubItemToken token_1100 = ProtoWriter.StartSubItem(null, writer);
            Write(particularValue_1100, writer);
            ProtoWriter.EndSubItem(token_1100, writer);
        }
		else if(value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D), value.GetType());
		}
	}
	/// <summary>
	/// Returns a constant force whenever field 1100 is present; otherwise it returns value, or a
	/// new base instance when value is null.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D value, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1100:
				{
                    // When the existing object is not a constant force, a new constant force is
                    // created and ProtoReader.Merge carries the existing state over to it, so the
                    // result has the derived type the data asks for. A null value skips this step,
                    // and the nested Read creates the object.
                    if(value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D))
                    {
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D mergeTarget_1100 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D();
                        ProtoReader.NoteObject(mergeTarget_1100, source);
					    value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D)ProtoReader.Merge(source, value, mergeTarget_1100);
                    }
					
					// The branch above leaves value either null or a constant force, so this cast
					// holds. A null is passed on for the nested Read to replace.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D particularValue_1100 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D)value;

                    SubItemToken token_1100 = ProtoReader.StartSubItem(source);

					// The nested Read stops at the end of the sub-item rather than the end of the
					// whole message, because StartSubItem limits the reader to the length the
					// sender wrote.
					Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D particularResult_1100 = Read(particularValue_1100, source);

                    ProtoReader.EndSubItem(token_1100, source);
                    value = particularResult_1100;

					// break only leaves the switch; the while loop then reads the next header,
					// just as continue would.
					break;
				}
				default:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D();
					    ProtoReader.NoteObject(value, source);
                    }
                    
					source.SkipField();
					continue;
				}
			}
		}
        
        // Without field 1100 or any other field, the result is a plain base instance, never null.
        if(value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D();
            ProtoReader.NoteObject(value, source);
        }
		return value;
	}

    /// <summary>
    /// Writes torque only when it is non-zero, but always writes force and relativeForce as
    /// sub-items, even when their components are zero.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D value, ProtoWriter writer)
	{
		if(value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D), value.GetType());
		}
		
        // The Write overload used for each vector is chosen by the field's static type, and its
        // bytes sit inside the length-delimited sub-item opened next.
        var val0 = value.force;

        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);

        SubItemToken token_0 = ProtoWriter.StartSubItem(null, writer);
        Write(val0, writer);
        ProtoWriter.EndSubItem(token_0, writer);
        
        var val1 = value.relativeForce;

        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);

        SubItemToken token_1 = ProtoWriter.StartSubItem(null, writer);
        Write(val1, writer);
        ProtoWriter.EndSubItem(token_1, writer);
        
        float val2 = value.torque;
		if ((val2 != default(float)))
		{
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(val2, writer);
		}
	}

	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D value, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    // The current value is passed down so the nested Read can fill it, and the
                    // result is stored back. Storing the result also covers a nested Read that
                    // returns a new object.
                    var currentValue_0 = value.force;
                    
                    SubItemToken token_0 = ProtoReader.StartSubItem(source);
					var val0 = Read(currentValue_0, source);
                    ProtoReader.EndSubItem(token_0, source);

					value.force = val0;
					continue;
				}
				case 2:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    var currentValue_1 = value.relativeForce;
                    
                    SubItemToken token_1 = ProtoReader.StartSubItem(source);
					var val1 = Read(currentValue_1, source);
                    ProtoReader.EndSubItem(token_1, source);

					value.relativeForce = val1;
					continue;
				}
				case 3:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D();
					    ProtoReader.NoteObject(value, source);
                    }
					
                    
                    float val2;
					val2 = source.ReadSingle();
					value.torque = val2;
					continue;
				}
				default:
				{
                    if(value == null)
                    {
					    value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D();
					    ProtoReader.NoteObject(value, source);
                    }
                    
					source.SkipField();
					continue;
				}
			}
		}
        
        if(value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D();
            ProtoReader.NoteObject(value, source);
        }
		return value;
	}

	/// <summary>
	/// Writes a 2D collider. A known derived kind first goes out as a sub-item under its own
	/// number, then the shared collider fields 1 to 6 follow in the same outer message for every
	/// kind.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D value, ProtoWriter writer)
	{
        
		// The first matching is-check wins, so if one listed kind derived from another, the
		// earlier check would take it. Each kind's number, 1087 to 1092, stays apart from the base
		// numbers 1 to 6.
		if(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D particularValue_1087 = value as Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D;

            ProtoWriter.WriteFieldHeader(1087, WireType.String, writer);
            SubItemToken token_1087 = ProtoWriter.StartSubItem(null, writer);
            Write(particularValue_1087, writer);
            ProtoWriter.EndSubItem(token_1087, writer);
        }
		else if(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D particularValue_1088 = value as Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D;

            ProtoWriter.WriteFieldHeader(1088, WireType.String, writer);
            SubItemToken token_1088 = ProtoWriter.StartSubItem(null, writer);
            Write(particularValue_1088, writer);
            ProtoWriter.EndSubItem(token_1088, writer);
        }
		else if(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D particularValue_1089 = value as Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D;

            ProtoWriter.WriteFieldHeader(1089, WireType.String, writer);
            SubItemToken token_1089 = ProtoWriter.StartSubItem(null, writer);
            Write(particularValue_1089, writer);
            ProtoWriter.EndSubItem(token_1089, writer);
        }
		else if(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D particularValue_1090 = value as Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D;

            ProtoWriter.WriteFieldHeader(1090, WireType.String, writer);
            SubItemToken token_1090 = ProtoWriter.StartSubItem(null, writer);
            Write(particularValue_1090, writer);
            ProtoWriter.EndSubItem(token_1090, writer);
        }
		else if(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D particularValue_1091 = value as Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D;

            ProtoWriter.WriteFieldHeader(1091, WireType.String, writer);
            SubItemToken token_1091 = ProtoWriter.StartSubItem(null, writer);
            Write(particularValue_1091, writer);
            ProtoWriter.EndSubItem(token_1091, writer);
        }
		else if(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D particularValue_1092 = value as Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D;

            ProtoWriter.WriteFieldHeader(1092, WireType.String, writer);
            SubItemToken token_1092 = ProtoWriter.StartSubItem(null, writer);
            Write(particularValue_1092, writer);
            ProtoWriter.EndSubItem(token_1092, writer);
        }
		else if(value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D), value.GetType());
		}
		
        // Unlike the behaviour base, this method does not stop after the derived branch. A circle
        // collider, for example, produces field 1087 followed by density, isTrigger, offset and
        // the rest at the outer level.
        float val0 = value.density;
		if ((val0 != default(float)))
		{
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(val0, writer);
		}
        bool val1 = value.isTrigger;
		if (val1)
		{
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val1, writer);
		}
        
        // offset is always written as a sub-item, even when zero, so it always costs at least its
        // header and a length byte.
        var val2 = value.offset;

        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);

        SubItemToken token_2 = ProtoWriter.StartSubItem(null, writer);
        Write(val2, writer);
        ProtoWriter.EndSubItem(token_2, writer);
        
        // sharedMaterial is written as a signed 64-bit varint. Zero is omitted, small positive
        // values take a few bytes, and any negative value takes ten bytes.
        long val3 = value.sharedMaterial;
		if ((val3 != default(long)))
		{
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(val3, writer);
		}
        // The composite and effector flags follow the same rule as isTrigger: only true is
        // written.
        bool val4 = value.usedByComposite;
		if (val4)
		{
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val4, writer);
		}
        bool val5 = value.usedByEffector;
		if (val5)
		{
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val5, writer);
		}
	}
}
