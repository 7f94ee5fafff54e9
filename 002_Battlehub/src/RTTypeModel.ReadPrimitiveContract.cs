/*
 * Reads a PrimitiveContract from a protobuf-net stream, where the subtype is chosen by a field
 * number from 101 to 133 that wraps a nested message for one closed PrimitiveContract<T>. The T
 * covers the built-in numeric types, bool, char, string, decimal, arrays of each, and Unity's
 * Color, Vector3 and Vector4 with their arrays. Each recognised field converts the running
 * instance to the matching subtype if needed. It then hands the nested message to the Read
 * overload for that closed type, between StartSubItem and EndSubItem. Other fields are skipped,
 * and the method throws if it ends without an instance.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.Surrogates;
using Battlehub.UIControls;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;


public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Returns the instance to keep after the whole message is read: the caller's object when no
	/// subtype field is read or its runtime type already matches, otherwise the subtype instance
	/// produced by the branch for the last field read. The nested Read calls pass a
	/// PrimitiveContract&lt;T&gt;-typed argument, and their results are stored in
	/// PrimitiveContract&lt;T&gt; variables. So C# overload resolution binds them to the more
	/// specific overloads rather than back into this method, and the nesting depth follows the
	/// stream, not this method.
	/// </summary>
	private static PrimitiveContract Read(PrimitiveContract contract, ProtoReader reader)
	{
		// Holds the field number of the header just read; each branch compares it to one subtype
		// number.
		int num;
		// ReadFieldHeader returns 0 once the current message, or the sub-item the caller opened,
		// has no more fields, which ends the loop; field numbers in a valid stream are always
		// positive.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field 101 maps to PrimitiveContract<bool>. Trace with a null argument and a stream
			// holding only field 101: the conversion block is skipped, the cast of null yields
			// null, the nested read gets null, and its return value becomes the contract that the
			// final check then accepts.
			if (num == 101)
			{
				// With a null contract there is nothing to convert, so the null flows straight
				// into the nested read.
				if (contract != null)
				{
					// Another subtype can arrive here, from the caller or from an earlier field
					// such as 105, and it cannot hold a bool payload, so it is replaced rather
					// than cast.
					if (contract as PrimitiveContract<bool> == null)
					{
						// The replacement is created up front so that data already held by the old
						// instance has somewhere to go.
						PrimitiveContract<bool> created = new PrimitiveContract<bool>();
						// Registers the new instance with the reader's object tracking before any
						// data is copied into it.
						ProtoReader.NoteObject(created, reader);
						// Merge writes the old instance through the type model and reads it back
						// into the new one, so state already read on the old object carries over
						// to the new subtype instead of being dropped.
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				// The cast relies on the block above: the value is either null or the subtype
				// instance produced by Merge.
				PrimitiveContract<bool> boolContract = (PrimitiveContract<bool>)contract;
				// StartSubItem limits the reader to the nested message's length, which is what
				// lets the nested read's own header loop stop at the right place.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The nested overload fills in the bool-specific data and returns the instance to
				// keep, which may differ from the one passed in.
				PrimitiveContract<bool> boolResult = Read(boolContract, reader);
				// EndSubItem must take the token from the matching StartSubItem, in nesting order;
				// without it the outer loop would keep reading inside the nested bounds.
				ProtoReader.EndSubItem(token, reader);
				// Later fields see this result, so a second field of the same number reuses it,
				// while a field of another number converts it again.
				contract = boolResult;
			}
			else if (num == 102)
			{
				// Field 102 maps to PrimitiveContract<char> and follows the same convert, cast and
				// nested-read steps as field 101.
				if (contract != null)
				{
					if (contract as PrimitiveContract<char> == null)
					{
						PrimitiveContract<char> created = new PrimitiveContract<char>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<char> charContract = (PrimitiveContract<char>)contract;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				// Binds to the char overload; the nested read ends where its sub-item ends.
				PrimitiveContract<char> charResult = Read(charContract, reader);
				ProtoReader.EndSubItem(token2, reader);
				contract = charResult;
			}
			else if (num == 103)
			{
				// Field 103 maps to PrimitiveContract<byte>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<byte> == null)
					{
						PrimitiveContract<byte> created = new PrimitiveContract<byte>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<byte> byteContract = (PrimitiveContract<byte>)contract;
				SubItemToken token3 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<byte> byteResult = Read(byteContract, reader);
				ProtoReader.EndSubItem(token3, reader);
				contract = byteResult;
			}
			else if (num == 104)
			{
				// Field 104 maps to PrimitiveContract<short>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<short> == null)
					{
						PrimitiveContract<short> created = new PrimitiveContract<short>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<short> shortContract = (PrimitiveContract<short>)contract;
				SubItemToken token4 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<short> shortResult = Read(shortContract, reader);
				ProtoReader.EndSubItem(token4, reader);
				contract = shortResult;
			}
			else if (num == 105)
			{
				// Field 105 maps to PrimitiveContract<int>. A caller that passes an existing
				// PrimitiveContract<int> has it reused here and filled in place without going
				// through Merge.
				if (contract != null)
				{
					if (contract as PrimitiveContract<int> == null)
					{
						PrimitiveContract<int> created = new PrimitiveContract<int>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<int> intContract = (PrimitiveContract<int>)contract;
				SubItemToken token5 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<int> intResult = Read(intContract, reader);
				ProtoReader.EndSubItem(token5, reader);
				contract = intResult;
			}
			else if (num == 106)
			{
				// Field 106 maps to PrimitiveContract<long>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<long> == null)
					{
						PrimitiveContract<long> created = new PrimitiveContract<long>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<long> longContract = (PrimitiveContract<long>)contract;
				SubItemToken token6 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<long> longResult = Read(longContract, reader);
				ProtoReader.EndSubItem(token6, reader);
				contract = longResult;
			}
			else if (num == 107)
			{
				// Field 107 maps to PrimitiveContract<ushort>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<ushort> == null)
					{
						PrimitiveContract<ushort> created = new PrimitiveContract<ushort>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<ushort> ushortContract = (PrimitiveContract<ushort>)contract;
				SubItemToken token7 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<ushort> ushortResult = Read(ushortContract, reader);
				ProtoReader.EndSubItem(token7, reader);
				contract = ushortResult;
			}
			else if (num == 108)
			{
				// Field 108 maps to PrimitiveContract<uint>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<uint> == null)
					{
						PrimitiveContract<uint> created = new PrimitiveContract<uint>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<uint> uintContract = (PrimitiveContract<uint>)contract;
				SubItemToken token8 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<uint> uintResult = Read(uintContract, reader);
				ProtoReader.EndSubItem(token8, reader);
				contract = uintResult;
			}
			else if (num == 110)
			{
				// Field 110 maps to PrimitiveContract<ulong>. No branch tests 109, so a field
				// numbered 109 falls to the final else and is skipped like any unknown field.
				if (contract != null)
				{
					if (contract as PrimitiveContract<ulong> == null)
					{
						PrimitiveContract<ulong> created = new PrimitiveContract<ulong>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<ulong> ulongContract = (PrimitiveContract<ulong>)contract;
				SubItemToken token9 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<ulong> ulongResult = Read(ulongContract, reader);
				ProtoReader.EndSubItem(token9, reader);
				contract = ulongResult;
			}
			else if (num == 111)
			{
				// Field 111 maps to PrimitiveContract<string>, the first reference-type payload in
				// the list.
				if (contract != null)
				{
					if (contract as PrimitiveContract<string> == null)
					{
						PrimitiveContract<string> created = new PrimitiveContract<string>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<string> stringContract = (PrimitiveContract<string>)contract;
				SubItemToken token10 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<string> stringResult = Read(stringContract, reader);
				ProtoReader.EndSubItem(token10, reader);
				contract = stringResult;
			}
			else if (num == 112)
			{
				// Field 112 maps to PrimitiveContract<float>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<float> == null)
					{
						PrimitiveContract<float> created = new PrimitiveContract<float>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<float> floatContract = (PrimitiveContract<float>)contract;
				SubItemToken token11 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<float> floatResult = Read(floatContract, reader);
				ProtoReader.EndSubItem(token11, reader);
				contract = floatResult;
			}
			else if (num == 113)
			{
				// Field 113 maps to PrimitiveContract<double>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<double> == null)
					{
						PrimitiveContract<double> created = new PrimitiveContract<double>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<double> doubleContract = (PrimitiveContract<double>)contract;
				SubItemToken token12 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<double> doubleResult = Read(doubleContract, reader);
				ProtoReader.EndSubItem(token12, reader);
				contract = doubleResult;
			}
			else if (num == 114)
			{
				// Field 114 maps to PrimitiveContract<decimal>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<decimal> == null)
					{
						PrimitiveContract<decimal> created = new PrimitiveContract<decimal>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<decimal> decimalContract = (PrimitiveContract<decimal>)contract;
				SubItemToken token13 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<decimal> decimalResult = Read(decimalContract, reader);
				ProtoReader.EndSubItem(token13, reader);
				contract = decimalResult;
			}
			else if (num == 115)
			{
				// Field 115 begins the array subtypes with PrimitiveContract<bool[]>. From here to
				// 127 each scalar type from 101 to 114 gets an array form, in the same order.
				if (contract != null)
				{
					if (contract as PrimitiveContract<bool[]> == null)
					{
						PrimitiveContract<bool[]> created = new PrimitiveContract<bool[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<bool[]> boolArrayContract = (PrimitiveContract<bool[]>)contract;
				SubItemToken token14 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<bool[]> boolArrayResult = Read(boolArrayContract, reader);
				ProtoReader.EndSubItem(token14, reader);
				contract = boolArrayResult;
			}
			else if (num == 116)
			{
				// Field 116 maps to PrimitiveContract<char[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<char[]> == null)
					{
						PrimitiveContract<char[]> created = new PrimitiveContract<char[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<char[]> charArrayContract = (PrimitiveContract<char[]>)contract;
				SubItemToken token15 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<char[]> charArrayResult = Read(charArrayContract, reader);
				ProtoReader.EndSubItem(token15, reader);
				contract = charArrayResult;
			}
			else if (num == 117)
			{
				// Field 117 maps to PrimitiveContract<byte[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<byte[]> == null)
					{
						PrimitiveContract<byte[]> created = new PrimitiveContract<byte[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<byte[]> byteArrayContract = (PrimitiveContract<byte[]>)contract;
				SubItemToken token16 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<byte[]> byteArrayResult = Read(byteArrayContract, reader);
				ProtoReader.EndSubItem(token16, reader);
				contract = byteArrayResult;
			}
			else if (num == 118)
			{
				// Field 118 maps to PrimitiveContract<short[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<short[]> == null)
					{
						PrimitiveContract<short[]> created = new PrimitiveContract<short[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<short[]> shortArrayContract = (PrimitiveContract<short[]>)contract;
				SubItemToken token17 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<short[]> shortArrayResult = Read(shortArrayContract, reader);
				ProtoReader.EndSubItem(token17, reader);
				contract = shortArrayResult;
			}
			else if (num == 119)
			{
				// Field 119 maps to PrimitiveContract<int[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<int[]> == null)
					{
						PrimitiveContract<int[]> created = new PrimitiveContract<int[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<int[]> intArrayContract = (PrimitiveContract<int[]>)contract;
				SubItemToken token18 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<int[]> intArrayResult = Read(intArrayContract, reader);
				ProtoReader.EndSubItem(token18, reader);
				contract = intArrayResult;
			}
			else if (num == 120)
			{
				// Field 120 maps to PrimitiveContract<long[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<long[]> == null)
					{
						PrimitiveContract<long[]> created = new PrimitiveContract<long[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<long[]> longArrayContract = (PrimitiveContract<long[]>)contract;
				SubItemToken token19 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<long[]> longArrayResult = Read(longArrayContract, reader);
				ProtoReader.EndSubItem(token19, reader);
				contract = longArrayResult;
			}
			else if (num == 121)
			{
				// Field 121 maps to PrimitiveContract<ushort[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<ushort[]> == null)
					{
						PrimitiveContract<ushort[]> created = new PrimitiveContract<ushort[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<ushort[]> ushortArrayContract = (PrimitiveContract<ushort[]>)contract;
				SubItemToken token20 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<ushort[]> ushortArrayResult = Read(ushortArrayContract, reader);
				ProtoReader.EndSubItem(token20, reader);
				contract = ushortArrayResult;
			}
			else if (num == 122)
			{
				// Field 122 maps to PrimitiveContract<uint[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<uint[]> == null)
					{
						PrimitiveContract<uint[]> created = new PrimitiveContract<uint[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<uint[]> uintArrayContract = (PrimitiveContract<uint[]>)contract;
				SubItemToken token21 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<uint[]> uintArrayResult = Read(uintArrayContract, reader);
				ProtoReader.EndSubItem(token21, reader);
				contract = uintArrayResult;
			}
			else if (num == 123)
			{
				// Field 123 maps to PrimitiveContract<ulong[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<ulong[]> == null)
					{
						PrimitiveContract<ulong[]> created = new PrimitiveContract<ulong[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<ulong[]> ulongArrayContract = (PrimitiveContract<ulong[]>)contract;
				SubItemToken token22 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<ulong[]> ulongArrayResult = Read(ulongArrayContract, reader);
				ProtoReader.EndSubItem(token22, reader);
				contract = ulongArrayResult;
			}
			else if (num == 124)
			{
				// Field 124 maps to PrimitiveContract<string[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<string[]> == null)
					{
						PrimitiveContract<string[]> created = new PrimitiveContract<string[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<string[]> stringArrayContract = (PrimitiveContract<string[]>)contract;
				SubItemToken token23 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<string[]> stringArrayResult = Read(stringArrayContract, reader);
				ProtoReader.EndSubItem(token23, reader);
				contract = stringArrayResult;
			}
			else if (num == 125)
			{
				// Field 125 maps to PrimitiveContract<float[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<float[]> == null)
					{
						PrimitiveContract<float[]> created = new PrimitiveContract<float[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<float[]> floatArrayContract = (PrimitiveContract<float[]>)contract;
				SubItemToken token24 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<float[]> floatArrayResult = Read(floatArrayContract, reader);
				ProtoReader.EndSubItem(token24, reader);
				contract = floatArrayResult;
			}
			else if (num == 126)
			{
				// Field 126 maps to PrimitiveContract<double[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<double[]> == null)
					{
						PrimitiveContract<double[]> created = new PrimitiveContract<double[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<double[]> doubleArrayContract = (PrimitiveContract<double[]>)contract;
				SubItemToken token25 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<double[]> doubleArrayResult = Read(doubleArrayContract, reader);
				ProtoReader.EndSubItem(token25, reader);
				contract = doubleArrayResult;
			}
			else if (num == 127)
			{
				// Field 127 maps to PrimitiveContract<decimal[]>, the last of the array forms of
				// the scalar types.
				if (contract != null)
				{
					if (contract as PrimitiveContract<decimal[]> == null)
					{
						PrimitiveContract<decimal[]> created = new PrimitiveContract<decimal[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<decimal[]> decimalArrayContract = (PrimitiveContract<decimal[]>)contract;
				SubItemToken token26 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<decimal[]> decimalArrayResult = Read(decimalArrayContract, reader);
				ProtoReader.EndSubItem(token26, reader);
				contract = decimalArrayResult;
			}
			else if (num == 128)
			{
				// Field 128 maps to PrimitiveContract<Color> using UnityEngine's Color struct.
				// From here on, each Unity type is followed directly by its array form.
				if (contract != null)
				{
					if (contract as PrimitiveContract<Color> == null)
					{
						PrimitiveContract<Color> created = new PrimitiveContract<Color>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<Color> colorContract = (PrimitiveContract<Color>)contract;
				SubItemToken token27 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<Color> colorResult = Read(colorContract, reader);
				ProtoReader.EndSubItem(token27, reader);
				contract = colorResult;
			}
			else if (num == 129)
			{
				// Field 129 maps to PrimitiveContract<Color[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<Color[]> == null)
					{
						PrimitiveContract<Color[]> created = new PrimitiveContract<Color[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<Color[]> colorArrayContract = (PrimitiveContract<Color[]>)contract;
				SubItemToken token28 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<Color[]> colorArrayResult = Read(colorArrayContract, reader);
				ProtoReader.EndSubItem(token28, reader);
				contract = colorArrayResult;
			}
			else if (num == 130)
			{
				// Field 130 maps to PrimitiveContract<Vector3>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<Vector3> == null)
					{
						PrimitiveContract<Vector3> created = new PrimitiveContract<Vector3>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<Vector3> vector3Contract = (PrimitiveContract<Vector3>)contract;
				SubItemToken token29 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<Vector3> vector3Result = Read(vector3Contract, reader);
				ProtoReader.EndSubItem(token29, reader);
				contract = vector3Result;
			}
			else if (num == 131)
			{
				// Field 131 maps to PrimitiveContract<Vector3[]>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<Vector3[]> == null)
					{
						PrimitiveContract<Vector3[]> created = new PrimitiveContract<Vector3[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<Vector3[]> vector3ArrayContract = (PrimitiveContract<Vector3[]>)contract;
				SubItemToken token30 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<Vector3[]> vector3ArrayResult = Read(vector3ArrayContract, reader);
				ProtoReader.EndSubItem(token30, reader);
				contract = vector3ArrayResult;
			}
			else if (num == 132)
			{
				// Field 132 maps to PrimitiveContract<Vector4>.
				if (contract != null)
				{
					if (contract as PrimitiveContract<Vector4> == null)
					{
						PrimitiveContract<Vector4> created = new PrimitiveContract<Vector4>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<Vector4> vector4Contract = (PrimitiveContract<Vector4>)contract;
				SubItemToken token31 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<Vector4> vector4Result = Read(vector4Contract, reader);
				ProtoReader.EndSubItem(token31, reader);
				contract = vector4Result;
			}
			else if (num == 133)
			{
				// Field 133 maps to PrimitiveContract<Vector4[]>, the highest subtype number
				// handled.
				if (contract != null)
				{
					if (contract as PrimitiveContract<Vector4[]> == null)
					{
						PrimitiveContract<Vector4[]> created = new PrimitiveContract<Vector4[]>();
						ProtoReader.NoteObject(created, reader);
						contract = (PrimitiveContract)ProtoReader.Merge(reader, contract, created);
					}
				}
				PrimitiveContract<Vector4[]> vector4ArrayContract = (PrimitiveContract<Vector4[]>)contract;
				SubItemToken token32 = ProtoReader.StartSubItem(reader);
				PrimitiveContract<Vector4[]> vector4ArrayResult = Read(vector4ArrayContract, reader);
				ProtoReader.EndSubItem(token32, reader);
				contract = vector4ArrayResult;
			}
			else
			{
				// An unknown field before any subtype field has been seen, with no instance from
				// the caller, has nothing to attach to, so reading stops with an error instead of
				// skipping.
				if (contract == null)
				{
					// protobuf-net's ThrowCannotCreateInstance throws, so the assignment after it
					// is not reached.
					TypeModel.ThrowCannotCreateInstance(typeof(PrimitiveContract));
					contract = null;
				}
				// With an instance present, an unknown field is consumed according to its wire
				// type so the next header read starts at the right place.
				reader.SkipField();
			}
		}
		// Covers the case where the loop ends without creating an instance: an empty message with
		// a null argument, or a stream whose only subtype fields produced null from the nested
		// reads.
		if (contract == null)
		{
			// Throws in the same way as the unknown-field case above.
			TypeModel.ThrowCannotCreateInstance(typeof(PrimitiveContract));
			contract = null;
		}
		// Returns either the caller's object, possibly filled in by a matching nested read, or the
		// subtype instance from the last recognised field; the caller must use this return value,
		// not its original reference.
		return contract;
	}
}
