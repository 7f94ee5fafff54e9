public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a PersistentMotion message field by field and returns the object it builds. The only
    /// field it recognizes is 1107, which carries a PersistentAnimationClip as a nested message;
    /// that case may swap the instance for the subtype before reading into it. Every other field is
    /// skipped. The result is never null: an empty message still yields a fresh base instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // is used up, so the loop ends exactly at the message boundary. Fields can arrive in any
        // order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // 1107+0 is simply 1107, the field number that marks an animation-clip payload.
                // Write(PersistentRuntimeAnimatorController) uses the same pattern with 1107+-1,
                // which is 1106.
                case (int)(1107+0):
                    // This applies only when an instance already exists but is the base type, for
                    // example one passed in by the caller or one created earlier by the default
                    // branch. A null value, or one that is already the subtype, skips the swap.
                    if (value is object && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip))
                    {
                        // this is more specific; use that instead
                        var __old = value;
                        // The replacement is registered with the reader before the merge, as at
                        // every creation point in this file.
                        var __new = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip();
                        global::ProtoBuf.ProtoReader.NoteObject(__new, source);
                        // Merge carries the data already read into __old over to the subtype
                        // instance. That instance then becomes value, so nothing read before field
                        // 1107 is lost.
                        value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion)global::ProtoBuf.ProtoReader.Merge(source, __old, __new);
                    }
                    // After the check above, value is either null or a PersistentAnimationClip, so
                    // this cast cannot fail. If value is null, the cast yields null and the clip
                    // overload creates the instance.
                    var new1107 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip)value;
                    // StartSubItem and EndSubItem must bracket the nested read. This keeps the
                    // inner loop from running past the length-delimited payload into the outer
                    // message's fields.
                    var tokenValue = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The return value is assigned back because the clip overload may create a new
                    // instance when it is handed null.
                    value = Read(new1107, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tokenValue, source);
                    continue;
                default:
                {
                    // An instance is created before an unknown field is skipped. A message made
                    // only of unrecognized fields therefore still produces an object, and the
                    // instance is registered at the point it appears.
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // SkipField discards the payload of a field number this overload does not
                    // know, so data carrying extra fields still loads.
                    source.SkipField();
                    break;
                }
            }
        }
        // This covers a message with no fields at all. Callers of every Read here can rely on a
        // non-null return.
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the four clip fields as numbered protobuf fields 1 to 4, which match the cases in the
    /// clip's Read. A field equal to its type's default is left out. The one exception is
    /// localBounds, which is always emitted.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip value, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact runtime type must match. A further subclass of PersistentAnimationClip is
        // passed to ThrowUnexpectedSubtype instead of having only its base fields written.
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip), value.GetType());
        var ____frameRate = value.frameRate;
        // An omitted field is not reset when read back; it keeps whatever the receiving instance
        // already holds. Because the comparison uses float equality, -0.0f counts as equal to 0
        // and is omitted, while NaN is not equal to 0 and is written.
        if(____frameRate != default(float))
        {
            // Fixed32 is the 4-byte wire type that WriteSingle needs. The reader's ReadSingle for
            // field 1 expects the same encoding.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(____frameRate, dest);
        }
        var ____legacy = value.legacy;
        if(____legacy != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(____legacy, dest);
        }
        // localBounds has no default check, so field 3 appears in every clip message, even when
        // its contents are empty.
        var ____localBounds = value.localBounds;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        // The token from StartSubItem has to be passed to EndSubItem once the nested Write
        // finishes, so the writer can close the length-delimited block (wire type String) around
        // the bounds data.
        var tokenValue = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        Write(____localBounds, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(tokenValue, dest);
        var ____wrapMode = value.wrapMode;
        // A wrapMode of 0 is not written. On read, the field then keeps the value the receiving
        // instance already has.
        if(____wrapMode != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(____wrapMode, dest);
        }
    }
    /// <summary>
    /// Fills a PersistentAnimationClip from fields 1 to 4. It uses the caller's instance when one
    /// is passed and creates one on the first field otherwise. If a field repeats, the last
    /// occurrence wins: two field-1 entries carrying 24 and then 30 leave frameRate at 30.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this lazy creation, because any field may be the first
                    // one in the message.
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.frameRate = source.ReadSingle();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.legacy = source.ReadBoolean();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // The current localBounds is passed into the nested Read as its starting
                    // value. The returned value is stored back in value.localBounds, so the field
                    // holds whatever that Read produces.
                    var tmp3 = value.localBounds;
                    // The nested read is bracketed by StartSubItem and EndSubItem so it stops at
                    // the end of the length-delimited bounds payload written under field 3.
                    var tokenValue = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var tok3 = Read(tmp3, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tokenValue, source);
                    value.localBounds = tok3;
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.wrapMode = source.ReadUInt32();
                    continue;
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Unknown fields are discarded, not stored, so they are not written out again
                    // on the next save.
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty clip message still returns a new PersistentAnimationClip. This is what
        // Read(PersistentMotion) receives when field 1107 carries no data.
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes transformCount as field 1, and only when it is nonzero. The exact-type check means a
    /// subclass is rejected.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask), value.GetType());
        var ____transformCount = value.transformCount;
        // Variant encoding of a negative int32 takes ten bytes under protobuf's rules. A count of
        // 5 takes one byte, and 0 takes none.
        if(____transformCount != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(____transformCount, dest);
        }
    }
    /// <summary>
    /// Reads field 1 into transformCount and skips every other field. The returned instance is
    /// never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.transformCount = source.ReadInt32();
                    continue;
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// PersistentAvatar writes no fields. Its whole output is the exact-type check, so its message
    /// body is empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar), value.GetType());
    }
    /// <summary>
    /// With no known fields, every field present is skipped. The method only ensures an instance
    /// exists, either the one passed in or a new one.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Chooses the message layout by runtime type. A PersistentAnimatorOverrideController is
    /// written as a nested message under field 1106. An exact PersistentRuntimeAnimatorController
    /// writes nothing. Any other subtype goes to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController value, global::ProtoBuf.ProtoWriter dest)
    {
        switch (value)
        {
            // The subtype case must come before default, because an override controller would
            // otherwise fail the exact-type check there.
            case Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController newType:
                // 1107+-1 evaluates to 1106. This is the same number the Read overload below
                // matches, so the two must change together.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1107+-1, global::ProtoBuf.WireType.String, dest);
                var tokenValue = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                // The override controller's own Write emits its fields inside the sub-item. No
                // base-type fields are written beside it.
                Write(newType, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tokenValue, dest);
                break;
            default:
                // Only an exact PersistentRuntimeAnimatorController passes here silently. It
                // writes no fields, which produces an empty message.
                if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController))
                    ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController), value.GetType());
                break;
        }
    }
    /// <summary>
    /// Mirrors the writer above. Field 1106 upgrades the instance to a
    /// PersistentAnimatorOverrideController and reads its nested message. Other fields are skipped,
    /// and an empty message gives a base instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // (int)(1107+-1) is 1106, the subtype field number written by
                // Write(PersistentRuntimeAnimatorController).
                case (int)(1107+-1):
                    // Swapping happens only when a non-null instance of the wrong type is present.
                    // The merge then carries over anything already read into the subtype instance.
                    if (value is object && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController))
                    {
                        // this is more specific; use that instead
                        var __old = value;
                        var __new = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController();
                        global::ProtoBuf.ProtoReader.NoteObject(__new, source);
                        value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController)global::ProtoBuf.ProtoReader.Merge(source, __old, __new);
                    }
                    // value is now either null or the subtype, so this cast is valid. With null,
                    // the override controller's Read creates the instance.
                    var new1106 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController)value;
                    var tokenValue = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Assigning the result back to value lets the subtype instance, whether new or
                    // merged, become the method's return value.
                    value = Read(new1106, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tokenValue, source);
                    continue;
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes runtimeAnimatorController as a varint int64 under field 1, and skips it when it is 0.
    /// This is the payload nested under field 1106 by the base-type writer.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController), value.GetType());
        // The long is written as a plain value. A value of 0 is indistinguishable from an absent
        // field when read back.
        var ____runtimeAnimatorController = value.runtimeAnimatorController;
        if(____runtimeAnimatorController != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(____runtimeAnimatorController, dest);
        }
    }
    /// <summary>
    /// Reads field 1 into runtimeAnimatorController, skips any other field, and always returns an
    /// instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // ReadInt64 matches the Variant int64 encoding used by WriteInt64 in the
                    // writer above.
                    value.runtimeAnimatorController = source.ReadInt64();
                    continue;
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes no fields. The exact-type check is all this does for PersistentAudioMixerGroup.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup), value.GetType());
    }
    /// <summary>
    /// Reads nothing into the object. It skips every field and returns the given instance, or a new
    /// one if none was given.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup Read(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// PersistentAudioMixerSnapshot has no serialized fields. Only its exact runtime type is
    /// checked.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot), value.GetType());
    }
    /// <summary>
    /// Skips every field in the message and guarantees a non-null PersistentAudioMixerSnapshot.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot Read(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes two optional varint fields: field 1 is outputAudioMixerGroup (int64) and field 2 is
    /// updateMode (uint32). Each is omitted when it is 0.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer), value.GetType());
        // outputAudioMixerGroup is stored as a long value. The value 0 is treated as absent and is
        // not written.
        var ____outputAudioMixerGroup = value.outputAudioMixerGroup;
        if(____outputAudioMixerGroup != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(____outputAudioMixerGroup, dest);
        }
        // updateMode is written as an unsigned varint, so values up to 127 fit in one byte.
        var ____updateMode = value.updateMode;
        if(____updateMode != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(____updateMode, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 into the mixer, creating the instance on the first field if the caller
    /// passed null. Other fields are skipped.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer Read(Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.outputAudioMixerGroup = source.ReadInt64();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.updateMode = source.ReadUInt32();
                    continue;
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// PersistentAudioClip writes an empty message after the exact-type check.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip), value.GetType());
    }
    /// <summary>
    /// Discards every field and returns a non-null PersistentAudioClip.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// PersistentNavMeshData has no serialized fields. Only its exact runtime type is checked.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData), value.GetType());
    }
    /// <summary>
    /// Skips all fields and returns the passed-in or newly created PersistentNavMeshData.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData Read(Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes bounciness as field 1 and friction as field 2, both as 4-byte floats. Each is omitted
    /// when it equals 0.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D), value.GetType());
        // A bounciness of 0 or -0.0 is not written. On read, the field keeps whatever value the
        // receiving instance already has.
        var ____bounciness = value.bounciness;
        if(____bounciness != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(____bounciness, dest);
        }
        var ____friction = value.friction;
        if(____friction != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(____friction, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 as floats into the 2D material, skips other fields, and returns a
    /// non-null instance.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.bounciness = source.ReadSingle();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.friction = source.ReadSingle();
                    continue;
                default:
                {
                    if (value == null)
                    {
                        value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null)
        {
            value = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes five fields numbered 1 to 5. The two combine settings are unsigned varints, and the
    /// three friction and bounce values are 4-byte floats. Each is skipped when it equals its
    /// type's default.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial))
            ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial), value.GetType());
        // bounceCombine is a uint, so it uses Variant encoding, unlike the float fields around it.
        var ____bounceCombine = value.bounceCombine;
        if(____bounceCombine != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(____bounceCombine, dest);
        }
        // bounciness uses field 2 here but field 1 in the 2D material writer. Field numbers are
        // local to each message type.
        var ____bounciness = value.bounciness;
        if(____bounciness != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(____bounciness, dest);
        }
        var ____dynamicFriction = value.dynamicFriction;
        if(____dynamicFriction != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(____dynamicFriction, dest);
        }
        // frictionCombine takes field 4, between the two friction floats. Any Read for this type
        // must use the same numbers.
        var ____frictionCombine = value.frictionCombine;
        if(____frictionCombine != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(____frictionCombine, dest);
        }
        // staticFriction is the last field, number 5. It is omitted at 0, like the others.
        var ____staticFriction = value.staticFriction;
        if(____staticFriction != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(____staticFriction, dest);
        }
    }
}
