/*
 * Converts PrimitiveContract wrappers to and from protobuf messages using protobuf-net's
 * ProtoWriter and ProtoReader. The wrapped values covered are Vector4, Vector3 and Color (single
 * values and arrays) and decimal, double, float and string arrays; ulong arrays are only written
 * here. Every wrapper keeps its payload in field 1: array writers emit one field-1 entry per
 * element, and single-value writers emit one field-1 entry. Vector and color payloads are nested
 * as length-delimited sub-items, and their contents come from the Write/Read overloads for the
 * bare Unity types elsewhere in this partial class. Each reader creates its wrapper only when
 * needed, registers it with NoteObject, and appends incoming array elements after any array the
 * wrapper already holds.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;
using UnityEngine;
using UnityEngine.UI;
using Battlehub.RTGizmos;
using Battlehub.RTSaveLoad.ProtobufContracts;

public sealed partial class RTTypeModel: TypeModel {
/// <summary>
/// Writes each Vector4 as its own field-1 entry, so the array goes out as a repeated field and not
/// as one packed block. The contract must not be null, because GetType is called on it first; the
/// type test requires an exact match, so a subclass of PrimitiveContract&lt;Vector4[]&gt; goes to
/// ThrowUnexpectedSubtype instead of being written.
/// </summary>
private static void Write(PrimitiveContract<UnityEngine.Vector4[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<UnityEngine.Vector4[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Vector4[]>), contract.GetType());
UnityEngine.Vector4[] values = contract.Value;
// A null Value writes no field at all, and so does an empty array. A reader given either result
// ends with a contract whose Value it never assigned.
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
// The token from StartSubItem has to be passed to EndSubItem after the nested Write. That pairing
// closes the length-prefixed block around the element, so the calls must stay in this order.
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
Write(item, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}}}
/// <summary>
/// Reads a Vector4[] wrapper from the current message. If contract is passed in non-null, the
/// elements read are appended to its existing array instead of replacing it.
/// </summary>
private static PrimitiveContract<UnityEngine.Vector4[]> Read(PrimitiveContract<UnityEngine.Vector4[]> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
// ReadFieldHeader returns 0 when the current message or sub-item ends, and that ends the loop.
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
// Any field other than 1 is skipped, but the contract is created and registered first. Because of
// this, a message holding only unknown fields still yields a wrapper.
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector4[]>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector4[]>(), reader);
UnityEngine.Vector4[] existing = contract.Value;
UnityEngine.Vector4[] merged;
global::System.Collections.Generic.List<UnityEngine.Vector4> items = new global::System.Collections.Generic.List<UnityEngine.Vector4>();
// The do/while reads this run of consecutive field-1 entries into items. TryReadFieldHeader keeps
// the loop going only while the next header carries the same field number.
fieldNumber = reader.FieldNumber;
do{ global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// Every element starts from default(Vector4), not from any value already stored in the array.
UnityEngine.Vector4 item = Read(default(UnityEngine.Vector4), reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
items.Add(item);
} while(reader.TryReadFieldHeader(fieldNumber));
UnityEngine.Vector4[] previous = existing;
// fieldNumber is reused here to hold the length of the existing array, and is no longer a field
// number. A null array counts as length 0.
fieldNumber = (previous==null) ? 0 : previous.Length;
// Existing elements come first and new ones follow. For example, an existing length of 2 and 3 new
// items gives a length of 5, with old values at 0–1 and new ones at 2–4.
merged = new UnityEngine.Vector4[fieldNumber + items.Count];
if(fieldNumber != 0) existing.CopyTo(merged, 0);
items.CopyTo(merged, fieldNumber);
if(merged != null) contract.Value = merged;
}}
// Handles input with no fields at all: the loop never runs, and a fresh registered contract is
// returned in place of null.
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector4[]>(), reader);
return contract;
}
/// <summary>
/// Writes the single Vector4 as one length-delimited field-1 entry. The nested Vector4 Write
/// overload fills its contents.
/// </summary>
private static void Write(PrimitiveContract<UnityEngine.Vector4> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<UnityEngine.Vector4>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Vector4>), contract.GetType());
UnityEngine.Vector4 value = contract.Value;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
Write(value, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
/// <summary>
/// Reads a single Vector4 wrapper. Unknown fields are skipped the same way as in the array reader.
/// </summary>
private static PrimitiveContract<UnityEngine.Vector4> Read(PrimitiveContract<UnityEngine.Vector4> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector4>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector4>(), reader);
UnityEngine.Vector4 current = contract.Value;
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// The current Value is passed in as the starting value for the nested read. If field 1 appears
// more than once, each occurrence is read on top of the result of the previous one.
UnityEngine.Vector4 value = Read(current, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
contract.Value = value;
}}
// With no fields present, this still returns a new registered contract, so callers never receive
// null.
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector4>(), reader);
return contract;
}
/// <summary>
/// Same repeated, length-delimited layout as the Vector4[] writer, here with Vector3 elements.
/// </summary>
private static void Write(PrimitiveContract<UnityEngine.Vector3[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<UnityEngine.Vector3[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Vector3[]>), contract.GetType());
UnityEngine.Vector3[] values = contract.Value;
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
Write(item, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}}}
/// <summary>
/// Appends Vector3 elements to any existing array, the same way the Vector4[] reader does. Each
/// element is read from default(Vector3).
/// </summary>
private static PrimitiveContract<UnityEngine.Vector3[]> Read(PrimitiveContract<UnityEngine.Vector3[]> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector3[]>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector3[]>(), reader);
UnityEngine.Vector3[] existing = contract.Value;
UnityEngine.Vector3[] merged;
global::System.Collections.Generic.List<UnityEngine.Vector3> items = new global::System.Collections.Generic.List<UnityEngine.Vector3>();
fieldNumber = reader.FieldNumber;
do{ global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
UnityEngine.Vector3 item = Read(default(UnityEngine.Vector3), reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
items.Add(item);
} while(reader.TryReadFieldHeader(fieldNumber));
UnityEngine.Vector3[] previous = existing;
fieldNumber = (previous==null) ? 0 : previous.Length;
merged = new UnityEngine.Vector3[fieldNumber + items.Count];
if(fieldNumber != 0) existing.CopyTo(merged, 0);
items.CopyTo(merged, fieldNumber);
if(merged != null) contract.Value = merged;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector3[]>(), reader);
return contract;
}
/// <summary>
/// Writes one Vector3 as a length-delimited field-1 entry, after the exact-type check.
/// </summary>
private static void Write(PrimitiveContract<UnityEngine.Vector3> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<UnityEngine.Vector3>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Vector3>), contract.GetType());
UnityEngine.Vector3 value = contract.Value;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
Write(value, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
/// <summary>
/// Reads one Vector3 into the contract, seeding each nested read with the current Value.
/// </summary>
private static PrimitiveContract<UnityEngine.Vector3> Read(PrimitiveContract<UnityEngine.Vector3> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector3>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector3>(), reader);
UnityEngine.Vector3 current = contract.Value;
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
UnityEngine.Vector3 value = Read(current, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
contract.Value = value;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Vector3>(), reader);
return contract;
}
/// <summary>
/// Writes each Color as its own length-delimited field-1 entry. A null or empty array produces no
/// output.
/// </summary>
private static void Write(PrimitiveContract<UnityEngine.Color[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<UnityEngine.Color[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Color[]>), contract.GetType());
UnityEngine.Color[] values = contract.Value;
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
Write(item, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}}}
/// <summary>
/// Collects consecutive field-1 Color entries and appends them after any existing Color array.
/// </summary>
private static PrimitiveContract<UnityEngine.Color[]> Read(PrimitiveContract<UnityEngine.Color[]> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Color[]>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Color[]>(), reader);
UnityEngine.Color[] existing = contract.Value;
UnityEngine.Color[] merged;
global::System.Collections.Generic.List<UnityEngine.Color> items = new global::System.Collections.Generic.List<UnityEngine.Color>();
fieldNumber = reader.FieldNumber;
do{ global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
UnityEngine.Color item = Read(default(UnityEngine.Color), reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
items.Add(item);
} while(reader.TryReadFieldHeader(fieldNumber));
UnityEngine.Color[] previous = existing;
fieldNumber = (previous==null) ? 0 : previous.Length;
merged = new UnityEngine.Color[fieldNumber + items.Count];
if(fieldNumber != 0) existing.CopyTo(merged, 0);
items.CopyTo(merged, fieldNumber);
if(merged != null) contract.Value = merged;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Color[]>(), reader);
return contract;
}
/// <summary>
/// Writes one Color wrapped as a length-delimited field-1 entry.
/// </summary>
private static void Write(PrimitiveContract<UnityEngine.Color> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<UnityEngine.Color>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<UnityEngine.Color>), contract.GetType());
UnityEngine.Color value = contract.Value;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
Write(value, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
/// <summary>
/// Reads one Color, passing the stored Value into the nested Color read as its starting point.
/// </summary>
private static PrimitiveContract<UnityEngine.Color> Read(PrimitiveContract<UnityEngine.Color> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Color>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Color>(), reader);
UnityEngine.Color current = contract.Value;
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
UnityEngine.Color value = Read(current, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
contract.Value = value;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<UnityEngine.Color>(), reader);
return contract;
}
/// <summary>
/// Decimals are written unpacked, one field-1 entry per value, with no SubItemToken handled at this
/// level.
/// </summary>
private static void Write(PrimitiveContract<decimal[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<decimal[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<decimal[]>), contract.GetType());
decimal[] values = contract.Value;
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];{
// The header says WireType.String because BclHelpers.WriteDecimal writes the decimal as its own
// length-delimited sub-message.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.BclHelpers.WriteDecimal(item, writer);
}}}
/// <summary>
/// Reads decimal entries and appends them to any existing decimal array.
/// </summary>
private static PrimitiveContract<decimal[]> Read(PrimitiveContract<decimal[]> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<decimal[]>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<decimal[]>(), reader);
decimal[] existing = contract.Value;
decimal[] merged;
global::System.Collections.Generic.List<decimal> items = new global::System.Collections.Generic.List<decimal>();
fieldNumber = reader.FieldNumber;
// ReadDecimal reads the whole nested decimal message, so no StartSubItem/EndSubItem pair is needed
// here.
do{ items.Add(global::ProtoBuf.BclHelpers.ReadDecimal(reader));
} while(reader.TryReadFieldHeader(fieldNumber));
decimal[] previous = existing;
fieldNumber = (previous==null) ? 0 : previous.Length;
merged = new decimal[fieldNumber + items.Count];
if(fieldNumber != 0) existing.CopyTo(merged, 0);
items.CopyTo(merged, fieldNumber);
if(merged != null) contract.Value = merged;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<decimal[]>(), reader);
return contract;
}
/// <summary>
/// Writes each double as a separate Fixed64 field-1 entry, meaning 8 bytes per value after its
/// header.
/// </summary>
private static void Write(PrimitiveContract<double[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<double[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<double[]>), contract.GetType());
double[] values = contract.Value;
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed64, writer);
global::ProtoBuf.ProtoWriter.WriteDouble(item, writer);
}}}
/// <summary>
/// Accepts doubles either as separate Fixed64 entries or as one packed block, and appends them
/// after any existing double array.
/// </summary>
private static PrimitiveContract<double[]> Read(PrimitiveContract<double[]> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<double[]>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<double[]>(), reader);
double[] existing = contract.Value;
double[] merged;
global::System.Collections.Generic.List<double> items = new global::System.Collections.Generic.List<double>();
// A wire type other than String means the values are unpacked, with one header per value.
if(reader.WireType != global::ProtoBuf.WireType.String) {
fieldNumber = reader.FieldNumber;
do{ items.Add(reader.ReadDouble());
} while(reader.TryReadFieldHeader(fieldNumber));
}
else {
// A String wire type means a packed block. HasSubValue keeps reading Fixed64 doubles until the
// block's length is used up, so a block of 24 bytes yields 3 values.
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed64, reader)) items.Add(reader.ReadDouble());
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
}
double[] previous = existing;
fieldNumber = (previous==null) ? 0 : previous.Length;
merged = new double[fieldNumber + items.Count];
if(fieldNumber != 0) existing.CopyTo(merged, 0);
items.CopyTo(merged, fieldNumber);
if(merged != null) contract.Value = merged;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<double[]>(), reader);
return contract;
}
/// <summary>
/// Writes each float as a separate Fixed32 field-1 entry, meaning 4 bytes per value after its
/// header.
/// </summary>
private static void Write(PrimitiveContract<float[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<float[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<float[]>), contract.GetType());
float[] values = contract.Value;
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
global::ProtoBuf.ProtoWriter.WriteSingle(item, writer);
}}}
/// <summary>
/// Accepts floats either unpacked or packed, like the double reader, and appends them after any
/// existing float array.
/// </summary>
private static PrimitiveContract<float[]> Read(PrimitiveContract<float[]> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<float[]>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<float[]>(), reader);
float[] existing = contract.Value;
float[] merged;
global::System.Collections.Generic.List<float> items = new global::System.Collections.Generic.List<float>();
// The unpacked form reads one Fixed32 float for each consecutive field-1 header.
if(reader.WireType != global::ProtoBuf.WireType.String) {
fieldNumber = reader.FieldNumber;
do{ items.Add(reader.ReadSingle());
} while(reader.TryReadFieldHeader(fieldNumber));
}
else {
// The packed form reads Fixed32 floats until the block ends; for example, a 12-byte block gives 3
// floats.
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader)) items.Add(reader.ReadSingle());
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
}
float[] previous = existing;
fieldNumber = (previous==null) ? 0 : previous.Length;
merged = new float[fieldNumber + items.Count];
if(fieldNumber != 0) existing.CopyTo(merged, 0);
items.CopyTo(merged, fieldNumber);
if(merged != null) contract.Value = merged;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<float[]>(), reader);
return contract;
}
/// <summary>
/// Writes each non-null string as a length-delimited field-1 entry.
/// </summary>
private static void Write(PrimitiveContract<string[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<string[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<string[]>), contract.GetType());
string[] values = contract.Value;
// Null elements are left out entirely. For example, ["a", null, "b"] is written as two entries and
// reads back as ["a", "b"], with length 2.
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];if (item != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(item, writer);
}}}
/// <summary>
/// Reads consecutive string entries and appends them after any existing string array.
/// </summary>
private static PrimitiveContract<string[]> Read(PrimitiveContract<string[]> contract, global::ProtoBuf.ProtoReader reader) {
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader()) > 0) {
{
if(fieldNumber != 1) { if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<string[]>(), reader); reader.SkipField(); continue; }
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<string[]>(), reader);
string[] existing = contract.Value;
string[] merged;
global::System.Collections.Generic.List<string> items = new global::System.Collections.Generic.List<string>();
fieldNumber = reader.FieldNumber;
// Each field-1 entry becomes one string. Because null elements were never written, no null strings
// come back from this loop.
do{ items.Add(reader.ReadString());
} while(reader.TryReadFieldHeader(fieldNumber));
string[] previous = existing;
fieldNumber = (previous==null) ? 0 : previous.Length;
merged = new string[fieldNumber + items.Count];
if(fieldNumber != 0) existing.CopyTo(merged, 0);
items.CopyTo(merged, fieldNumber);
if(merged != null) contract.Value = merged;
}}
if (contract == null) global::ProtoBuf.ProtoReader.NoteObject(contract = new PrimitiveContract<string[]>(), reader);
return contract;
}
/// <summary>
/// Writes each ulong as a separate field-1 entry, after the exact-type check on the contract.
/// </summary>
private static void Write(PrimitiveContract<ulong[]> contract, global::ProtoBuf.ProtoWriter writer) {
if(contract.GetType() != typeof(PrimitiveContract<ulong[]>)) ThrowUnexpectedSubtype(typeof(PrimitiveContract<ulong[]>), contract.GetType());
ulong[] values = contract.Value;
if(values != null) for(int index=0;index<values.Length;index++) { var item = values[index];{
// WireType.Variant stores each value as a base-128 varint, so small numbers take fewer bytes; a
// value below 128 fits in one byte.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteUInt64(item, writer);
}}}
}
