/*
 * Encodes several enum types, and a pair of string and DataContract, as protobuf fields through
 * ProtoWriter and ProtoReader. Each enum Write emits field header 1 as a varint, then a number
 * taken from a fixed table of named members. The matching Read reads that number back, maps it to
 * the member, and raises through ThrowEnumException for numbers outside the table. The branches
 * set these numbers, except for Navigation.Mode, which is cast directly. The pair is written as
 * fields 1 and 2 and read by a loop over field headers, and GetKeyImpl looks a type up in
 * knownTypes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
	
	/// <summary>
	/// The header is written before the value is checked, so an unlisted Direction still leaves
	/// header 1 in the stream before ThrowEnumException is reached. For example, BottomToTop emits
	/// header 1 and then 2.
	/// </summary>
	private static void Write(Slider.Direction value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == Slider.Direction.LeftToRight)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == Slider.Direction.RightToLeft)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else if (value == Slider.Direction.BottomToTop)
		{
			ProtoWriter.WriteInt32((int)2, dest);
		}
		else
		{
			// Only the last member is checked explicitly, because every earlier member has already
			// been matched above.
			if (value != Slider.Direction.TopToBottom)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)3, dest);
		}
	}
	
	/// <summary>
	/// Reads just the varint and no header, so the reader must already be on this field's value.
	/// The incoming value is replaced in every accepted case, so for 0 to 3 the result does not
	/// depend on it.
	/// </summary>
	private static Slider.Direction Read(Slider.Direction value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case 0:
				value = Slider.Direction.LeftToRight;
				break;
			case 1:
				value = Slider.Direction.RightToLeft;
				break;
			case 2:
				value = Slider.Direction.BottomToTop;
				break;
			case 3:
				value = Slider.Direction.TopToBottom;
				break;
			// Any other number, such as 4, goes to ThrowEnumException instead of producing an
			// undefined Direction.
			default:
				source.ThrowEnumException(typeof(Slider.Direction), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// Maps Color through Matrix to 0 through 6 in branch order. These numbers must stay in step
	/// with the Read below, or a saved Range (3) would decode as a different member.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.RTShaderPropertyType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == Battlehub.RTSaveLoad.RTShaderPropertyType.Color)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == Battlehub.RTSaveLoad.RTShaderPropertyType.Vector)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else if (value == Battlehub.RTSaveLoad.RTShaderPropertyType.Float)
		{
			ProtoWriter.WriteInt32((int)2, dest);
		}
		else if (value == Battlehub.RTSaveLoad.RTShaderPropertyType.Range)
		{
			ProtoWriter.WriteInt32((int)3, dest);
		}
		else if (value == Battlehub.RTSaveLoad.RTShaderPropertyType.TexEnv)
		{
			ProtoWriter.WriteInt32((int)4, dest);
		}
		else if (value == Battlehub.RTSaveLoad.RTShaderPropertyType.Int)
		{
			ProtoWriter.WriteInt32((int)5, dest);
		}
		else
		{
			if (value != Battlehub.RTSaveLoad.RTShaderPropertyType.Matrix)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)6, dest);
		}
	}
	
	/// <summary>
	/// This is the inverse of the Write above: 6 gives Matrix, while 7 or higher and any negative
	/// number raise.
	/// </summary>
	private static Battlehub.RTSaveLoad.RTShaderPropertyType Read(Battlehub.RTSaveLoad.RTShaderPropertyType value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case 0:
				value = Battlehub.RTSaveLoad.RTShaderPropertyType.Color;
				break;
			case 1:
				value = Battlehub.RTSaveLoad.RTShaderPropertyType.Vector;
				break;
			case 2:
				value = Battlehub.RTSaveLoad.RTShaderPropertyType.Float;
				break;
			case 3:
				value = Battlehub.RTSaveLoad.RTShaderPropertyType.Range;
				break;
			case 4:
				value = Battlehub.RTSaveLoad.RTShaderPropertyType.TexEnv;
				break;
			case 5:
				value = Battlehub.RTSaveLoad.RTShaderPropertyType.Int;
				break;
			case 6:
				value = Battlehub.RTSaveLoad.RTShaderPropertyType.Matrix;
				break;
			default:
				source.ThrowEnumException(typeof(Battlehub.RTSaveLoad.RTShaderPropertyType), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// None is written as 4 and NoLimit as 3. These numbers belong to this table, so changing them
	/// makes previously saved values decode differently.
	/// </summary>
	private static void Write(ProceduralCacheSize value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == ProceduralCacheSize.Tiny)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == ProceduralCacheSize.Medium)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else if (value == ProceduralCacheSize.Heavy)
		{
			ProtoWriter.WriteInt32((int)2, dest);
		}
		else if (value == ProceduralCacheSize.NoLimit)
		{
			ProtoWriter.WriteInt32((int)3, dest);
		}
		else
		{
			if (value != ProceduralCacheSize.None)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)4, dest);
		}
	}
	
	private static ProceduralCacheSize Read(ProceduralCacheSize value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case 0:
				value = ProceduralCacheSize.Tiny;
				break;
			case 1:
				value = ProceduralCacheSize.Medium;
				break;
			case 2:
				value = ProceduralCacheSize.Heavy;
				break;
			case 3:
				value = ProceduralCacheSize.NoLimit;
				break;
			case 4:
				value = ProceduralCacheSize.None;
				break;
			default:
				source.ThrowEnumException(typeof(ProceduralCacheSize), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// Unknown is written as -1. As a protobuf varint, a negative Int32 takes ten bytes, while 0 to
	/// 6 take one byte each.
	/// </summary>
	private static void Write(UnityEngine.Rendering.TextureDimension value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == UnityEngine.Rendering.TextureDimension.Unknown)
		{
			ProtoWriter.WriteInt32((int)-1, dest);
		}
		else if (value == UnityEngine.Rendering.TextureDimension.None)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == UnityEngine.Rendering.TextureDimension.Any)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else if (value == UnityEngine.Rendering.TextureDimension.Tex2D)
		{
			ProtoWriter.WriteInt32((int)2, dest);
		}
		else if (value == UnityEngine.Rendering.TextureDimension.Tex3D)
		{
			ProtoWriter.WriteInt32((int)3, dest);
		}
		else if (value == UnityEngine.Rendering.TextureDimension.Cube)
		{
			ProtoWriter.WriteInt32((int)4, dest);
		}
		else if (value == UnityEngine.Rendering.TextureDimension.Tex2DArray)
		{
			ProtoWriter.WriteInt32((int)5, dest);
		}
		else
		{
			if (value != UnityEngine.Rendering.TextureDimension.CubeArray)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)6, dest);
		}
	}
	
	/// <summary>
	/// The case for -1 must stay in the switch to accept what Write emits for Unknown.
	/// </summary>
	private static UnityEngine.Rendering.TextureDimension Read(UnityEngine.Rendering.TextureDimension value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case -1:
				value = UnityEngine.Rendering.TextureDimension.Unknown;
				break;
			case 0:
				value = UnityEngine.Rendering.TextureDimension.None;
				break;
			case 1:
				value = UnityEngine.Rendering.TextureDimension.Any;
				break;
			case 2:
				value = UnityEngine.Rendering.TextureDimension.Tex2D;
				break;
			case 3:
				value = UnityEngine.Rendering.TextureDimension.Tex3D;
				break;
			case 4:
				value = UnityEngine.Rendering.TextureDimension.Cube;
				break;
			case 5:
				value = UnityEngine.Rendering.TextureDimension.Tex2DArray;
				break;
			case 6:
				value = UnityEngine.Rendering.TextureDimension.CubeArray;
				break;
			default:
				source.ThrowEnumException(typeof(UnityEngine.Rendering.TextureDimension), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// Point, Bilinear and Trilinear become 0, 1 and 2.
	/// </summary>
	private static void Write(FilterMode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == FilterMode.Point)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == FilterMode.Bilinear)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else
		{
			if (value != FilterMode.Trilinear)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)2, dest);
		}
	}
	
	private static FilterMode Read(FilterMode value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case 0:
				value = FilterMode.Point;
				break;
			case 1:
				value = FilterMode.Bilinear;
				break;
			case 2:
				value = FilterMode.Trilinear;
				break;
			default:
				source.ThrowEnumException(typeof(FilterMode), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// Repeat, Clamp, Mirror and MirrorOnce become 0 to 3. Any other value raises before anything
	/// except the header is written.
	/// </summary>
	private static void Write(TextureWrapMode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == TextureWrapMode.Repeat)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == TextureWrapMode.Clamp)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else if (value == TextureWrapMode.Mirror)
		{
			ProtoWriter.WriteInt32((int)2, dest);
		}
		else
		{
			if (value != TextureWrapMode.MirrorOnce)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)3, dest);
		}
	}
	
	private static TextureWrapMode Read(TextureWrapMode value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case 0:
				value = TextureWrapMode.Repeat;
				break;
			case 1:
				value = TextureWrapMode.Clamp;
				break;
			case 2:
				value = TextureWrapMode.Mirror;
				break;
			case 3:
				value = TextureWrapMode.MirrorOnce;
				break;
			default:
				source.ThrowEnumException(typeof(TextureWrapMode), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// Writes the key as field 1 and the DataContract as field 2, skipping either one when it is
	/// null. A pair with a null key therefore produces only field 2, and an all-null pair produces
	/// nothing.
	/// </summary>
	private static void Write(KeyValuePair<string, Battlehub.RTSaveLoad.DataContract> value, ProtoWriter dest)
	{
		string key = value.Key;
		if (key != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(key, dest);
		}
		Battlehub.RTSaveLoad.DataContract value2 = value.Value;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// The DataContract goes through BclHelpers as a net object with AsReference and
			// UseConstructor. The key 830 and these options must match the ReadNetObject call in
			// Read.
			BclHelpers.WriteNetObject(value2, dest, 830, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
	
	/// <summary>
	/// Starts from the passed pair and overwrites only what the stream supplies. It then builds a
	/// new pair, because a KeyValuePair cannot be changed after construction.
	/// </summary>
	private static KeyValuePair<string, Battlehub.RTSaveLoad.DataContract> Read(KeyValuePair<string, Battlehub.RTSaveLoad.DataContract> value, ProtoReader source)
	{
		string text = value.Key;
		Battlehub.RTSaveLoad.DataContract dataContract = value.Value;
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					string text2 = source.ReadString();
					// A null string leaves the previous key in place.
					if (text2 != null)
					{
						text = text2;
					}
					break;
				}
				case 2:
				{
					// The existing DataContract is passed as the current value, and a null result
					// keeps the previous one.
					Battlehub.RTSaveLoad.DataContract dataContract2 = (Battlehub.RTSaveLoad.DataContract)BclHelpers.ReadNetObject(dataContract, source, 830, typeof(Battlehub.RTSaveLoad.DataContract), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					if (dataContract2 != null)
					{
						dataContract = dataContract2;
					}
					break;
				}
				// Unknown field numbers are skipped, so extra fields in the stream do not stop the
				// read.
				default:
					source.SkipField();
					break;
			}
		}
		value = new KeyValuePair<string, Battlehub.RTSaveLoad.DataContract>(text, dataContract);
		return value;
	}
	
	/// <summary>
	/// Writes the enum's underlying integer directly, with no table and no check, so every
	/// Navigation.Mode value is written, named or not.
	/// </summary>
	private static void Write(Navigation.Mode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32((int)value, dest);
	}
	
	/// <summary>
	/// Casts the integer it reads without a range check and ignores the incoming value. For
	/// example, 5 yields (Navigation.Mode)5 whether or not that is a named member.
	/// </summary>
	private static Navigation.Mode Read(Navigation.Mode value, ProtoReader source)
	{
		return (Navigation.Mode)source.ReadInt32();
	}
	
	/// <summary>
	/// Off, EditorAndRuntime and RuntimeOnly become 0, 1 and 2; this table, not the enum
	/// declaration, fixes the numbers.
	/// </summary>
	private static void Write(UnityEngine.Events.UnityEventCallState value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == UnityEngine.Events.UnityEventCallState.Off)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == UnityEngine.Events.UnityEventCallState.EditorAndRuntime)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else
		{
			if (value != UnityEngine.Events.UnityEventCallState.RuntimeOnly)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)2, dest);
		}
	}
	
	private static UnityEngine.Events.UnityEventCallState Read(UnityEngine.Events.UnityEventCallState value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case 0:
				value = UnityEngine.Events.UnityEventCallState.Off;
				break;
			case 1:
				value = UnityEngine.Events.UnityEventCallState.EditorAndRuntime;
				break;
			case 2:
				value = UnityEngine.Events.UnityEventCallState.RuntimeOnly;
				break;
			default:
				source.ThrowEnumException(typeof(UnityEngine.Events.UnityEventCallState), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// EventDefined through Bool map to 0 through 6 in branch order, and the Read below uses the
	/// same table.
	/// </summary>
	private static void Write(UnityEngine.Events.PersistentListenerMode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == UnityEngine.Events.PersistentListenerMode.EventDefined)
		{
			ProtoWriter.WriteInt32((int)0, dest);
		}
		else if (value == UnityEngine.Events.PersistentListenerMode.Void)
		{
			ProtoWriter.WriteInt32((int)1, dest);
		}
		else if (value == UnityEngine.Events.PersistentListenerMode.Object)
		{
			ProtoWriter.WriteInt32((int)2, dest);
		}
		else if (value == UnityEngine.Events.PersistentListenerMode.Int)
		{
			ProtoWriter.WriteInt32((int)3, dest);
		}
		else if (value == UnityEngine.Events.PersistentListenerMode.Float)
		{
			ProtoWriter.WriteInt32((int)4, dest);
		}
		else if (value == UnityEngine.Events.PersistentListenerMode.String)
		{
			ProtoWriter.WriteInt32((int)5, dest);
		}
		else
		{
			if (value != UnityEngine.Events.PersistentListenerMode.Bool)
			{
				ProtoWriter.ThrowEnumException(dest, value);
			}
			ProtoWriter.WriteInt32((int)6, dest);
		}
	}
	
	/// <summary>
	/// For example, reading 5 gives String and reading 7 raises.
	/// </summary>
	private static UnityEngine.Events.PersistentListenerMode Read(UnityEngine.Events.PersistentListenerMode value, ProtoReader source)
	{
		int num;
		switch (num = source.ReadInt32())
		{
			case 0:
				value = UnityEngine.Events.PersistentListenerMode.EventDefined;
				break;
			case 1:
				value = UnityEngine.Events.PersistentListenerMode.Void;
				break;
			case 2:
				value = UnityEngine.Events.PersistentListenerMode.Object;
				break;
			case 3:
				value = UnityEngine.Events.PersistentListenerMode.Int;
				break;
			case 4:
				value = UnityEngine.Events.PersistentListenerMode.Float;
				break;
			case 5:
				value = UnityEngine.Events.PersistentListenerMode.String;
				break;
			case 6:
				value = UnityEngine.Events.PersistentListenerMode.Bool;
				break;
			default:
				source.ThrowEnumException(typeof(UnityEngine.Events.PersistentListenerMode), num);
				break;
		}
		return value;
	}
	
	/// <summary>
	/// Looks the type up in the knownTypes dictionary and returns its key, or -1 when the type is
	/// absent.
	/// </summary>
	protected override int GetKeyImpl(System.Type type)
	{
		int result;
		if (knownTypes.TryGetValue(type, out result))
		{
			return result;
		}
		return -1;
	}
}
