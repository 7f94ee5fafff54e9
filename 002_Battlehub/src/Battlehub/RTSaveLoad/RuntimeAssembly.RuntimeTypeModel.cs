/*
 * Converts three joint surrogate types to and from protobuf wire format, each as a single object,
 * as an array inside a PrimitiveContract wrapper, and as a List. Each element Read builds its
 * surrogate from numbered float fields. Each collection Read brackets every element in a
 * length-delimited sub-item and calls the matching element Read with null, so every element gets a
 * fresh instance. Each collection Write emits every element as a repeated field 1 sub-message
 * through the element Write. Every Read creates its result on demand and registers it with the
 * reader through NoteObject, so none of them returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.UnityEngineNS;
 
#pragma warning disable 1591, 0612, 3021
    public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a JointLimitsSurrogate from the current message or sub-item. Fields 1 to 5 carry
        /// bounceMinVelocity, bounciness, contactDistance, max and min, in that order, each as a
        /// float. When the caller passes an existing instance, only the fields present on the wire
        /// overwrite its members.
        /// </summary>
        private static Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends
        	// the loop. Fields may arrive in any order, and a repeated field number simply
        	// overwrites the member again.
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				// The instance is created only when the first field arrives. NoteObject
        				// registers it with the reader straight away, so any reference tracking
        				// the reader does sees the object before its members are filled.
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), source);
        					value = obj;
        				}
        				// ReadSingle consumes a 32-bit float. The matching writer emits these
        				// members with WireType.Fixed32, as the spring and drive writers below do.
        				value.bounceMinVelocity = source.ReadSingle();
        				break;
        			case 2:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), source);
        					value = obj;
        				}
        				value.bounciness = source.ReadSingle();
        				break;
        			case 3:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), source);
        					value = obj;
        				}
        				value.contactDistance = source.ReadSingle();
        				break;
        			case 4:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), source);
        					value = obj;
        				}
        				value.max = source.ReadSingle();
        				break;
        			case 5:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), source);
        					value = obj;
        				}
        				value.min = source.ReadSingle();
        				break;
        			// An unknown field number still forces the instance to exist, then SkipField
        			// discards the payload whatever its wire type. Data from a newer layout with
        			// extra fields therefore still loads.
        			default:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	// An empty sub-message never enters the loop, so a default instance is created here.
        	// For example, a written surrogate whose floats were all zero reads back as a fresh
        	// object and not as null.
        	if (value == null)
        	{
        		Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate(), source);
        		value = obj;
        	}
        	return value;
        }
        /// <summary>
        /// Writes the wrapped array as repeated field 1, with one length-delimited sub-message per
        /// element.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
        {
        	// Only the exact closed generic type is accepted. A subclass of the wrapper throws
        	// here before anything is written.
        	if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]>))
        	{
        		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]>), obj.GetType());
        	}
        	Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[] objValue = obj.Value;
        	// A null array writes no bytes at all, which on reading is indistinguishable from an
        	// empty array.
        	if (objValue == null)
        	{
        		return;
        	}
        	for (int num = 0; num < objValue.Length; num++)
        	{
        		Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate val = objValue[num];
        		// Null elements are dropped without a placeholder, so positions shift on reload.
        		// For example, [a, null, b] is written as two sub-messages and reads back as the
        		// two-element array [a, b].
        		if (val != null)
        		{
        			// WireType.String is protobuf's length-delimited type. The element's bytes are
        			// length-prefixed, so the reader can bound the nested Read.
        			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        			// StartSubItem and EndSubItem must wrap exactly one nested Write. The token
        			// ties the length prefix to the bytes written between the two calls.
        			ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
        			Write(val, dest);
        			ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        		}
        	}
        }
        /// <summary>
        /// Reads the wrapper whose field 1 holds the repeated elements. Elements are appended to
        /// any array already in value.Value rather than replacing it.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]> value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				{
        					if (value == null)
        					{
        						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]> obj;
        						ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]>(), source);
        						value = obj;
        					}
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[] obj2 = value.Value;
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[] array;
        					List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>();
        					// The field number of the run just started is kept, so
        					// TryReadFieldHeader below only continues while the next header
        					// repeats that same number.
        					int fieldNumber = source.FieldNumber;
        					// A do-while is needed because the header for the first element has
        					// already been consumed by the outer loop.
        					do
        					{
        						List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> obj4 = list;
        						// Within the sub-item the reader stops at the element's length
        						// limit, so the element Read's loop ends at the element boundary
        						// and not at the end of the wrapper.
        						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        						// Passing null makes the element Read create and note a new
        						// instance for every item. The list therefore never holds null or
        						// shared entries.
        						Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate)null, source);
        						ProtoBuf.ProtoReader.EndSubItem(token, source);
        						obj4.Add(item);
        					}
        					while (source.TryReadFieldHeader(fieldNumber));
        					// The existing array length, counted as 0 when it is null, becomes
        					// both part of the new size and the offset where new items start. For
        					// example, 2 existing elements plus 3 just read give an array of 5,
        					// with the old items at 0–1 and the new ones at 2–4.
        					Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[] obj3 = obj2;
        					int num2 = ((obj3 != null) ? obj3.Length : 0);
        					fieldNumber = num2;
        					array = new Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[num2 + list.Count];
        					// Copying is skipped for a null or empty existing array, which avoids
        					// calling CopyTo on null.
        					if (fieldNumber != 0)
        					{
        						obj2.CopyTo(array, 0);
        					}
        					// fieldNumber now holds the existing length, not a field number, so it
        					// serves as the destination offset.
        					list.CopyTo(array, fieldNumber);
        					// A fresh array is assigned each time a run of field 1 ends. If other
        					// fields split field 1 into several runs, each run appends to the
        					// result of the last.
        					value.Value = array;
        					break;
        				}
        			// Any other field number is skipped. It still makes sure a wrapper exists, so
        			// a message holding only unknown fields yields an empty wrapper.
        			default:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]> obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]>(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	// When the message has no fields, a wrapper is still created, and this code never
        	// assigns its Value.
        	if (value == null)
        	{
        		Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]> obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]>(), source);
        		value = obj;
        	}
        	return value;
        }
        /// <summary>
        /// Writes a List of JointLimitsSurrogate as repeated field 1 sub-messages, the same layout
        /// the wrapper writer uses. Either reader can therefore consume the bytes.
        /// </summary>
        private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> value, ProtoBuf.ProtoWriter dest)
        {
        	// An exact type check applies here too, so a class derived from List throws instead of
        	// being written.
        	if (value.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>))
        	{
        		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>), value.GetType());
        	}
        	// Unlike the array writer, this loop has no null test, so each item goes straight into
        	// a sub-message.
        	foreach (Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate item in value)
        	{
        		{
        			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        			ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        			Write(item, dest);
        			ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
        		}
        	}
        }
        /// <summary>
        /// Reads repeated field 1 into a List, appending to the list passed in, or to a new one
        /// when none is passed. Existing entries stay in front of the decoded ones.
        /// </summary>
        private static List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				{
        					// The list is created and noted on the first field 1 header, before
        					// any element is added.
        					if (value == null)
        					{
        						List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> obj;
        						ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>(), source);
        						value = obj;
        					}
        					if (value == null)
        					{
        						value = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>();
        					}
        					// The current field number bounds the run. Items keep arriving until a
        					// different header or the end of the input.
        					int fieldNumber = source.FieldNumber;
        					do
        					{
        						// Each decoded element is added in wire order. For example, an
        						// existing list of 1 plus 2 elements on the wire ends up with 3
        						// entries, the decoded ones at positions 1 and 2.
        						List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> obj2 = value;
        						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        						Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate)null, source);
        						ProtoBuf.ProtoReader.EndSubItem(token, source);
        						obj2.Add(item);
        					}
        					while (source.TryReadFieldHeader(fieldNumber));
        					break;
        				}
        			default:
        				if (value == null)
        				{
        					List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	// An empty message still yields an empty, noted list and never null.
        	if (value == null)
        	{
        		List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate> obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>(), source);
        		value = obj;
        	}
        	return value;
        }
    /// <summary>
    /// Writes damper, spring and targetPosition as fields 1, 2 and 3, each as a 32-bit float,
    /// skipping any that equal zero.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate obj, ProtoBuf.ProtoWriter dest)
    {
    	// Only an exact JointSpringSurrogate is written. Any derived type throws.
    	if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate))
    	{
    		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate), obj.GetType());
    	}
    	float damper = obj.damper;
    	// Zero values are left off the wire. Because -0f != 0f is false, negative zero is omitted
    	// as well, while NaN compares unequal and is written. An omitted field leaves the member
    	// as the reader's fresh instance sets it.
    	if (damper != 0f)
    	{
    		// Fixed32 pairs with ReadSingle on the reading side. Changing either the wire type or
    		// the field number breaks data already saved.
    		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
    		ProtoBuf.ProtoWriter.WriteSingle(damper, dest);
    	}
    	float spring = obj.spring;
    	if (spring != 0f)
    	{
    		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
    		ProtoBuf.ProtoWriter.WriteSingle(spring, dest);
    	}
    	float targetPosition = obj.targetPosition;
    	if (targetPosition != 0f)
    	{
    		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
    		ProtoBuf.ProtoWriter.WriteSingle(targetPosition, dest);
    	}
    }
        /// <summary>
        /// Reverses the spring writer. Field 1 goes to damper, 2 to spring and 3 to targetPosition,
        /// and any other number is skipped.
        /// </summary>
        private static Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate(), source);
        					value = obj;
        				}
        				value.damper = source.ReadSingle();
        				break;
        			case 2:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate(), source);
        					value = obj;
        				}
        				value.spring = source.ReadSingle();
        				break;
        			case 3:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate(), source);
        					value = obj;
        				}
        				value.targetPosition = source.ReadSingle();
        				break;
        			default:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	// If all three floats were zero when written, the sub-message is empty and this
        	// fallback supplies the instance.
        	if (value == null)
        	{
        		Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate(), source);
        		value = obj;
        	}
        	return value;
        }
        /// <summary>
        /// The array writer for spring surrogates uses the same layout as the limits version. A
        /// null array writes nothing, and null slots are dropped, which shortens the array read
        /// back.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
        {
        	if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]>))
        	{
        		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]>), obj.GetType());
        	}
        	Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[] objValue = obj.Value;
        	if (objValue == null)
        	{
        		return;
        	}
        	for (int num = 0; num < objValue.Length; num++)
        	{
        		Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate val = objValue[num];
        		// Skipping null here keeps the element Write from receiving null, since that
        		// method reads obj.GetType() first.
        		if (val != null)
        		{
        			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        			ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
        			Write(val, dest);
        			ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        		}
        	}
        }
        /// <summary>
        /// Appends decoded spring surrogates to any array already held by the wrapper. Each run of
        /// consecutive field 1 headers is gathered in a list first, so the array is resized only
        /// once per run.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]> value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				{
        					if (value == null)
        					{
        						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]> obj;
        						ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]>(), source);
        						value = obj;
        					}
        					Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[] obj2 = value.Value;
        					Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[] array;
        					List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>();
        					int fieldNumber = source.FieldNumber;
        					do
        					{
        						List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> obj4 = list;
        						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        						Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate)null, source);
        						ProtoBuf.ProtoReader.EndSubItem(token, source);
        						obj4.Add(item);
        					}
        					while (source.TryReadFieldHeader(fieldNumber));
        					// Same merge as above. The new array length is the old length plus the
        					// run's count, for example 0 + 4 = 4 when the wrapper was new.
        					Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[] obj3 = obj2;
        					int num2 = ((obj3 != null) ? obj3.Length : 0);
        					fieldNumber = num2;
        					array = new Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[num2 + list.Count];
        					if (fieldNumber != 0)
        					{
        						obj2.CopyTo(array, 0);
        					}
        					// With no prior array the offset is 0, so the decoded list fills the
        					// whole new array.
        					list.CopyTo(array, fieldNumber);
        					value.Value = array;
        					break;
        				}
        			default:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]> obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]>(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	if (value == null)
        	{
        		Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]> obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]>(), source);
        		value = obj;
        	}
        	return value;
        }
        /// <summary>
        /// Emits every list item as a field 1 sub-message. The bytes match the array writer's
        /// output, so list and array forms can be read either way.
        /// </summary>
        private static void Write(List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> value, ProtoBuf.ProtoWriter dest)
        {
        	if (value.GetType() != typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>))
        	{
        		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>), value.GetType());
        	}
        	foreach (Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate item in value)
        	{
        		{
        			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        			ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        			Write(item, dest);
        			ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
        		}
        	}
        }
        /// <summary>
        /// Builds or extends a List of spring surrogates from repeated field 1. Unknown fields are
        /// skipped but still force the list to exist.
        /// </summary>
        private static List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> Read(List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				{
        					if (value == null)
        					{
        						List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> obj;
        						ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>(), source);
        						value = obj;
        					}
        					if (value == null)
        					{
        						value = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>();
        					}
        					// The header that started this case has already been read, so the
        					// do-while reads the first element before checking for more.
        					int fieldNumber = source.FieldNumber;
        					do
        					{
        						// Items are appended to the caller's list when one was given, so
        						// reading into a non-empty list grows it and does not clear it.
        						List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> obj2 = value;
        						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        						Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate)null, source);
        						ProtoBuf.ProtoReader.EndSubItem(token, source);
        						obj2.Add(item);
        					}
        					while (source.TryReadFieldHeader(fieldNumber));
        					break;
        				}
        			default:
        				if (value == null)
        				{
        					List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	// A message with no fields still returns an empty, noted list.
        	if (value == null)
        	{
        		List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate> obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>(), source);
        		value = obj;
        	}
        	return value;
        }
    /// <summary>
    /// Writes maximumForce, positionDamper and positionSpring as fields 1, 2 and 3 in Fixed32 form,
    /// omitting any that equal zero.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj, ProtoBuf.ProtoWriter dest)
    {
    	// The exact-type rule matches the other writers, so a derived drive surrogate throws.
    	if (obj.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate))
    	{
    		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate), obj.GetType());
    	}
    	float maximumForce = obj.maximumForce;
    	// For example, a drive with maximumForce 0 and positionSpring 5 writes only field 3, and
    	// reading it back leaves maximumForce as the new instance sets it.
    	if (maximumForce != 0f)
    	{
    		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
    		ProtoBuf.ProtoWriter.WriteSingle(maximumForce, dest);
    	}
    	float positionDamper = obj.positionDamper;
    	if (positionDamper != 0f)
    	{
    		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
    		ProtoBuf.ProtoWriter.WriteSingle(positionDamper, dest);
    	}
    	float positionSpring = obj.positionSpring;
    	if (positionSpring != 0f)
    	{
    		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
    		ProtoBuf.ProtoWriter.WriteSingle(positionSpring, dest);
    	}
    }
        /// <summary>
        /// Restores a drive surrogate. Field 1 goes to maximumForce, 2 to positionDamper and 3 to
        /// positionSpring, and unknown fields are skipped so extra data does not stop the load.
        /// </summary>
        private static Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate Read(Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate(), source);
        					value = obj;
        				}
        				// Each case runs the same null check first, so whichever field arrives
        				// first creates the instance.
        				value.maximumForce = source.ReadSingle();
        				break;
        			case 2:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate(), source);
        					value = obj;
        				}
        				value.positionDamper = source.ReadSingle();
        				break;
        			case 3:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate(), source);
        					value = obj;
        				}
        				value.positionSpring = source.ReadSingle();
        				break;
        			default:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	// When the drive had every float at zero, nothing was written inside its sub-message,
        	// and this branch still returns an object.
        	if (value == null)
        	{
        		Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate(), source);
        		value = obj;
        	}
        	return value;
        }
        /// <summary>
        /// Writes the wrapped drive array as repeated field 1. Element order is kept except that
        /// null entries are left out.
        /// </summary>
        private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]> obj, ProtoBuf.ProtoWriter dest)
        {
        	if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]>))
        	{
        		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]>), obj.GetType());
        	}
        	Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[] objValue = obj.Value;
        	if (objValue == null)
        	{
        		return;
        	}
        	for (int num = 0; num < objValue.Length; num++)
        	{
        		Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate val = objValue[num];
        		// For example, an array of length 3 with one null slot produces two sub-messages,
        		// and reading them back gives a length-2 array.
        		if (val != null)
        		{
        			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        			ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
        			Write(val, dest);
        			ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        		}
        	}
        }
        /// <summary>
        /// Reads drive elements into the wrapper's array, appending after whatever the wrapper
        /// already held when the caller passed an existing instance.
        /// </summary>
        private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]> value, ProtoBuf.ProtoReader source)
        {
        	int num;
        	while ((num = source.ReadFieldHeader()) > 0)
        	{
        		switch (num)
        		{
        			case 1:
        				{
        					if (value == null)
        					{
        						Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]> obj;
        						ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]>(), source);
        						value = obj;
        					}
        					Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[] obj2 = value.Value;
        					Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[] array;
        					List<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> list = new List<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>();
        					int fieldNumber = source.FieldNumber;
        					do
        					{
        						List<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate> obj4 = list;
        						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        						Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate item = Read((Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate)null, source);
        						ProtoBuf.ProtoReader.EndSubItem(token, source);
        						obj4.Add(item);
        					}
        					while (source.TryReadFieldHeader(fieldNumber));
        					// The old array, possibly null, is measured so the combined array can
        					// hold old and new items. For example, 1 + 2 gives 3 slots.
        					Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[] obj3 = obj2;
        					int num2 = ((obj3 != null) ? obj3.Length : 0);
        					fieldNumber = num2;
        					array = new Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[num2 + list.Count];
        					// The old array is copied first so prior elements keep their indices.
        					// The decoded items follow from the old length onward.
        					if (fieldNumber != 0)
        					{
        						obj2.CopyTo(array, 0);
        					}
        					list.CopyTo(array, fieldNumber);
        					value.Value = array;
        					break;
        				}
        			// Fields other than 1 are skipped after the wrapper is made to exist, so
        			// unknown fields never cause a null result.
        			default:
        				if (value == null)
        				{
        					Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]> obj;
        					ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]>(), source);
        					value = obj;
        				}
        				source.SkipField();
        				break;
        		}
        	}
        	// An empty sub-message gives a wrapper whose Value this method never set.
        	if (value == null)
        	{
        		Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]> obj;
        		ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]>(), source);
        		value = obj;
        	}
        	return value;
        }
    }
#pragma warning restore 1591, 0612, 3021
