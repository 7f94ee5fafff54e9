/*
 * Serializes and deserializes collections of PersistentParticleSystem, PersistentTriggerModule,
 * PersistentCloth and PersistentMaterial with protobuf-net, both as arrays wrapped in
 * PrimitiveContract and as List instances. Every shown collection format stores its elements as a
 * repeated field 1, where each entry is a length-delimited sub-message. The body of each element
 * is handed to the PersistentData Write and Read overloads, and the result is cast back to the
 * element type. The readers add to whatever the target already holds and skip unknown fields. They
 * return a non-null container even when the input contains no fields.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
/// <summary>
/// Reads an array wrapper. Each run of field-1 entries is collected into a temporary list and then
/// placed after the array already in obj.Value. For example, an existing Value of length 2 followed
/// by 3 streamed items produces a new array of length 5: the old items sit at 0–1 and the new ones
/// at 2–4. Any other field number is skipped.
/// </summary>
static PrimitiveContract<PersistentParticleSystem[]> Read(PrimitiveContract<PersistentParticleSystem[]> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
// The wrapper is created only when the first field arrives. It is registered with the reader
// through NoteObject before its contents are read.
if (obj == null)
{ PrimitiveContract<PersistentParticleSystem[]> tmp17 = new PrimitiveContract<PersistentParticleSystem[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
{
PersistentParticleSystem[] oldArr = obj.Value;
PersistentParticleSystem[] arr;
List<PersistentParticleSystem> list = new List<PersistentParticleSystem>();
// reader.FieldNumber is the number of the header just read, here 1. TryReadFieldHeader must match
// this number, so the loop consumes only consecutive field-1 entries and stops at any other
// header.
fieldNumber = reader.FieldNumber;
do {
List<PersistentParticleSystem> tmp2 = list;
// StartSubItem and EndSubItem keep the element read inside its length prefix. Passing null to Read
// makes it decode a fresh object. The cast to PersistentParticleSystem fails if a different
// non-null type comes back.
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentParticleSystem tmp5;
tmp5 = (PersistentParticleSystem)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp2.Add(tmp5);
} while (reader.TryReadFieldHeader(fieldNumber));
PersistentParticleSystem[] oldArr0 = oldArr;
int len;
if (oldArr == null) len = 0;
else len = oldArr0.Length;
// fieldNumber is reused as the old array's length, which is the offset where the newly read items
// begin.
fieldNumber = len;
arr = new PersistentParticleSystem[len + list.Count];
// The copy is skipped when there are no old elements, because oldArr may be null in that case.
if (fieldNumber != 0) oldArr.CopyTo(arr, 0);
list.CopyTo(arr, fieldNumber);
oldArr = arr;
if (oldArr != null) {obj.Value = oldArr;}
}
break;
default:
if (obj == null)
{ PrimitiveContract<PersistentParticleSystem[]> tmp17 = new PrimitiveContract<PersistentParticleSystem[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
// An unknown field still causes the wrapper to be created before the field is skipped. An input
// with only unknown fields therefore yields a wrapper whose Value is untouched.
reader.SkipField();
break;
}
// This covers an input with no fields at all, so callers always receive a wrapper and never null.
if (obj == null)
{ PrimitiveContract<PersistentParticleSystem[]> tmp17 = new PrimitiveContract<PersistentParticleSystem[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
return obj;
}static void Write(List<PersistentParticleSystem> obj, ProtoWriter writer){
// The type check is exact: a subclass of List<PersistentParticleSystem> is rejected through
// ThrowUnexpectedSubtype rather than written.
if (((object)(obj)).GetType() != typeof(List<PersistentParticleSystem>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentParticleSystem>), ((object)(obj)).GetType());
foreach (PersistentParticleSystem item in (List<PersistentParticleSystem>)obj)
{
// Each item becomes one field-1 entry with wire type String, which means length-delimited. Unlike
// the array writers, this loop does not filter out null items.
ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
Write((PersistentData)item, writer);
ProtoWriter.EndSubItem(token6, writer);
}
}static List<PersistentParticleSystem> Read(List<PersistentParticleSystem> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
if (obj == null)
{ List<PersistentParticleSystem> tmp5 = new List<PersistentParticleSystem>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
if (obj == null) obj = new List<PersistentParticleSystem>();
// The same repeated field-1 loop as the array reader, but items are added straight to the target
// list with no temporary copy.
fieldNumber = reader.FieldNumber;
do {
List<PersistentParticleSystem> tmp9 = obj;
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentParticleSystem tmp13;
tmp13 = (PersistentParticleSystem)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp9.Add(tmp13);
} while (reader.TryReadFieldHeader(fieldNumber));
break;
default:
if (obj == null)
{ List<PersistentParticleSystem> tmp5 = new List<PersistentParticleSystem>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
reader.SkipField();
break;
}
// An input with no fields still produces an empty, noted list.
if (obj == null)
{ List<PersistentParticleSystem> tmp5 = new List<PersistentParticleSystem>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
return obj;
}static void Write(PrimitiveContract<PersistentTriggerModule[]> obj, ProtoWriter writer){
// Writes an array wrapper. A null Value writes nothing, and null elements are skipped. As a
// result, [a, null, b] is written as two entries and is read back as an array of length 2, with b
// at index 1.
if (((object)(obj)).GetType() != typeof(PrimitiveContract<PersistentTriggerModule[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentTriggerModule[]>), ((object)(obj)).GetType());PersistentTriggerModule[] arr = ((PrimitiveContract<PersistentTriggerModule[]>)obj).Value;
if (arr != null)
foreach (PersistentTriggerModule item in arr)
{
if (item != null) {ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token13 = ProtoWriter.StartSubItem(item, writer);
Write((PersistentData)item, writer);
ProtoWriter.EndSubItem(token13, writer);
}
}
}static PrimitiveContract<PersistentTriggerModule[]> Read(PrimitiveContract<PersistentTriggerModule[]> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
if (obj == null)
{ PrimitiveContract<PersistentTriggerModule[]> tmp17 = new PrimitiveContract<PersistentTriggerModule[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
{
PersistentTriggerModule[] oldArr = obj.Value;
PersistentTriggerModule[] arr;
List<PersistentTriggerModule> list = new List<PersistentTriggerModule>();
fieldNumber = reader.FieldNumber;
do {
List<PersistentTriggerModule> tmp2 = list;
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentTriggerModule tmp5;
// The cast to PersistentTriggerModule fails if the PersistentData reader returns a different
// non-null type.
tmp5 = (PersistentTriggerModule)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp2.Add(tmp5);
} while (reader.TryReadFieldHeader(fieldNumber));
PersistentTriggerModule[] oldArr0 = oldArr;
int len;
if (oldArr == null) len = 0;
else len = oldArr0.Length;
// The old length becomes the starting index for the newly read items. An old array of 4 plus 2
// read items gives a length-6 result with the new items at 4 and 5.
fieldNumber = len;
arr = new PersistentTriggerModule[len + list.Count];
if (fieldNumber != 0) oldArr.CopyTo(arr, 0);
list.CopyTo(arr, fieldNumber);
oldArr = arr;
if (oldArr != null) {obj.Value = oldArr;}
}
break;
default:
if (obj == null)
{ PrimitiveContract<PersistentTriggerModule[]> tmp17 = new PrimitiveContract<PersistentTriggerModule[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
reader.SkipField();
break;
}
if (obj == null)
{ PrimitiveContract<PersistentTriggerModule[]> tmp17 = new PrimitiveContract<PersistentTriggerModule[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
return obj;
}static void Write(List<PersistentTriggerModule> obj, ProtoWriter writer){
// Only an exact List<PersistentTriggerModule> is accepted. Items are written in list order as
// field-1 sub-messages.
if (((object)(obj)).GetType() != typeof(List<PersistentTriggerModule>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentTriggerModule>), ((object)(obj)).GetType());
foreach (PersistentTriggerModule item in (List<PersistentTriggerModule>)obj)
{
ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
Write((PersistentData)item, writer);
ProtoWriter.EndSubItem(token6, writer);
}
}static List<PersistentTriggerModule> Read(List<PersistentTriggerModule> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
if (obj == null)
{ List<PersistentTriggerModule> tmp5 = new List<PersistentTriggerModule>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
if (obj == null) obj = new List<PersistentTriggerModule>();
fieldNumber = reader.FieldNumber;
do {
List<PersistentTriggerModule> tmp9 = obj;
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentTriggerModule tmp13;
tmp13 = (PersistentTriggerModule)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp9.Add(tmp13);
} while (reader.TryReadFieldHeader(fieldNumber));
break;
default:
if (obj == null)
{ List<PersistentTriggerModule> tmp5 = new List<PersistentTriggerModule>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
reader.SkipField();
break;
}
if (obj == null)
{ List<PersistentTriggerModule> tmp5 = new List<PersistentTriggerModule>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
return obj;
}static void Write(PrimitiveContract<PersistentCloth[]> obj, ProtoWriter writer){
// Null elements of the PersistentCloth array are skipped, so positions after a null shift down by
// one on reload.
if (((object)(obj)).GetType() != typeof(PrimitiveContract<PersistentCloth[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentCloth[]>), ((object)(obj)).GetType());PersistentCloth[] arr = ((PrimitiveContract<PersistentCloth[]>)obj).Value;
if (arr != null)
foreach (PersistentCloth item in arr)
{
if (item != null) {ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token13 = ProtoWriter.StartSubItem(item, writer);
Write((PersistentData)item, writer);
ProtoWriter.EndSubItem(token13, writer);
}
}
}static PrimitiveContract<PersistentCloth[]> Read(PrimitiveContract<PersistentCloth[]> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
if (obj == null)
{ PrimitiveContract<PersistentCloth[]> tmp17 = new PrimitiveContract<PersistentCloth[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
{
PersistentCloth[] oldArr = obj.Value;
PersistentCloth[] arr;
List<PersistentCloth> list = new List<PersistentCloth>();
fieldNumber = reader.FieldNumber;
do {
List<PersistentCloth> tmp2 = list;
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentCloth tmp5;
tmp5 = (PersistentCloth)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp2.Add(tmp5);
} while (reader.TryReadFieldHeader(fieldNumber));
PersistentCloth[] oldArr0 = oldArr;
int len;
if (oldArr == null) len = 0;
else len = oldArr0.Length;
// The old array's length serves as the offset for list.CopyTo. When Value was null, the offset is
// 0 and the result holds only the new items.
fieldNumber = len;
arr = new PersistentCloth[len + list.Count];
if (fieldNumber != 0) oldArr.CopyTo(arr, 0);
list.CopyTo(arr, fieldNumber);
oldArr = arr;
if (oldArr != null) {obj.Value = oldArr;}
}
break;
default:
if (obj == null)
{ PrimitiveContract<PersistentCloth[]> tmp17 = new PrimitiveContract<PersistentCloth[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
reader.SkipField();
break;
}
if (obj == null)
{ PrimitiveContract<PersistentCloth[]> tmp17 = new PrimitiveContract<PersistentCloth[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
return obj;
}static void Write(List<PersistentCloth> obj, ProtoWriter writer){
// Rejects any runtime type other than List<PersistentCloth> before anything is written.
if (((object)(obj)).GetType() != typeof(List<PersistentCloth>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentCloth>), ((object)(obj)).GetType());
foreach (PersistentCloth item in (List<PersistentCloth>)obj)
{
ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
Write((PersistentData)item, writer);
ProtoWriter.EndSubItem(token6, writer);
}
}static List<PersistentCloth> Read(List<PersistentCloth> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
if (obj == null)
{ List<PersistentCloth> tmp5 = new List<PersistentCloth>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
if (obj == null) obj = new List<PersistentCloth>();
fieldNumber = reader.FieldNumber;
do {
List<PersistentCloth> tmp9 = obj;
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentCloth tmp13;
tmp13 = (PersistentCloth)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp9.Add(tmp13);
} while (reader.TryReadFieldHeader(fieldNumber));
break;
default:
if (obj == null)
{ List<PersistentCloth> tmp5 = new List<PersistentCloth>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
reader.SkipField();
break;
}
if (obj == null)
{ List<PersistentCloth> tmp5 = new List<PersistentCloth>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
return obj;
}static void Write(PrimitiveContract<PersistentMaterial[]> obj, ProtoWriter writer){
// A PersistentMaterial wrapper whose Value is null produces no output. When read back, this is
// indistinguishable from an empty array.
if (((object)(obj)).GetType() != typeof(PrimitiveContract<PersistentMaterial[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentMaterial[]>), ((object)(obj)).GetType());PersistentMaterial[] arr = ((PrimitiveContract<PersistentMaterial[]>)obj).Value;
if (arr != null)
foreach (PersistentMaterial item in arr)
{
if (item != null) {ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token13 = ProtoWriter.StartSubItem(item, writer);
Write((PersistentData)item, writer);
ProtoWriter.EndSubItem(token13, writer);
}
}
}static PrimitiveContract<PersistentMaterial[]> Read(PrimitiveContract<PersistentMaterial[]> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
if (obj == null)
{ PrimitiveContract<PersistentMaterial[]> tmp17 = new PrimitiveContract<PersistentMaterial[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
{
PersistentMaterial[] oldArr = obj.Value;
PersistentMaterial[] arr;
List<PersistentMaterial> list = new List<PersistentMaterial>();
fieldNumber = reader.FieldNumber;
do {
List<PersistentMaterial> tmp2 = list;
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentMaterial tmp5;
tmp5 = (PersistentMaterial)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp2.Add(tmp5);
} while (reader.TryReadFieldHeader(fieldNumber));
PersistentMaterial[] oldArr0 = oldArr;
int len;
if (oldArr == null) len = 0;
else len = oldArr0.Length;
// With an old length of 1 and 3 read items, the new array has length 4 and the read items fill
// indexes 1 through 3.
fieldNumber = len;
arr = new PersistentMaterial[len + list.Count];
if (fieldNumber != 0) oldArr.CopyTo(arr, 0);
list.CopyTo(arr, fieldNumber);
oldArr = arr;
if (oldArr != null) {obj.Value = oldArr;}
}
break;
default:
if (obj == null)
{ PrimitiveContract<PersistentMaterial[]> tmp17 = new PrimitiveContract<PersistentMaterial[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
reader.SkipField();
break;
}
if (obj == null)
{ PrimitiveContract<PersistentMaterial[]> tmp17 = new PrimitiveContract<PersistentMaterial[]>(); ProtoReader.NoteObject(tmp17, reader); obj = tmp17; }
return obj;
}static void Write(List<PersistentMaterial> obj, ProtoWriter writer){
// Exact-type check for List<PersistentMaterial>. Each item goes through the PersistentData writer
// inside its own length-delimited sub-item.
if (((object)(obj)).GetType() != typeof(List<PersistentMaterial>)) TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentMaterial>), ((object)(obj)).GetType());
foreach (PersistentMaterial item in (List<PersistentMaterial>)obj)
{
ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
Write((PersistentData)item, writer);
ProtoWriter.EndSubItem(token6, writer);
}
}static List<PersistentMaterial> Read(List<PersistentMaterial> obj, ProtoReader reader) {
int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0)
switch (fieldNumber)
{
case 1:
if (obj == null)
{ List<PersistentMaterial> tmp5 = new List<PersistentMaterial>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
if (obj == null) obj = new List<PersistentMaterial>();
fieldNumber = reader.FieldNumber;
do {
List<PersistentMaterial> tmp9 = obj;
SubItemToken token = ProtoReader.StartSubItem(reader);
PersistentMaterial tmp13;
tmp13 = (PersistentMaterial)Read((PersistentData)null, reader);
ProtoReader.EndSubItem(token, reader);
tmp9.Add(tmp13);
} while (reader.TryReadFieldHeader(fieldNumber));
break;
default:
if (obj == null)
{ List<PersistentMaterial> tmp5 = new List<PersistentMaterial>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
reader.SkipField();
break;
}
// An input with no fields still returns a new, noted, empty list rather than null.
if (obj == null)
{ List<PersistentMaterial> tmp5 = new List<PersistentMaterial>(); ProtoReader.NoteObject(tmp5, reader); obj = tmp5; }
return obj;
}
}
