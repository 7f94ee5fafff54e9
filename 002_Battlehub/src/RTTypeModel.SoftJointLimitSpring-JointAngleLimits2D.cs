public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads a contract holding a SoftJointLimitSpring array from the current message. Each field-1
	/// entry is a length-prefixed sub-message decoded into one element, and new elements are
	/// appended after any array already in the contract. Fields with any other number are skipped.
	/// The result is never null: if the caller passes null, a contract is created on first use or
	/// at the end.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimitSpring[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimitSpring[]> instance, ProtoBuf.ProtoReader reader)
 {
  int num;
  // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends the
  // loop; any positive number is a field to handle.
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    // Unknown field numbers still cause the contract to be created and registered with the reader,
    // so the payload is discarded without losing the object.
    if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimitSpring[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    reader.SkipField (); break;
   case 1: {
    // NoteObject registers the newly created contract with the reader as soon as it exists, before
    // any elements are decoded into it.
    if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimitSpring[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    // The existing array is kept so that repeated field-1 runs, or a pre-filled contract, are
    // appended to rather than overwritten.
    global::UnityEngine.SoftJointLimitSpring[] value = instance.Value;
// iterate over the additional array entries
global::UnityEngine.SoftJointLimitSpring[] tmp; var lst = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring>(); int oldLen;
// The field number is remembered so the do-while below keeps consuming only consecutive headers
// with that same number.
int field = reader.FieldNumber ;
do {
	// StartSubItem bounds the reader to this element's length-prefixed payload, so the element
	// reader sees only its own fields and stops at its end.
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	// Each element starts from the type's default value, so fields missing from the payload keep
	// their default.
	global::UnityEngine.SoftJointLimitSpring element = Read(default(global::UnityEngine.SoftJointLimitSpring), reader);
	// EndSubItem must pair with the token from StartSubItem; it moves the reader past the
	// element's payload before the next header is tried.
	global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
	lst.Add(element);
} while (reader.TryReadFieldHeader(field));
// oldLen is 0 when the contract had no array yet, so the null array is never dereferenced below.
tmp = value; oldLen = tmp == null ? 0 : tmp.Length;
// Example: an existing array of 2 and 3 newly read elements give a new array of length 5. `field`
// is reused here to hold the old length, 2, which is the copy offset.
field = oldLen; value = new global::UnityEngine.SoftJointLimitSpring [oldLen + lst.Count];
// Old entries fill indices 0 and 1, and the list is copied starting at index 2, so stream order is
// kept after the existing data.
if (field != 0) tmp.CopyTo (value, 0); lst.CopyTo (value, field);
    if (value != null) instance.Value = value;
   } break;
   }
  // A message with no fields at all still yields a registered, empty contract rather than null.
  if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimitSpring[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
  return instance;
 }
	/// <summary>
	/// Writes each list item as a repeated field 1, with every item wrapped in its own
	/// length-prefixed sub-message. The matching list reader appends these back in the same order.
	/// </summary>
	private static void Write(System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring> instance, ProtoBuf.ProtoWriter writer)
 {
  // Only the exact List type is accepted; a derived list type makes ThrowUnexpectedSubtype throw
  // before anything is written.
  if ((((object)(instance)).GetType() != typeof(System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring>))) ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring>), ((object)(instance)).GetType());
   for(int k_obj=0; k_obj< instance.Count; ++k_obj) {
   {
    global::UnityEngine.SoftJointLimitSpring item = instance[k_obj];
    // StartSubItem with a null object begins a length-delimited block that EndSubItem closes. The
    // element overload writes the item's fields in between.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(null, writer); Write (item, writer); ProtoBuf.ProtoWriter.EndSubItem(st, writer);
   }
}
 }
	/// <summary>
	/// Reads repeated field-1 sub-messages and adds each decoded SoftJointLimitSpring to the list.
	/// A list passed in keeps its existing items, and new ones are added after them.
	/// </summary>
	private static System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring> Read(System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring> instance, ProtoBuf.ProtoReader reader)
 {
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    reader.SkipField (); break;
   case 1: {
    // The list is created lazily and registered with the reader the first time any field arrives.
    if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    if (instance == null) instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring>();
int field = reader.FieldNumber;
do {
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	// As in the array reader, each element is decoded from a default value inside its own sub-item
	// bounds.
	global::UnityEngine.SoftJointLimitSpring element = Read(default(global::UnityEngine.SoftJointLimitSpring), reader);
	global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
	instance.Add(element);
} while (reader.TryReadFieldHeader(field));
   } break;
   }
  // An empty message returns a new empty list rather than null.
  if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimitSpring>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
  return instance;
 }
	/// <summary>
	/// Serializes a SoftJointLimit by converting it to its surrogate and writing three floats as
	/// fixed 32-bit fields: 1 bounciness, 2 contactDistance and 3 limit, in ascending field order.
	/// </summary>
	private static void Write(global::UnityEngine.SoftJointLimit instance, ProtoBuf.ProtoWriter writer)
 {
  // The cast goes through the surrogate's conversion operator, and the surrogate's fields are what
  // is actually written.
  global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate) instance;
  if ((((object)(surrogate)).GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate))) ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate), ((object)(surrogate)).GetType());
  float bounciness = surrogate.bounciness;
  // A zero value is not written. The reader leaves missing fields at their default, so 0
  // round-trips. Because -0.0f compares equal to 0f, negative zero is also skipped and reads back
  // as +0.
  if ((bounciness != default(float))) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle((bounciness), writer); }
  float contactDistance = surrogate.contactDistance;
  if ((contactDistance != default(float))) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle((contactDistance), writer); }
  float limit = surrogate.limit;
  if ((limit != default(float))) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle((limit), writer); }
 }
	/// <summary>
	/// Rebuilds a SoftJointLimit by converting the incoming value to a surrogate, overwriting only
	/// the fields found in the stream, and converting back. Fields 1, 2 and 3 carry bounciness,
	/// contactDistance and limit, and any other field number is skipped.
	/// </summary>
	private static global::UnityEngine.SoftJointLimit Read(global::UnityEngine.SoftJointLimit instance, ProtoBuf.ProtoReader reader)
 {
  // Starting from the converted incoming value means fields absent from the stream keep that
  // value, which is the type default when called from the collection readers.
  global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate) instance;
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    // The null checks only create a surrogate when the conversion produced none; otherwise the
    // converted one is filled in place.
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    reader.SkipField (); break;
   case 1: {
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    float fieldValue;
// ReadSingle reads the fixed 32-bit float that the writer emitted for field 1.
fieldValue = reader.ReadSingle(); surrogate.bounciness = fieldValue;
   } break;
   case 2: {
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    float fieldValue;
fieldValue = reader.ReadSingle(); surrogate.contactDistance = fieldValue;
   } break;
   case 3: {
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    float fieldValue;
fieldValue = reader.ReadSingle(); surrogate.limit = fieldValue;
   } break;
   }
  // With no fields present, a fresh surrogate is still supplied so the conversion back to the
  // struct has a source.
  if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
  // The struct is rebuilt from the surrogate through the reverse conversion and returned by value.
  instance = (global::UnityEngine.SoftJointLimit) surrogate; return instance;
 }
	/// <summary>
	/// Writes every element of the contract's SoftJointLimit array as a repeated field-1
	/// sub-message, and writes nothing when the array is null.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]> instance, ProtoBuf.ProtoWriter writer)
 {
  if ((((object)(instance)).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]>))) ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]>), ((object)(instance)).GetType());
  global::UnityEngine.SoftJointLimit[] value = instance.Value;
  // A null array and an empty array both produce no fields, so after a round trip the reader
  // cannot distinguish them.
  if (value == null) {} else for(int k_value=0; k_value< value.Length; ++k_value) {
   {
    global::UnityEngine.SoftJointLimit item = value[k_value];
    // Each element gets its own length-delimited block so the reader can bound it with
    // StartSubItem and EndSubItem.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(null, writer); Write (item, writer); ProtoBuf.ProtoWriter.EndSubItem(st, writer);
   }
}
 }
	/// <summary>
	/// Same scheme as the SoftJointLimitSpring contract reader: field-1 sub-messages are collected
	/// into a list and then appended after any existing SoftJointLimit array, with other fields
	/// skipped.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]> instance, ProtoBuf.ProtoReader reader)
 {
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    reader.SkipField (); break;
   case 1: {
    if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    global::UnityEngine.SoftJointLimit[] value = instance.Value;
// iterate over the additional array entries
global::UnityEngine.SoftJointLimit[] tmp; var lst = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimit>(); int oldLen;
int field = reader.FieldNumber ;
do {
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	global::UnityEngine.SoftJointLimit element = Read(default(global::UnityEngine.SoftJointLimit), reader);
	global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
	lst.Add(element);
} while (reader.TryReadFieldHeader(field));
tmp = value; oldLen = tmp == null ? 0 : tmp.Length;
// For example, a null old array and 4 decoded elements give oldLen 0 and a new array of 4, filled
// from index 0.
field = oldLen; value = new global::UnityEngine.SoftJointLimit [oldLen + lst.Count];
if (field != 0) tmp.CopyTo (value, 0); lst.CopyTo (value, field);
    if (value != null) instance.Value = value;
   } break;
   }
  if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.SoftJointLimit[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
  return instance;
 }
	/// <summary>
	/// Writes a SoftJointLimit list as repeated length-delimited field-1 entries, one per item, in
	/// list order.
	/// </summary>
	private static void Write(System.Collections.Generic.List<global::UnityEngine.SoftJointLimit> instance, ProtoBuf.ProtoWriter writer)
 {
  // The check uses the runtime type, so only an exact List of SoftJointLimit is written.
  if ((((object)(instance)).GetType() != typeof(System.Collections.Generic.List<global::UnityEngine.SoftJointLimit>))) ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<global::UnityEngine.SoftJointLimit>), ((object)(instance)).GetType());
   for(int k_obj=0; k_obj< instance.Count; ++k_obj) {
   {
    global::UnityEngine.SoftJointLimit item = instance[k_obj];
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(null, writer); Write (item, writer); ProtoBuf.ProtoWriter.EndSubItem(st, writer);
   }
}
 }
	/// <summary>
	/// Reads SoftJointLimit entries into the given list or a newly created one, appending in stream
	/// order and skipping unknown fields.
	/// </summary>
	private static System.Collections.Generic.List<global::UnityEngine.SoftJointLimit> Read(System.Collections.Generic.List<global::UnityEngine.SoftJointLimit> instance, ProtoBuf.ProtoReader reader)
 {
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimit>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    reader.SkipField (); break;
   case 1: {
    if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimit>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    if (instance == null) instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimit>();
// Consecutive field-1 entries are drained here in one pass; a later, non-adjacent run of field 1
// re-enters this case and keeps appending.
int field = reader.FieldNumber;
do {
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	global::UnityEngine.SoftJointLimit element = Read(default(global::UnityEngine.SoftJointLimit), reader);
	global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
	instance.Add(element);
} while (reader.TryReadFieldHeader(field));
   } break;
   }
  // An empty message returns an empty list that is registered with the reader.
  if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.SoftJointLimit>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
  return instance;
 }
	/// <summary>
	/// Serializes a JointMotor2D through its surrogate as two fixed 32-bit floats: field 1
	/// maxMotorTorque and field 2 motorSpeed.
	/// </summary>
	private static void Write(global::UnityEngine.JointMotor2D instance, ProtoBuf.ProtoWriter writer)
 {
  global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate) instance;
  if ((((object)(surrogate)).GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate))) ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate), ((object)(surrogate)).GetType());
  float maxMotorTorque = surrogate.maxMotorTorque;
  // Zero values are left out, just as in the SoftJointLimit writer, and the reader supplies them
  // back as defaults.
  if ((maxMotorTorque != default(float))) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle((maxMotorTorque), writer); }
  float motorSpeed = surrogate.motorSpeed;
  if ((motorSpeed != default(float))) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle((motorSpeed), writer); }
 }
	/// <summary>
	/// Decodes field 1 into maxMotorTorque and field 2 into motorSpeed on a surrogate converted
	/// from the incoming value, then converts it back to the struct.
	/// </summary>
	private static global::UnityEngine.JointMotor2D Read(global::UnityEngine.JointMotor2D instance, ProtoBuf.ProtoReader reader)
 {
  global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate) instance;
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    reader.SkipField (); break;
   case 1: {
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    float fieldValue;
// When a field appears more than once, the last value read wins because each occurrence overwrites
// the surrogate field.
fieldValue = reader.ReadSingle(); surrogate.maxMotorTorque = fieldValue;
   } break;
   case 2: {
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    float fieldValue;
fieldValue = reader.ReadSingle(); surrogate.motorSpeed = fieldValue;
   } break;
   }
  if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
  // The surrogate is converted back to JointMotor2D, so any value passed in is replaced by the
  // rebuilt one.
  instance = (global::UnityEngine.JointMotor2D) surrogate; return instance;
 }
	/// <summary>
	/// Writes the contract's JointMotor2D array as repeated field-1 sub-messages; a null array
	/// produces no output.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]> instance, ProtoBuf.ProtoWriter writer)
 {
  if ((((object)(instance)).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]>))) ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]>), ((object)(instance)).GetType());
  global::UnityEngine.JointMotor2D[] value = instance.Value;
  // Elements are written in index order, and the matching reader appends them in that same order.
  if (value == null) {} else for(int k_value=0; k_value< value.Length; ++k_value) {
   {
    global::UnityEngine.JointMotor2D item = value[k_value];
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(null, writer); Write (item, writer); ProtoBuf.ProtoWriter.EndSubItem(st, writer);
   }
}
 }
	/// <summary>
	/// Collects consecutive JointMotor2D sub-messages for field 1 and appends them after the
	/// contract's existing array, creating the contract on demand.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]> Read(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]> instance, ProtoBuf.ProtoReader reader)
 {
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    reader.SkipField (); break;
   case 1: {
    if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    global::UnityEngine.JointMotor2D[] value = instance.Value;
// iterate over the additional array entries
global::UnityEngine.JointMotor2D[] tmp; var lst = new System.Collections.Generic.List<global::UnityEngine.JointMotor2D>(); int oldLen;
int field = reader.FieldNumber ;
do {
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	global::UnityEngine.JointMotor2D element = Read(default(global::UnityEngine.JointMotor2D), reader);
	global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
	lst.Add(element);
} while (reader.TryReadFieldHeader(field));
tmp = value; oldLen = tmp == null ? 0 : tmp.Length;
field = oldLen; value = new global::UnityEngine.JointMotor2D [oldLen + lst.Count];
// For example, an existing array of 1 and 2 new motors give length 3, with the new motors placed
// at indices 1 and 2.
if (field != 0) tmp.CopyTo (value, 0); lst.CopyTo (value, field);
    if (value != null) instance.Value = value;
   } break;
   }
  if (instance == null) { instance = new global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointMotor2D[]>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
  return instance;
 }
	/// <summary>
	/// Writes a JointMotor2D list, one length-delimited field-1 entry per item; a list whose
	/// runtime type is not exactly List of JointMotor2D is rejected.
	/// </summary>
	private static void Write(System.Collections.Generic.List<global::UnityEngine.JointMotor2D> instance, ProtoBuf.ProtoWriter writer)
 {
  if ((((object)(instance)).GetType() != typeof(System.Collections.Generic.List<global::UnityEngine.JointMotor2D>))) ThrowUnexpectedSubtype(typeof (System.Collections.Generic.List<global::UnityEngine.JointMotor2D>), ((object)(instance)).GetType());
   for(int k_obj=0; k_obj< instance.Count; ++k_obj) {
   {
    global::UnityEngine.JointMotor2D item = instance[k_obj];
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(null, writer); Write (item, writer); ProtoBuf.ProtoWriter.EndSubItem(st, writer);
   }
}
 }
	/// <summary>
	/// Reads JointMotor2D entries into a list, adding after any items already present and skipping
	/// fields other than 1.
	/// </summary>
	private static System.Collections.Generic.List<global::UnityEngine.JointMotor2D> Read(System.Collections.Generic.List<global::UnityEngine.JointMotor2D> instance, ProtoBuf.ProtoReader reader)
 {
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.JointMotor2D>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    reader.SkipField (); break;
   case 1: {
    if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.JointMotor2D>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    if (instance == null) instance = new System.Collections.Generic.List<global::UnityEngine.JointMotor2D>();
// `field` captures the current number so TryReadFieldHeader only consumes further headers for this
// same repeated field.
int field = reader.FieldNumber;
do {
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	global::UnityEngine.JointMotor2D element = Read(default(global::UnityEngine.JointMotor2D), reader);
	global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
	instance.Add(element);
} while (reader.TryReadFieldHeader(field));
   } break;
   }
  // Even without any field, a non-null registered list is returned.
  if (instance == null) { instance = new System.Collections.Generic.List<global::UnityEngine.JointMotor2D>(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
  return instance;
 }
	/// <summary>
	/// Serializes JointAngleLimits2D through its surrogate. Note the numbering: field 1 holds max
	/// and field 2 holds min, and the reader must use the same mapping.
	/// </summary>
	private static void Write(global::UnityEngine.JointAngleLimits2D instance, ProtoBuf.ProtoWriter writer)
 {
  global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate) instance;
  if ((((object)(surrogate)).GetType() != typeof(global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate))) ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate), ((object)(surrogate)).GetType());
  float max = surrogate.max;
  // Zero limits are omitted from the stream and are restored as defaults when read.
  if ((max != default(float))) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle((max), writer); }
  float min = surrogate.min;
  if ((min != default(float))) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer); ProtoBuf.ProtoWriter.WriteSingle((min), writer); }
 }
	/// <summary>
	/// Rebuilds JointAngleLimits2D from field 1 for max and field 2 for min, skipping others, using
	/// a surrogate converted from the incoming value.
	/// </summary>
	private static global::UnityEngine.JointAngleLimits2D Read(global::UnityEngine.JointAngleLimits2D instance, ProtoBuf.ProtoReader reader)
 {
  global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate surrogate = (global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate) instance;
  int num;
  while ((num = reader.ReadFieldHeader ()) > 0)
   switch (num) {
   default:
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    reader.SkipField (); break;
   case 1: {
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    float fieldValue;
// Field 1 is max, matching the writer, so swapping these numbers would silently exchange the two
// limits in saved data.
fieldValue = reader.ReadSingle(); surrogate.max = fieldValue;
   } break;
   case 2: {
    if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
    float fieldValue;
fieldValue = reader.ReadSingle(); surrogate.min = fieldValue;
   } break;
   }
  if (surrogate == null) { surrogate = new global::Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate(); ProtoBuf.ProtoReader.NoteObject(surrogate, reader); }
  // The filled surrogate is converted back into the struct that is returned.
  instance = (global::UnityEngine.JointAngleLimits2D) surrogate; return instance;
 }
	/// <summary>
	/// Writes the contract's JointAngleLimits2D array as repeated field-1 sub-messages, each
	/// holding one element's max and min.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointAngleLimits2D[]> instance, ProtoBuf.ProtoWriter writer)
 {
  if ((((object)(instance)).GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointAngleLimits2D[]>))) ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PrimitiveContract<global::UnityEngine.JointAngleLimits2D[]>), ((object)(instance)).GetType());
  global::UnityEngine.JointAngleLimits2D[] value = instance.Value;
  // A null array writes nothing, so reading it back leaves the new contract's value unset.
  if (value == null) {} else for(int k_value=0; k_value< value.Length; ++k_value) {
   {
    global::UnityEngine.JointAngleLimits2D item = value[k_value];
    // Every element gets its own length-prefixed block, even one whose limits are both zero, which
    // is then written as an empty block, so element count and order survive.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(null, writer); Write (item, writer); ProtoBuf.ProtoWriter.EndSubItem(st, writer);
   }
}
 }
}
