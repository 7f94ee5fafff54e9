/*
 * Hand-written protobuf-net serializers for RTTypeModel: they read a PrimitiveContract that wraps
 * a Color32 array, read and write a List of Color32, and convert a set of Unity particle, UI and
 * keyboard enums to and from fixed integer codes. The two list and array readers share one
 * pattern: they loop over field headers until the reader reports none left, create their target
 * lazily and register it with NoteObject, decode repeated field 1 as Color32 sub-items through the
 * Color32 Read overload, and skip any other field. Each enum writer emits field 1 as a varint
 * holding a code from its own if-chain, and the matching reader turns that code back through the
 * same table. A code or value outside a table throws instead of being stored or returned.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Battlehub.RTSaveLoad;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel {
    /// <summary>
    /// Rebuilds a PrimitiveContract of Color32[] from the current message. Decoded colors are
    /// appended to whatever Value already holds, so reading into an existing contract merges rather
    /// than replaces. If obj is null, a contract is created and returned even when the message has
    /// no fields at all.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color32[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color32[]> obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, and a result of 0 or less ends the
        // current message or sub-item, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    UnityEngine.Color32[] arg;
                    // The contract is created only when the first field arrives. NoteObject hands
                    // the new instance to the reader before its contents are read.
                    if (obj == null)
                    {
                        PrimitiveContract<UnityEngine.Color32[]> value = new PrimitiveContract<UnityEngine.Color32[]>();
                        ProtoReader.NoteObject(value, source);
                        obj = value;
                    }
                    // The current Value is kept in arg so the copy step below can place the old
                    // elements in front of the newly decoded ones.
                    arg = obj.Value;
                    UnityEngine.Color32[] value_encountered;
                    List<UnityEngine.Color32> local = new List<UnityEngine.Color32>();
                    // move holds the field number being repeated, so the do-while goes on only
                    // while the next header is the same field; a header for another field stops
                    // the loop, and the outer while then handles it.
                    int move = source.FieldNumber;
                    do
                    {
												List<UnityEngine.Color32> local_f0 = local;
												// Each element starts as a default Color32 with all
												// channels zero and is filled by the Color32 Read
												// overload. Every StartSubItem token must reach its
												// matching EndSubItem so the reader leaves the
												// length-delimited block at its end.
												UnityEngine.Color32 local_f1 = new UnityEngine.Color32();
												UnityEngine.Color32 arg_entry = local_f1;
												SubItemToken local_f2 = ProtoReader.StartSubItem(source);
												var local_f3 = Read(arg_entry, source);
                        ProtoReader.EndSubItem(local_f2, source);
                        local_f0.Add(local_f3);
												
                    } while (source.TryReadFieldHeader(move));
                    // Merge step: if Value held 2 colors and 3 were decoded, logicalOffset is 2,
                    // the new array has 5 slots, the old colors fill 0 to 1 and the decoded ones
                    // fill 2 to 4. A null Value gives an offset of 0, and the old-array copy is
                    // skipped.
                    int logicalOffset = arg == null ? 0 : arg.Length;
                    move = logicalOffset;
                    value_encountered = new UnityEngine.Color32[logicalOffset + local.Count];
                    if (move > 0){
                        arg.CopyTo(value_encountered, 0);
                    }
                    // move now holds the old length rather than a field number, so the decoded
                    // list is copied in right after the old elements.
                    local.CopyTo(value_encountered, move);
                    // The array was allocated just above, so Value is replaced with the merged
                    // array every time field 1 is read.
                    if (value_encountered != null)
                    {
                        obj.Value = value_encountered;
                    }
                    continue;
                // Fields other than 1 are discarded with SkipField, but obj is still created
                // first, so a message holding only unknown fields yields a non-null contract.
                default:
                    if (obj == null)
                    {
                        PrimitiveContract<UnityEngine.Color32[]> value = new PrimitiveContract<UnityEngine.Color32[]>();
                        ProtoReader.NoteObject(value, source);
                        obj = value;
                    }
                    source.SkipField();
                    continue;
            }
        }
        // Covers a message with no fields at all, so the method returns a fresh registered
        // contract instead of null.
        if (obj == null)
        {
            PrimitiveContract<UnityEngine.Color32[]> value = new PrimitiveContract<UnityEngine.Color32[]>();
            ProtoReader.NoteObject(value, source);
            obj = value;
        }
        return obj;
    }
    /// <summary>
    /// Writes each color as a length-delimited field 1 with the Color32 Write overload, the same
    /// shape the two readers here decode. The exact type check rejects any subclass of
    /// List&lt;Color32&gt; through ThrowUnexpectedSubtype. A null list makes the GetType call throw
    /// a NullReferenceException, and an empty list writes no bytes.
    /// </summary>
    private static void Write(List<UnityEngine.Color32> obj, ProtoWriter dest){
        if (((object)obj).GetType() != typeof(List<UnityEngine.Color32>)){
            TypeModel.ThrowUnexpectedSubtype(typeof(List<UnityEngine.Color32>), ((object)obj).GetType());
        }
				foreach (UnityEngine.Color32 item_obj in obj)
				{
				    // WireType.String marks the field as length-delimited, which lets a reader
				    // step over each color as one block.
				    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				    // StartSubItem opens the nested block, and the token returned must be passed
				    // to EndSubItem after the color's fields are written.
				    SubItemToken local_f2 = ProtoWriter.StartSubItem(null, dest);
				    Write(item_obj, dest);
				    ProtoWriter.EndSubItem(local_f2, dest);
				}
    }
    /// <summary>
    /// Reads repeated field 1 straight into the given list, so items already in it stay and decoded
    /// colors follow them. When obj is null, a list is created and registered with NoteObject on
    /// the first field, and an empty list is returned if no field arrives.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.Color32> Read(System.Collections.Generic.List<UnityEngine.Color32> obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        List<UnityEngine.Color32> value = new List<UnityEngine.Color32>();
                        ProtoReader.NoteObject(value, source);
                        obj = value;
                    }
                    if (obj == null){
                        obj = new List<UnityEngine.Color32>();
                    }
                    // As in the array reader, the loop continues only while the next header
                    // repeats this field number, and any other field falls back to the outer loop.
                    int move = source.FieldNumber;
                    do
                    {
												List<UnityEngine.Color32> local_f0 = obj;
												UnityEngine.Color32 local_f1 = new UnityEngine.Color32();
												UnityEngine.Color32 arg_entry = local_f1;
												// Every color is read inside its own sub-item and
												// appended in stream order, so element order matches
												// the order the writer above produced.
												SubItemToken local_f2 = ProtoReader.StartSubItem(source);
												var local_f3 = Read(arg_entry, source);
                        ProtoReader.EndSubItem(local_f2, source);
                        local_f0.Add(local_f3);
												
                    } while (source.TryReadFieldHeader(move));
                    continue;
                // Unknown fields are skipped, and the list is still created, so the result is
                // never null.
                default:
                    if (obj == null)
                    {
                        List<UnityEngine.Color32> value = new List<UnityEngine.Color32>();
                        ProtoReader.NoteObject(value, source);
                        obj = value;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (obj == null)
        {
            List<UnityEngine.Color32> value = new List<UnityEngine.Color32>();
            ProtoReader.NoteObject(value, source);
            obj = value;
        }
        return obj;
    }
    /// <summary>
    /// Writes field 1 as a varint holding the element's position in this chain: Collision3D gives 0
    /// and Collision2D gives 1. The stored code comes from this table, not from the enum's own
    /// numeric value, so reordering or inserting branches changes the meaning of stored data. Any
    /// other value throws through ThrowEnumException.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystemCollisionMode obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == ParticleSystemCollisionMode.Collision3D){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == ParticleSystemCollisionMode.Collision2D){
            ProtoWriter.WriteInt32(1, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Reads one Int32 from the current position and maps it back with the same table as the
    /// writer: 0 gives Collision3D and 1 gives Collision2D. No field header is read here, so the
    /// caller must already have taken it. obj is never read and only picks this overload.
    /// </summary>
    private static UnityEngine.ParticleSystemCollisionMode Read(UnityEngine.ParticleSystemCollisionMode obj, ProtoReader source)
    {
        UnityEngine.ParticleSystemCollisionMode result = default(UnityEngine.ParticleSystemCollisionMode);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.ParticleSystemCollisionMode.Collision3D;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.ParticleSystemCollisionMode.Collision2D;
        }
        else
        {
            // Any code outside the table throws, so an out-of-range code never reaches the caller.
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemCollisionMode), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: High 0, Medium 1, Low 2. The Read below must keep the same order, or saved qualities
    /// come back shifted.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystemCollisionQuality obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == ParticleSystemCollisionQuality.High){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == ParticleSystemCollisionQuality.Medium){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == ParticleSystemCollisionQuality.Low){
            ProtoWriter.WriteInt32(2, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Reverses the writer's table, so a stored 2 comes back as Low. Codes above 2 or below 0
    /// throw.
    /// </summary>
    private static UnityEngine.ParticleSystemCollisionQuality Read(UnityEngine.ParticleSystemCollisionQuality obj, ProtoReader source)
    {
        UnityEngine.ParticleSystemCollisionQuality result = default(UnityEngine.ParticleSystemCollisionQuality);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.ParticleSystemCollisionQuality.High;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.ParticleSystemCollisionQuality.Medium;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.ParticleSystemCollisionQuality.Low;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemCollisionQuality), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: Planes 0, World 1, written as a varint under field 1.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystemCollisionType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == ParticleSystemCollisionType.Planes){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == ParticleSystemCollisionType.World){
            ProtoWriter.WriteInt32(1, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Turns 0 into Planes and 1 into World, and any other code throws through ThrowEnumException.
    /// </summary>
    private static UnityEngine.ParticleSystemCollisionType Read(UnityEngine.ParticleSystemCollisionType obj, ProtoReader source)
    {
        UnityEngine.ParticleSystemCollisionType result = default(UnityEngine.ParticleSystemCollisionType);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.ParticleSystemCollisionType.Planes;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.ParticleSystemCollisionType.World;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemCollisionType), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: Ignore 0, Kill 1, Callback 2. Any enum value outside these three throws rather than
    /// being written.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystemOverlapAction obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == ParticleSystemOverlapAction.Ignore){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == ParticleSystemOverlapAction.Kill){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == ParticleSystemOverlapAction.Callback){
            ProtoWriter.WriteInt32(2, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// A stored 1 comes back as Kill. Codes the writer cannot produce throw.
    /// </summary>
    private static UnityEngine.ParticleSystemOverlapAction Read(UnityEngine.ParticleSystemOverlapAction obj, ProtoReader source)
    {
        UnityEngine.ParticleSystemOverlapAction result = default(UnityEngine.ParticleSystemOverlapAction);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.ParticleSystemOverlapAction.Ignore;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.ParticleSystemOverlapAction.Kill;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.ParticleSystemOverlapAction.Callback;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemOverlapAction), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: Permanent 0, AutoHide 1, AutoHideAndExpandViewport 2, fixed by the order of this
    /// chain.
    /// </summary>
    private static void Write(UnityEngine.UI.ScrollRect.ScrollbarVisibility obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.ScrollRect.ScrollbarVisibility.Permanent){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.ScrollRect.ScrollbarVisibility.AutoHide){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.ScrollRect.ScrollbarVisibility.AutoHideAndExpandViewport){
            ProtoWriter.WriteInt32(2, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Mirrors the writer: 0 Permanent, 1 AutoHide, 2 AutoHideAndExpandViewport, and any other code
    /// throws.
    /// </summary>
    private static UnityEngine.UI.ScrollRect.ScrollbarVisibility Read(UnityEngine.UI.ScrollRect.ScrollbarVisibility obj, ProtoReader source)
    {
        UnityEngine.UI.ScrollRect.ScrollbarVisibility result = default(UnityEngine.UI.ScrollRect.ScrollbarVisibility);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.ScrollRect.ScrollbarVisibility.Permanent;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.ScrollRect.ScrollbarVisibility.AutoHide;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.ScrollRect.ScrollbarVisibility.AutoHideAndExpandViewport;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.ScrollRect.ScrollbarVisibility), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: Unrestricted 0, Elastic 1, Clamped 2. Adding a value means adding a branch both here
    /// and in the Read below with the same number.
    /// </summary>
    private static void Write(UnityEngine.UI.ScrollRect.MovementType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.ScrollRect.MovementType.Unrestricted){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.ScrollRect.MovementType.Elastic){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.ScrollRect.MovementType.Clamped){
            ProtoWriter.WriteInt32(2, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// A stored 2 comes back as Clamped. Codes outside 0 to 2 throw.
    /// </summary>
    private static UnityEngine.UI.ScrollRect.MovementType Read(UnityEngine.UI.ScrollRect.MovementType obj, ProtoReader source)
    {
        UnityEngine.UI.ScrollRect.MovementType result = default(UnityEngine.UI.ScrollRect.MovementType);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.ScrollRect.MovementType.Unrestricted;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.ScrollRect.MovementType.Elastic;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.ScrollRect.MovementType.Clamped;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.ScrollRect.MovementType), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: None 0, ColorTint 1, SpriteSwap 2, Animation 3.
    /// </summary>
    private static void Write(UnityEngine.UI.Selectable.Transition obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.Selectable.Transition.None){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.Selectable.Transition.ColorTint){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.Selectable.Transition.SpriteSwap){
            ProtoWriter.WriteInt32(2, dest);
        }
        else if (obj == UnityEngine.UI.Selectable.Transition.Animation){
            ProtoWriter.WriteInt32(3, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Mirrors the writer's four codes, so a stored 3 comes back as Animation. Any code above 3 or
    /// below 0 throws.
    /// </summary>
    private static UnityEngine.UI.Selectable.Transition Read(UnityEngine.UI.Selectable.Transition obj, ProtoReader source)
    {
        UnityEngine.UI.Selectable.Transition result = default(UnityEngine.UI.Selectable.Transition);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.Selectable.Transition.None;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.Selectable.Transition.ColorTint;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.Selectable.Transition.SpriteSwap;
        }
        else if (source_val == 3)
        {
            result = UnityEngine.UI.Selectable.Transition.Animation;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.Selectable.Transition), source_val);
        }
        return result;
    }
    /// <summary>
    /// Six codes from None 0 to EmailAddress 5, in the order of this chain. Any enum value not
    /// listed throws instead of being saved.
    /// </summary>
    private static void Write(UnityEngine.UI.InputField.CharacterValidation obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.InputField.CharacterValidation.None){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.InputField.CharacterValidation.Integer){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.InputField.CharacterValidation.Decimal){
            ProtoWriter.WriteInt32(2, dest);
        }
        else if (obj == UnityEngine.UI.InputField.CharacterValidation.Alphanumeric){
            ProtoWriter.WriteInt32(3, dest);
        }
        else if (obj == UnityEngine.UI.InputField.CharacterValidation.Name){
            ProtoWriter.WriteInt32(4, dest);
        }
        else if (obj == UnityEngine.UI.InputField.CharacterValidation.EmailAddress){
            ProtoWriter.WriteInt32(5, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Turns codes 0 to 5 back in the writer's order, for example 4 to Name. Any other integer
    /// throws.
    /// </summary>
    private static UnityEngine.UI.InputField.CharacterValidation Read(UnityEngine.UI.InputField.CharacterValidation obj, ProtoReader source)
    {
        UnityEngine.UI.InputField.CharacterValidation result = default(UnityEngine.UI.InputField.CharacterValidation);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.InputField.CharacterValidation.None;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.InputField.CharacterValidation.Integer;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.InputField.CharacterValidation.Decimal;
        }
        else if (source_val == 3)
        {
            result = UnityEngine.UI.InputField.CharacterValidation.Alphanumeric;
        }
        else if (source_val == 4)
        {
            result = UnityEngine.UI.InputField.CharacterValidation.Name;
        }
        else if (source_val == 5)
        {
            result = UnityEngine.UI.InputField.CharacterValidation.EmailAddress;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.InputField.CharacterValidation), source_val);
        }
        return result;
    }
    /// <summary>
    /// Ten codes from Standard 0 to Custom 9. Password is 7 and Pin is 8, and the Read below relies
    /// on the same numbers.
    /// </summary>
    private static void Write(UnityEngine.UI.InputField.ContentType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.InputField.ContentType.Standard){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.Autocorrected){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.IntegerNumber){
            ProtoWriter.WriteInt32(2, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.DecimalNumber){
            ProtoWriter.WriteInt32(3, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.Alphanumeric){
            ProtoWriter.WriteInt32(4, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.Name){
            ProtoWriter.WriteInt32(5, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.EmailAddress){
            ProtoWriter.WriteInt32(6, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.Password){
            ProtoWriter.WriteInt32(7, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.Pin){
            ProtoWriter.WriteInt32(8, dest);
        }
        else if (obj == UnityEngine.UI.InputField.ContentType.Custom){
            ProtoWriter.WriteInt32(9, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Reverses the ten codes, so a stored 7 comes back as Password. Codes outside 0 to 9 throw.
    /// </summary>
    private static UnityEngine.UI.InputField.ContentType Read(UnityEngine.UI.InputField.ContentType obj, ProtoReader source)
    {
        UnityEngine.UI.InputField.ContentType result = default(UnityEngine.UI.InputField.ContentType);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.InputField.ContentType.Standard;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.InputField.ContentType.Autocorrected;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.InputField.ContentType.IntegerNumber;
        }
        else if (source_val == 3)
        {
            result = UnityEngine.UI.InputField.ContentType.DecimalNumber;
        }
        else if (source_val == 4)
        {
            result = UnityEngine.UI.InputField.ContentType.Alphanumeric;
        }
        else if (source_val == 5)
        {
            result = UnityEngine.UI.InputField.ContentType.Name;
        }
        else if (source_val == 6)
        {
            result = UnityEngine.UI.InputField.ContentType.EmailAddress;
        }
        else if (source_val == 7)
        {
            result = UnityEngine.UI.InputField.ContentType.Password;
        }
        else if (source_val == 8)
        {
            result = UnityEngine.UI.InputField.ContentType.Pin;
        }
        else if (source_val == 9)
        {
            result = UnityEngine.UI.InputField.ContentType.Custom;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.InputField.ContentType), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: Standard 0, AutoCorrect 1, Password 2. This table is separate from ContentType's, so
    /// Password is 2 here and 7 there.
    /// </summary>
    private static void Write(UnityEngine.UI.InputField.InputType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.InputField.InputType.Standard){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.InputField.InputType.AutoCorrect){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.InputField.InputType.Password){
            ProtoWriter.WriteInt32(2, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Turns 0 to 2 back into Standard, AutoCorrect and Password, and anything else throws.
    /// </summary>
    private static UnityEngine.UI.InputField.InputType Read(UnityEngine.UI.InputField.InputType obj, ProtoReader source)
    {
        UnityEngine.UI.InputField.InputType result = default(UnityEngine.UI.InputField.InputType);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.InputField.InputType.Standard;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.InputField.InputType.AutoCorrect;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.InputField.InputType.Password;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.InputField.InputType), source_val);
        }
        return result;
    }
    /// <summary>
    /// Eleven codes from Default 0 to Search 10, in chain order. If the enum has members not
    /// listed, those values throw here instead of being written.
    /// </summary>
    private static void Write(UnityEngine.TouchScreenKeyboardType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.TouchScreenKeyboardType.Default){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.ASCIICapable){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.NumbersAndPunctuation){
            ProtoWriter.WriteInt32(2, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.URL){
            ProtoWriter.WriteInt32(3, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.NumberPad){
            ProtoWriter.WriteInt32(4, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.PhonePad){
            ProtoWriter.WriteInt32(5, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.NamePhonePad){
            ProtoWriter.WriteInt32(6, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.EmailAddress){
            ProtoWriter.WriteInt32(7, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.NintendoNetworkAccount){
            ProtoWriter.WriteInt32(8, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.Social){
            ProtoWriter.WriteInt32(9, dest);
        }
        else if (obj == UnityEngine.TouchScreenKeyboardType.Search){
            ProtoWriter.WriteInt32(10, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Reverses the writer's eleven codes, so 3 comes back as URL and 10 as Search. Codes outside 0
    /// to 10 throw.
    /// </summary>
    private static UnityEngine.TouchScreenKeyboardType Read(UnityEngine.TouchScreenKeyboardType obj, ProtoReader source)
    {
        UnityEngine.TouchScreenKeyboardType result = default(UnityEngine.TouchScreenKeyboardType);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.TouchScreenKeyboardType.Default;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.TouchScreenKeyboardType.ASCIICapable;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.TouchScreenKeyboardType.NumbersAndPunctuation;
        }
        else if (source_val == 3)
        {
            result = UnityEngine.TouchScreenKeyboardType.URL;
        }
        else if (source_val == 4)
        {
            result = UnityEngine.TouchScreenKeyboardType.NumberPad;
        }
        else if (source_val == 5)
        {
            result = UnityEngine.TouchScreenKeyboardType.PhonePad;
        }
        else if (source_val == 6)
        {
            result = UnityEngine.TouchScreenKeyboardType.NamePhonePad;
        }
        else if (source_val == 7)
        {
            result = UnityEngine.TouchScreenKeyboardType.EmailAddress;
        }
        else if (source_val == 8)
        {
            result = UnityEngine.TouchScreenKeyboardType.NintendoNetworkAccount;
        }
        else if (source_val == 9)
        {
            result = UnityEngine.TouchScreenKeyboardType.Social;
        }
        else if (source_val == 10)
        {
            result = UnityEngine.TouchScreenKeyboardType.Search;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.TouchScreenKeyboardType), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: SingleLine 0, MultiLineSubmit 1, MultiLineNewline 2.
    /// </summary>
    private static void Write(UnityEngine.UI.InputField.LineType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.InputField.LineType.SingleLine){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.InputField.LineType.MultiLineSubmit){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.InputField.LineType.MultiLineNewline){
            ProtoWriter.WriteInt32(2, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// A stored 1 comes back as MultiLineSubmit. Codes outside 0 to 2 throw through
    /// ThrowEnumException.
    /// </summary>
    private static UnityEngine.UI.InputField.LineType Read(UnityEngine.UI.InputField.LineType obj, ProtoReader source)
    {
        UnityEngine.UI.InputField.LineType result = default(UnityEngine.UI.InputField.LineType);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.InputField.LineType.SingleLine;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.InputField.LineType.MultiLineSubmit;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.InputField.LineType.MultiLineNewline;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.InputField.LineType), source_val);
        }
        return result;
    }
    /// <summary>
    /// Codes: LeftToRight 0, RightToLeft 1, BottomToTop 2, TopToBottom 3, written under field 1 as
    /// a varint.
    /// </summary>
    private static void Write(UnityEngine.UI.Scrollbar.Direction obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (obj == UnityEngine.UI.Scrollbar.Direction.LeftToRight){
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == UnityEngine.UI.Scrollbar.Direction.RightToLeft){
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == UnityEngine.UI.Scrollbar.Direction.BottomToTop){
            ProtoWriter.WriteInt32(2, dest);
        }
        else if (obj == UnityEngine.UI.Scrollbar.Direction.TopToBottom){
            ProtoWriter.WriteInt32(3, dest);
        }
        else {
            ProtoWriter.ThrowEnumException(dest, obj);
        }
    }
    /// <summary>
    /// Mirrors the writer, so 2 comes back as BottomToTop. Any code outside 0 to 3 throws, and obj
    /// is never read.
    /// </summary>
    private static UnityEngine.UI.Scrollbar.Direction Read(UnityEngine.UI.Scrollbar.Direction obj, ProtoReader source)
    {
        UnityEngine.UI.Scrollbar.Direction result = default(UnityEngine.UI.Scrollbar.Direction);
        int source_val = source.ReadInt32();
        if (source_val == 0)
        {
            result = UnityEngine.UI.Scrollbar.Direction.LeftToRight;
        }
        else if (source_val == 1)
        {
            result = UnityEngine.UI.Scrollbar.Direction.RightToLeft;
        }
        else if (source_val == 2)
        {
            result = UnityEngine.UI.Scrollbar.Direction.BottomToTop;
        }
        else if (source_val == 3)
        {
            result = UnityEngine.UI.Scrollbar.Direction.TopToBottom;
        }
        else
        {
            source.ThrowEnumException(typeof(UnityEngine.UI.Scrollbar.Direction), source_val);
        }
        return result;
    }
}
