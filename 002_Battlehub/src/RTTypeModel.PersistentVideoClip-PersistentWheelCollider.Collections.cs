/*
 * Reads and writes collections of persistent scene objects in protobuf wire format for the partial
 * RTTypeModel, using protobuf-net's ProtoReader and ProtoWriter. The collections come in two
 * shapes: an array held in the Value of a PrimitiveContract wrapper, and a plain List. A
 * collection is encoded as repeated field 1, where each element is a length-delimited sub-message
 * whose body is written or read by the shared PersistentData overloads; these are called with an
 * upcast or a null seed, and the result is then downcast. Readers loop over field headers until
 * the enclosing message ends, gather runs of consecutive field-1 items, skip any other field, and
 * always return a non-null container. Array readers append to any array already in Value, and list
 * readers add to the list they are given.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Builds or extends a PrimitiveContract of video clip arrays from the current message. When
    /// instance is null, a wrapper is created at the first field or at the end of input, so the
    /// result is never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]> instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a positive result is the tag of the next field.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]> obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]>();
                            // NoteObject registers the new wrapper with the reader as soon as it
                            // exists, before any of its contents are read.
                            ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        // An array already held in Value is kept and extended below, so several
                        // separate runs of field 1 accumulate instead of overwriting each other.
                        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[] value = instance.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[] array;
                        List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> list = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>();
                        // Keeps the tag just read so that the do-while continues only while the
                        // next header carries the same field number; the variable is reused later
                        // as the copy offset.
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> obj2 = list;
                            // Each element is length-delimited: StartSubItem limits reading to
                            // that element's bytes, and EndSubItem returns to the outer message
                            // afterwards.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null lets the shared PersistentData reader create the
                            // element; the cast throws InvalidCastException if the object it
                            // returns is not a video clip.
                            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip obj3 = (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj2.Add(obj3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[] array2 = value;
                        int num;
                        if (value != null)
                        {
                            num = array2.Length;
                        }
                        else
                        {
                            num = 0;
                        }
                        // fieldNumber2 now holds the old array's length, which decides whether
                        // anything is copied and also gives the start index for the new items.
                        fieldNumber2 = num;
                        // Size is the old length plus the items just read; for example, an
                        // existing Value of 2 clips and a run of 3 gives 5 slots, with the old
                        // clips at 0..1 and the new ones at 2..4.
                        array = new Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[num + list.Count];
                        // The copy is skipped when there was no previous array, because value is
                        // null in that case and num is 0.
                        if (fieldNumber2 != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        // Places the freshly read items after the old ones, starting at offset
                        // num.
                        list.CopyTo(array, fieldNumber2);
                        value = array;
                        if (array != null)
                        {
                            // Value receives a newly allocated array rather than a resized one;
                            // the previous array object itself is not modified.
                            instance.Value = value;
                        }
                        // Returns to the header loop. TryReadFieldHeader declined the next header,
                        // so that header is either a different field or the end of the message.
                        continue;
                    }
            }
            // Unknown fields still force the wrapper into existence before they are skipped, so a
            // message with only unknown fields yields an empty wrapper rather than null.
            if (instance == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]> obj4 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]>();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            // SkipField discards the payload of the unrecognised field according to its wire type.
            source.SkipField();
        }
        // Empty input never enters the loop; creating the wrapper here keeps the result non-null,
        // and the reader assigns no Value.
        if (instance == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]> obj5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]>();
            ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Writes every element of a video clip list as a field-1 sub-message. obj must not be null
    /// because GetType is called on it first, and any subclass of List is rejected through
    /// ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>), obj.GetType());
        }

        // Unlike the array writers, this loop does not check elements for null; each item goes
        // straight to StartSubItem.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip item in obj)
        {
            // WireType.String is the length-delimited wire type, which is how nested messages are
            // framed here; it does not mean the field holds text.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem opens the length-prefixed frame for this element and EndSubItem closes
            // it after the body, so the two calls must stay paired around the body write.
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            // The upcast selects the PersistentData overload, which writes the element's own
            // fields inside the frame.
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Adds the clips read from field 1 to obj, creating and registering a new list when obj is
    /// null. Existing entries are kept, and new ones are appended in stream order.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> Read(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> obj, ProtoReader dest)
    {
        int fieldNumber;
        while ((fieldNumber = dest.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> obj2 = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>();
                            ProtoReader.NoteObject(obj2, dest);
                            obj = obj2;
                        }
                        if (obj == null)
                        {
                            obj = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>();
                        }
                        // Keeps the tag so that the inner loop consumes a whole run of consecutive
                        // field-1 items in one pass.
                        int fieldNumber2 = dest.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> obj3 = obj;
                            SubItemToken token = ProtoReader.StartSubItem(dest);
                            // The shared reader creates each clip from a null seed, and the cast
                            // narrows it back to the clip type.
                            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip obj4 = (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip)Read((Battlehub.RTSaveLoad.PersistentData)null, dest);
                            ProtoReader.EndSubItem(token, dest);
                            // Items go straight into obj; for example, a caller-supplied list of 4
                            // followed by a run of 2 returns a list of 6.
                            obj3.Add(obj4);
                        }
                        while (dest.TryReadFieldHeader(fieldNumber2));
                        continue;
                    }
            }
            // Unknown fields are skipped, but a list is created first so that the method never
            // returns null.
            if (obj == null)
            {
                List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> obj5 = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>();
                ProtoReader.NoteObject(obj5, dest);
                obj = obj5;
            }
            dest.SkipField();
        }
        // obj is still null here only when the caller passed null and the stream held no fields at
        // all; an empty, registered list is returned.
        if (obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip> obj6 = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>();
            ProtoReader.NoteObject(obj6, dest);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Writes each non-null element of the wrapped video player array as a field-1 sub-message. obj
    /// itself must not be null, and anything other than the exact wrapper type is rejected.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]>), obj.GetType());
        }

        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[] value = obj.Value;
        // A null Value writes no fields at all, and the reader then returns a wrapper whose Value
        // it never assigns.
        if (value == null)
        {
            return;
        }

        // The loop runs over the same array reference that Value holds; no copy is made.
        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[] array = value;
        foreach (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj2 in array)
        {
            // Null elements are dropped rather than written, so positions shift on a round trip:
            // [a, null, b] is read back as [a, b].
            if (obj2 == null)
            {
                continue;
            }

            // Every element uses tag 1, which is the only tag the matching reader collects into
            // the array.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // Opens the length-prefixed frame for this player; the body written next is measured
            // and the frame is closed by EndSubItem.
            SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
            // Upcasting routes to the PersistentData writer, which emits the player's own fields.
            Write((Battlehub.RTSaveLoad.PersistentData)obj2, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }


    /// <summary>
    /// Rebuilds a video player array wrapper from field-1 sub-messages and appends them to any
    /// players already in Value. Other fields are skipped, and the returned wrapper is never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]> instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]> obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]>();
                            // The wrapper is registered with the reader right after creation,
                            // before its elements are read.
                            ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[] value = instance.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[] array;
                        List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> list = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>();
                        // A run ends as soon as the next header has a different number or the
                        // message ends.
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> obj2 = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each player is created by the shared reader from a null seed; a
                            // non-player result makes the cast throw.
                            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj3 = (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj2.Add(obj3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[] array2 = value;
                        int num;
                        // With no earlier array, num is 0; for example, a run of 4 then gives a
                        // 4-slot array filled entirely from the list.
                        if (value != null)
                        {
                            num = array2.Length;
                        }
                        else
                        {
                            num = 0;
                        }
                        fieldNumber2 = num;
                        // The new length is old plus new, so a second run of field 1 in the same
                        // message extends the array from the first run.
                        array = new Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[num + list.Count];
                        if (fieldNumber2 != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        // New players start right after the old ones, at index num.
                        list.CopyTo(array, fieldNumber2);
                        value = array;
                        if (array != null)
                        {
                            instance.Value = value;
                        }
                        continue;
                    }
            }
            // A wrapper is created even for an unknown field, so skipped data never leaves the
            // result null.
            if (instance == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]> obj4 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]>();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            source.SkipField();
        }
        // This covers a stream with no fields at all, where the loop body never ran.
        if (instance == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]> obj5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]>();
            ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Writes each video player in the list as a field-1 sub-message. obj must be non-null and
    /// exactly a List of players, or ThrowUnexpectedSubtype is called.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>), obj.GetType());
        }

        // No null filter is applied here, unlike the array writer above; every item is framed and
        // written.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The frame opened here is closed by EndSubItem after the element body is written.
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Appends players read from field 1 to obj, or to a new registered list when obj is null. The
    /// result is never null.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> Read(List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> obj, ProtoReader dest)
    {
        int fieldNumber;
        while ((fieldNumber = dest.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> obj2 = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>();
                            ProtoReader.NoteObject(obj2, dest);
                            obj = obj2;
                        }
                        if (obj == null)
                        {
                            obj = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>();
                        }
                        // Keeps the tag so that consecutive field-1 items are read in one inner
                        // loop.
                        int fieldNumber2 = dest.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> obj3 = obj;
                            SubItemToken token = ProtoReader.StartSubItem(dest);
                            // A null seed lets the PersistentData reader build the player, which
                            // is then narrowed by the cast.
                            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer obj4 = (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer)Read((Battlehub.RTSaveLoad.PersistentData)null, dest);
                            ProtoReader.EndSubItem(token, dest);
                            // The list grows in stream order; separate runs of field 1 simply keep
                            // appending.
                            obj3.Add(obj4);
                        }
                        while (dest.TryReadFieldHeader(fieldNumber2));
                        continue;
                    }
            }
            // A list is created before an unknown field is skipped, so such input still returns an
            // empty list.
            if (obj == null)
            {
                List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> obj5 = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>();
                ProtoReader.NoteObject(obj5, dest);
                obj = obj5;
            }
            dest.SkipField();
        }
        // Reached with obj still null only when the caller passed null and the stream was empty.
        if (obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer> obj6 = new List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>();
            ProtoReader.NoteObject(obj6, dest);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Writes each non-null web camera texture in the wrapped array as a field-1 sub-message. A
    /// null obj fails at GetType, and a subclass of the wrapper is rejected.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]>), obj.GetType());
        }

        Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[] value = obj.Value;
        // Nothing is written for a missing array, so the output for null and for an empty array is
        // identical.
        if (value == null)
        {
            return;
        }

        Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[] array = value;
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture obj2 in array)
        {
            // Null textures are skipped, so the element count written can be smaller than the
            // array length.
            if (obj2 == null)
            {
                continue;
            }

            // The length-delimited wire type is required because the element is a nested message.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
            // The element's own fields are written by the PersistentData overload, inside the
            // frame opened just above.
            Write((Battlehub.RTSaveLoad.PersistentData)obj2, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }


    /// <summary>
    /// Reconstructs a web camera texture array wrapper, appending the items of each field-1 run to
    /// the array already in Value. Unknown fields are skipped.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]> instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]> obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]>();
                            ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[] value = instance.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[] array;
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>();
                        // The run continues only while headers repeat tag 1; any other tag is left
                        // for the outer loop.
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> obj2 = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The shared reader creates the texture; the cast throws if the
                            // returned object has another type.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture obj3 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj2.Add(obj3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[] array2 = value;
                        int num;
                        if (value != null)
                        {
                            num = array2.Length;
                        }
                        else
                        {
                            num = 0;
                        }
                        fieldNumber2 = num;
                        // For example, an old array of 1 and a run of 2 give a 3-slot array, with
                        // the old texture at 0 and the new ones at 1 and 2.
                        array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[num + list.Count];
                        if (fieldNumber2 != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        // The new textures are copied in after the old ones, beginning at offset
                        // num.
                        list.CopyTo(array, fieldNumber2);
                        value = array;
                        if (array != null)
                        {
                            // Value is swapped for the new combined array.
                            instance.Value = value;
                        }
                        continue;
                    }
            }
            // Creates the wrapper before skipping the unknown field, keeping the non-null
            // guarantee.
            if (instance == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]> obj4 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]>();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            source.SkipField();
        }
        // Handles input with no fields; the wrapper is returned with no Value assigned by this
        // reader.
        if (instance == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]> obj5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]>();
            ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Writes a List of web camera textures as repeated field 1. The list must be non-null and of
    /// the exact List type.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>), obj.GetType());
        }

        // Items are written in list order without a null check, each inside its own
        // length-prefixed frame.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Adds web camera textures from field 1 to obj, creating and registering a list when none is
    /// supplied. Existing entries are kept ahead of the new ones.
    /// </summary>
    private static List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> Read(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> obj, ProtoReader dest)
    {
        int fieldNumber;
        while ((fieldNumber = dest.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> obj2 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>();
                            ProtoReader.NoteObject(obj2, dest);
                            obj = obj2;
                        }
                        if (obj == null)
                        {
                            obj = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>();
                        }
                        // The tag is kept so that the do-while consumes the whole run of repeated
                        // field-1 items.
                        int fieldNumber2 = dest.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> obj3 = obj;
                            SubItemToken token = ProtoReader.StartSubItem(dest);
                            // Each item is created by the shared reader from a null seed and then
                            // cast to the texture type.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture obj4 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture)Read((Battlehub.RTSaveLoad.PersistentData)null, dest);
                            ProtoReader.EndSubItem(token, dest);
                            obj3.Add(obj4);
                        }
                        while (dest.TryReadFieldHeader(fieldNumber2));
                        continue;
                    }
            }
            // An unknown field still triggers list creation before it is skipped, so the result is
            // never null.
            if (obj == null)
            {
                List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> obj5 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>();
                ProtoReader.NoteObject(obj5, dest);
                obj = obj5;
            }
            dest.SkipField();
        }
        // Covers a null obj combined with a stream that has no fields, returning an empty
        // registered list.
        if (obj == null)
        {
            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture> obj6 = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>();
            ProtoReader.NoteObject(obj6, dest);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Writes each non-null wheel collider in the wrapped array as a field-1 sub-message. obj must
    /// be non-null and exactly this wrapper type.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]>), obj.GetType());
        }

        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[] value = obj.Value;
        // When Value is null the method returns without writing, leaving the enclosing message
        // with no field 1.
        if (value == null)
        {
            return;
        }

        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[] array = value;
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider obj2 in array)
        {
            // Null colliders are left out, so the array read back holds only the non-null ones, in
            // their original order.
            if (obj2 == null)
            {
                continue;
            }

            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // Opens the length-prefixed frame; EndSubItem below fills in the length once the body
            // is written.
            SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)obj2, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }


    /// <summary>
    /// Rebuilds a wheel collider array wrapper from runs of field 1, appending to any colliders
    /// already in Value. The wrapper returned is never null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]> Read(Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]> instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]> obj = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]>();
                            ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[] value = instance.Value;
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[] array;
                        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider> list = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider>();
                        // The loop stops at the first header whose number differs from this one,
                        // or at the end of the message.
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider> obj2 = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The shared PersistentData reader builds each collider, and the cast
                            // narrows the result.
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider obj3 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider)Read((Battlehub.RTSaveLoad.PersistentData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj2.Add(obj3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[] array2 = value;
                        int num;
                        if (value != null)
                        {
                            num = array2.Length;
                        }
                        else
                        {
                            num = 0;
                        }
                        fieldNumber2 = num;
                        // For example, an old array of 3 and a run of 1 give 4 slots, with the new
                        // collider landing at index 3.
                        array = new Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[num + list.Count];
                        if (fieldNumber2 != 0)
                        {
                            value.CopyTo(array, 0);
                        }
                        // The freshly read colliders fill the tail of the array, starting at index
                        // num.
                        list.CopyTo(array, fieldNumber2);
                        value = array;
                        if (array != null)
                        {
                            instance.Value = value;
                        }
                        continue;
                    }
            }
            // Skipping an unknown field still leaves a wrapper in place for the caller.
            if (instance == null)
            {
                Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]> obj4 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]>();
                ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            source.SkipField();
        }
        // With empty input the loop never runs, so the wrapper is created here instead.
        if (instance == null)
        {
            Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]> obj5 = new Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]>();
            ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Writes each wheel collider in the list as a field-1 sub-message. obj must be non-null and
    /// exactly a List of colliders.
    /// </summary>
    private static void Write(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider>))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider>), obj.GetType());
        }

        // No null check is made on items before framing, unlike the wheel collider array writer
        // above.
        foreach (Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider item in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            // The body of each collider is written by the PersistentData overload, inside the
            // frame opened on the line before.
            Write((Battlehub.RTSaveLoad.PersistentData)item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
