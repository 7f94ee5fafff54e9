/*
 * Serialises Unity value types and collections of them to the protocol-buffer wire format through
 * the ProtoWriter and ProtoReader, as overloads of Write and Read that differ only in the value
 * type they handle. CharacterInfo, Vector3 and Color cannot be written field by field directly, so
 * each is first converted to a surrogate class whose public fields get fixed tags. Collection
 * overloads write every element as a repeated, length-delimited field 1 and hand each element to
 * the matching single-value overload, so the overloads call one another by type. Readers loop over
 * field headers until the reader returns 0, skip unknown tags, and always return a non-null
 * result, creating and registering one with NoteObject when none was passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes each tree instance as its own length-delimited sub-message under tag 1, so an empty
    /// list produces no bytes at all.
    /// </summary>
    private static void Write(System.Collections.Generic.List<UnityEngine.TreeInstance> value, ProtoBuf.ProtoWriter dest)
    {
        // Accepts only an exact List<TreeInstance>; a derived list type is rejected through
        // ThrowUnexpectedSubtype, and the GetType call means the list passed in must not be null.
        if (value.GetType() != typeof(System.Collections.Generic.List<UnityEngine.TreeInstance>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.TreeInstance>), value.GetType());
        var list = ((System.Collections.Generic.List<UnityEngine.TreeInstance>)value);
        foreach(var item in list) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be handed back to EndSubItem after the element is
            // written, so that the writer can close the length-delimited block it opened.
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // Resolves by overload to the TreeInstance writer, which supplies the element's inner
            // fields.
            Write((UnityEngine.TreeInstance)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
        }
    }
    /// <summary>
    /// Reads repeated tag-1 sub-messages and appends them to existingValue, so items already in a
    /// passed-in list are kept and new ones follow them.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.TreeInstance> Read(System.Collections.Generic.List<UnityEngine.TreeInstance> existingValue, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    // The list is created lazily and registered with the reader through NoteObject
                    // before any element is read into it.
                    if (existingValue == null) {
                        existingValue = new System.Collections.Generic.List<UnityEngine.TreeInstance>();
                        ProtoBuf.ProtoReader.NoteObject(existingValue, source);
                    }
                    if (existingValue == null)
                        existingValue = new System.Collections.Generic.List<UnityEngine.TreeInstance>();
                    // Remembers the tag just read, so the do-while below consumes an unbroken run
                    // of tag-1 entries without going back through the switch.
                    var num2 = source.FieldNumber;
                    // Each element is read from default(TreeInstance) inside its own sub-item; if
                    // tag 1 turns up again after other fields, the outer loop lands here once more
                    // and keeps appending to the same list.
                    do {
                        ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read(default(UnityEngine.TreeInstance), source);
                        ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                        existingValue.Add(item);
                    }
                    while(source.TryReadFieldHeader(num2));
                    break;
                }
                // Tags other than 1 are skipped, though they still force the list to exist, so a
                // stream holding only unknown fields yields an empty list.
                default: {
                    if (existingValue == null) {
                        existingValue = new System.Collections.Generic.List<UnityEngine.TreeInstance>();
                        ProtoBuf.ProtoReader.NoteObject(existingValue, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty stream, or one with no fields, still returns a registered empty list rather
        // than null.
        if (existingValue == null) {
            existingValue = new System.Collections.Generic.List<UnityEngine.TreeInstance>();
            ProtoBuf.ProtoReader.NoteObject(existingValue, source);
        }
        return existingValue;
    }
    /// <summary>
    /// Writes a CharacterInfo through its surrogate: ten int fields on tags 1 to 10, style as an
    /// unsigned int on tag 11, and the four UV corners as Vector2 sub-messages on tags 12 to 15.
    /// </summary>
    private static void Write(UnityEngine.CharacterInfo value, ProtoBuf.ProtoWriter dest)
    {
        // A struct can only be cast to a class through a user-defined conversion, so this line
        // depends on the surrogate type declaring one from CharacterInfo.
        var t = (Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate)value;
        // Anything other than the exact surrogate type is rejected before any field is written.
        if (t.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate), t.GetType());
        {
            var val = t.advance;
            // Zero values are left out of the output; on read, a missing tag leaves that surrogate
            // field as it was, so zero only round-trips if the surrogate starts with zero there.
            if(val != default(int)) {
                // Int32 values go out as varints, so small positive values take one byte, while a
                // negative value such as -1 is sign-extended and takes ten bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.bearing;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.glyphHeight;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.glyphWidth;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.index;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.maxX;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.maxY;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.minX;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.minY;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.size;
            if(val != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = t.style;
            // style is an unsigned int and goes through WriteUInt32, so it never hits the ten-byte
            // negative case.
            if(val != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // The UV corners have no zero check and are always written, each as a length-delimited
            // sub-message holding the Vector2 fields, even when the vector is all zeros.
            var val = t.uvBottomLeft;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.Vector2)val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
        }
        {
            var val = t.uvBottomRight;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.Vector2)val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
        }
        {
            var val = t.uvTopLeft;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.Vector2)val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
        }
        {
            var val = t.uvTopRight;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.Vector2)val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
        }
    }
    /// <summary>
    /// Converts the incoming CharacterInfo to a surrogate, overwrites each field whose tag is
    /// present, and converts the surrogate back to the struct it returns.
    /// </summary>
    private static UnityEngine.CharacterInfo Read(UnityEngine.CharacterInfo value, ProtoBuf.ProtoReader source)
    {
        var t = (Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate)value;
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    // Whenever the conversion yielded null, every case below creates and registers
                    // a fresh surrogate before storing anything into it.
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    // Reads the varint as an Int32, matching the WriteInt32 call for tag 1; every
                    // int tag up to 10 works the same way.
                    var val = source.ReadInt32();
                    t.advance = val;
                    break;
                }
                case 2: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.bearing = val;
                    break;
                }
                case 3: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.glyphHeight = val;
                    break;
                }
                case 4: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.glyphWidth = val;
                    break;
                }
                case 5: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.index = val;
                    break;
                }
                case 6: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.maxX = val;
                    break;
                }
                case 7: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.maxY = val;
                    break;
                }
                case 8: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.minX = val;
                    break;
                }
                case 9: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.minY = val;
                    break;
                }
                case 10: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadInt32();
                    t.size = val;
                    break;
                }
                case 11: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    // Tag 11 is read as unsigned, matching the WriteUInt32 call used by the
                    // writer.
                    var val = source.ReadUInt32();
                    t.style = val;
                    break;
                }
                case 12: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    // The current UV value is passed to the Vector2 reader, so any sub-fields the
                    // stream leaves out keep the values they already had.
                    var val = t.uvBottomLeft;
                    ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Overload resolution on the Vector2 argument selects the Vector2 reader,
                    // which reads only up to the end of the sub-item opened just above.
                    var val1 = Read(val, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                    t.uvBottomLeft = val1;
                    break;
                }
                case 13: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = t.uvBottomRight;
                    ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    var val1 = Read(val, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                    t.uvBottomRight = val1;
                    break;
                }
                case 14: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = t.uvTopLeft;
                    ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    var val1 = Read(val, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                    t.uvTopLeft = val1;
                    break;
                }
                case 15: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = t.uvTopRight;
                    ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    var val1 = Read(val, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                    t.uvTopRight = val1;
                    break;
                }
                default: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // A stream with no fields still yields a surrogate, so the conversion back below always
        // gets an object.
        if (t == null) {
            t = new Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate();
            ProtoBuf.ProtoReader.NoteObject(t, source);
        }
        // The user-defined conversion turns the surrogate back into the CharacterInfo struct that
        // is returned.
        value = (UnityEngine.CharacterInfo)t;
        return value;
    }
    /// <summary>
    /// Writes the wrapped CharacterInfo array as repeated tag-1 sub-messages; a null Value writes
    /// nothing, and so does an empty array.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]>)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]>), value.GetType());
        // Like the list writers, this rejects subclasses and needs a non-null wrapper; only its
        // Value array is written.
        var list = ((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]>)value).Value;
        if (list != null) {
            foreach(var item in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write((UnityEngine.CharacterInfo)item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
            }
        }
    }
    /// <summary>
    /// Reads tag-1 elements and stores the result as a new array made of the old Value's items
    /// followed by the newly read ones.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]> value, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (value == null) {
                        value = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]>();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // The existing array is kept so that elements from earlier in the stream, or
                    // from a pre-filled wrapper, come first in the result.
                    var val = value.Value;
                    UnityEngine.CharacterInfo[] arr1;
                    {
                        // Elements are gathered in a list first, because the final count is
                        // unknown until the run of tag-1 entries ends.
                        var arr = new System.Collections.Generic.List<UnityEngine.CharacterInfo>();
                        // Reusing num to hold the field number, and then the old length, does no
                        // harm, because the while condition overwrites num with the next header.
                        num = source.FieldNumber;
                        do {
                            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = Read(default(UnityEngine.CharacterInfo), source);
                            ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                            arr.Add(item);
                        }
                        while(source.TryReadFieldHeader(num));
                        // n0 is the length of the existing array, or 0 when there is none, so a
                        // null Value is treated like an empty one.
                        arr1 = val;
                        int n0;
                        if (val == null)
                            n0 = 0;
                        else
                            n0 = arr1.Length;
                        num = n0;
                        // Worked example: an existing Value of 2 items and 3 new elements give an
                        // array of 5 with the old items at 0 to 1 and the new ones at 2 to 4.
                        var carr = new UnityEngine.CharacterInfo[n0 + arr.Count];
                        if (num != 0)
                            val.CopyTo(carr, 0);
                        // Copies the new items in after the old ones, starting at index num, which
                        // now holds the old length.
                        arr.CopyTo(carr, num);
                        arr1 = carr;
                    }
                    // The combined array is always built above, so Value is replaced by it
                    // whenever tag 1 is read.
                    if (arr1 != null)
                        value.Value = arr1;
                    break;
                }
                // Unknown tags are skipped, but they still create and register the wrapper, so the
                // method never returns null.
                default: {
                    if (value == null) {
                        value = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]>();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null) {
            value = new Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]>();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Same layout as the TreeInstance list writer, with each item going to the CharacterInfo
    /// writer and its surrogate.
    /// </summary>
    private static void Write(System.Collections.Generic.List<UnityEngine.CharacterInfo> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(System.Collections.Generic.List<UnityEngine.CharacterInfo>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.CharacterInfo>), value.GetType());
        var list = ((System.Collections.Generic.List<UnityEngine.CharacterInfo>)value);
        foreach(var item in list) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.CharacterInfo)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
        }
    }
    /// <summary>
    /// Appends every tag-1 sub-message to the given list, or to a new registered list when none is
    /// passed, reading each element from default(CharacterInfo).
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.CharacterInfo> Read(System.Collections.Generic.List<UnityEngine.CharacterInfo> existingValue, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (existingValue == null) {
                        existingValue = new System.Collections.Generic.List<UnityEngine.CharacterInfo>();
                        ProtoBuf.ProtoReader.NoteObject(existingValue, source);
                    }
                    if (existingValue == null)
                        existingValue = new System.Collections.Generic.List<UnityEngine.CharacterInfo>();
                    // The do-while reads back-to-back tag-1 entries in one pass; tag 1 appearing
                    // again later in the stream is appended on a later pass of the outer loop.
                    var num2 = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read(default(UnityEngine.CharacterInfo), source);
                        ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                        existingValue.Add(item);
                    }
                    while(source.TryReadFieldHeader(num2));
                    break;
                }
                default: {
                    if (existingValue == null) {
                        existingValue = new System.Collections.Generic.List<UnityEngine.CharacterInfo>();
                        ProtoBuf.ProtoReader.NoteObject(existingValue, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // Returns an empty registered list when the stream has no tag-1 entries, never null.
        if (existingValue == null) {
            existingValue = new System.Collections.Generic.List<UnityEngine.CharacterInfo>();
            ProtoBuf.ProtoReader.NoteObject(existingValue, source);
        }
        return existingValue;
    }
    /// <summary>
    /// Writes a Vector3 through its surrogate as floats on tags 1 to 3, for x, y and z in that
    /// order.
    /// </summary>
    private static void Write(UnityEngine.Vector3 value, ProtoBuf.ProtoWriter dest)
    {
        // Relies on a user-defined conversion from Vector3 to the surrogate class, and on the
        // exact-type check below.
        var t = (Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate)value;
        if (t.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate), t.GetType());
        {
            var val = t.x;
            // Components equal to 0 are not written; because -0f == 0f, negative zero is dropped
            // as well, while NaN is not equal to 0 and is written.
            if(val != default(float)) {
                // Fixed32 stores each float in exactly four bytes, whatever its value.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            var val = t.y;
            if(val != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            var val = t.z;
            if(val != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
    /// <summary>
    /// Converts the incoming Vector3 to a surrogate, overwrites the components whose tags appear,
    /// and converts the result back.
    /// </summary>
    private static UnityEngine.Vector3 Read(UnityEngine.Vector3 value, ProtoBuf.ProtoReader source)
    {
        var t = (Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate)value;
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    // A missing tag leaves that component as it was, so a zero left out by the
                    // writer reads back as whatever the incoming value held.
                    var val = source.ReadSingle();
                    t.x = val;
                    break;
                }
                case 2: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadSingle();
                    t.y = val;
                    break;
                }
                case 3: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    var val = source.ReadSingle();
                    t.z = val;
                    break;
                }
                default: {
                    if (t == null) {
                        t = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate();
                        ProtoBuf.ProtoReader.NoteObject(t, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty stream still produces a registered surrogate, which is then converted back to a
        // Vector3.
        if (t == null) {
            t = new Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate();
            ProtoBuf.ProtoReader.NoteObject(t, source);
        }
        // The returned Vector3 comes from the surrogate's conversion back to the struct, not from
        // the parameter itself.
        value = (UnityEngine.Vector3)t;
        return value;
    }
    /// <summary>
    /// Writes each Vector3 as a length-delimited tag-1 sub-message, so a vector with all zero
    /// components still takes a header and a zero length.
    /// </summary>
    private static void Write(System.Collections.Generic.List<UnityEngine.Vector3> value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(System.Collections.Generic.List<UnityEngine.Vector3>)) TypeModel.ThrowUnexpectedSubtype(typeof(System.Collections.Generic.List<UnityEngine.Vector3>), value.GetType());
        var list = ((System.Collections.Generic.List<UnityEngine.Vector3>)value);
        foreach(var item in list) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.Vector3)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
        }
    }
    /// <summary>
    /// Appends repeated tag-1 Vector3 sub-messages to the given list, or to a new list registered
    /// with NoteObject, and skips any other tag.
    /// </summary>
    private static System.Collections.Generic.List<UnityEngine.Vector3> Read(System.Collections.Generic.List<UnityEngine.Vector3> existingValue, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (existingValue == null) {
                        existingValue = new System.Collections.Generic.List<UnityEngine.Vector3>();
                        ProtoBuf.ProtoReader.NoteObject(existingValue, source);
                    }
                    if (existingValue == null)
                        existingValue = new System.Collections.Generic.List<UnityEngine.Vector3>();
                    // Each element starts from default(Vector3), so a component left out in the
                    // stream is whatever the surrogate conversion yields for zero.
                    var num2 = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken tok1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read(default(UnityEngine.Vector3), source);
                        ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                        existingValue.Add(item);
                    }
                    while(source.TryReadFieldHeader(num2));
                    break;
                }
                default: {
                    if (existingValue == null) {
                        existingValue = new System.Collections.Generic.List<UnityEngine.Vector3>();
                        ProtoBuf.ProtoReader.NoteObject(existingValue, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (existingValue == null) {
            existingValue = new System.Collections.Generic.List<UnityEngine.Vector3>();
            ProtoBuf.ProtoReader.NoteObject(existingValue, source);
        }
        return existingValue;
    }
    /// <summary>
    /// Writes a Color through its surrogate as floats, with tags given in a, b, g, r order rather
    /// than r, g, b, a.
    /// </summary>
    private static void Write(UnityEngine.Color value, ProtoBuf.ProtoWriter dest)
    {
        // Needs a user-defined conversion from Color to the surrogate class and accepts only that
        // exact type.
        var t = (Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)value;
        if (t.GetType() != typeof(Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate), t.GetType());
        {
            // Alpha takes tag 1; like every channel here it is left out when it equals 0, so fully
            // transparent colours carry no alpha field.
            var val = t.a;
            if(val != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            var val = t.b;
            if(val != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            var val = t.g;
            if(val != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // Red is tag 4, last in order, so anything that reads these bytes must use the same
            // tag mapping and not assume r comes first.
            var val = t.r;
            if(val != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
}
