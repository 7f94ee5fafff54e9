/*
 * Maps UI shadow, outline and layout-group data objects to and from protobuf wire data, as part of
 * a hand-written TypeModel. Writers for base types first emit the data of a known subclass as a
 * length-delimited sub-item under a reserved field number, such as 1132 or 1133. They then emit
 * the base class's own fields. Readers mirror this: when a reserved number appears, they switch
 * their working instance to that subclass and recurse into its Read, so the returned reference can
 * differ from the one passed in. Instances are created lazily, at the first field or at the end of
 * input, and each new one is registered with the reader through NoteObject. Most fields that are
 * zero, false or null are left out on write, so on read they keep whatever the instance already
 * holds.
 */
using System;
using ProtoBuf;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using UnityEngine;
using Object = UnityEngine.Object;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a PersistentShadow, or a new one when a is null, from the current message until
    /// ReadFieldHeader returns 0 at its end. Field 1 is effectColor, 2 is effectDistance, 3 is
    /// useGraphicAlpha, and 1136 marks PersistentOutline data, after which the object being filled
    /// is an outline. Callers must keep the returned reference, since it can be a different object
    /// from a.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Every case creates the instance on first need, so an existing instance
                        // passed by the caller is filled in place and a null one is replaced by a
                        // fresh object.
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow();
                            // Registers the new object with the reader right after construction,
                            // before any field is read into it; every creation point in this file
                            // follows the same order.
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // The colour is its own length-delimited message; StartSubItem and
                        // EndSubItem must bracket the nested Read exactly, or the reader's
                        // position in the outer message goes out of step.
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                        UnityEngine.Color color = Read(a.effectColor, b);
                        ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        // The current effectColor was passed as the starting value for the nested
                        // Read; the result is stored back only after EndSubItem has closed the
                        // sub-message.
                        a.effectColor = color;
                        break;
                    }
                case 2:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(b);
                        UnityEngine.Vector2 vector = Read(a.effectDistance, b);
                        ProtoBuf.ProtoReader.EndSubItem(token3, b);
                        a.effectDistance = vector;
                        break;
                    }
                case 3:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // A plain varint field read directly, with no sub-message around it.
                        bool flag2 = b.ReadBoolean();
                        a.useGraphicAlpha = flag2;
                        break;
                    }
                // Field 1136 carries the PersistentOutline part of the object as a sub-message.
                case 1136:
                    {
                        // If shadow fields arrived before this marker, a is a plain
                        // PersistentShadow that cannot become an outline, so a new outline is made
                        // and Merge carries the values read so far into it; when a is null or
                        // already an outline, no copy is needed.
                        if (((object)a) != null && !(a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow)ProtoBuf.ProtoReader.Merge(b, a, created);
                        }
                        // When a is still null, this cast yields null, and the outline Read below
                        // then creates the instance itself.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline persistentOutline = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline)a;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(b);
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline persistentOutline2 = Read(persistentOutline, b);
                        ProtoBuf.ProtoReader.EndSubItem(token4, b);
                        // The outline is also a PersistentShadow, so later fields 1 to 3 in this
                        // loop are set on it.
                        a = persistentOutline2;
                        break;
                    }
                // Unknown field numbers are skipped rather than rejected; the instance is still
                // created first, so a message holding only unknown fields yields an object, not
                // null.
                default:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        b.SkipField();
                        break;
                    }
            }
        }
        // An empty message, whose first header is already 0, reaches here with a still null and
        // gets a default instance, so this method never returns null.
        if (((object)a) == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

    /// <summary>
    /// Emits no fields: the outline sub-message carries nothing and only marks the object's type.
    /// The check throws for any subclass of PersistentOutline, since no field number is reserved
    /// for one.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline), ((object)a).GetType());
        }
    }

    /// <summary>
    /// Reads the empty outline sub-message. Any fields found are skipped, and the result is the
    /// passed instance or a new PersistentOutline, never null; the shadow Read relies on this to
    /// create the outline when it had no instance yet.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (((object)a) == null)
            {
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline();
                ProtoBuf.ProtoReader.NoteObject(created, b);
                a = created;
            }
            // Each field is skipped whatever its number, so this type keeps no data from the
            // stream.
            b.SkipField();
        }
        if (((object)a) == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

    /// <summary>
    /// Like the outline writer, this emits no fields and only throws when the runtime type is a
    /// subclass of PersistentPositionAsUV1.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1), ((object)a).GetType());
        }
    }

    /// <summary>
    /// Skips every field in the message and returns the given instance, or a new registered
    /// PersistentPositionAsUV1 when it was null.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (((object)a) == null)
            {
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1();
                ProtoBuf.ProtoReader.NoteObject(created, b);
                a = created;
            }
            b.SkipField();
        }
        if (((object)a) == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1 created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

    /// <summary>
    /// Writes a PersistentLayoutGroup: first a subtype sub-message when the runtime type is a known
    /// subclass, then the base fields childAlignment (1) and padding (2). Subtype data goes first
    /// so that a reader meets the 1132 or 1133 marker before any base field and can build the right
    /// subclass without a Merge copy.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup a, ProtoBuf.ProtoWriter b)
    {
        ProtoBuf.SubItemToken token;
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup group = a as Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup;
        // A grid group goes under field 1132; its nested Write emits only grid fields, and the
        // base fields follow below in this outer message.
        if ((a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup))
        {
            // Wire type String is protobuf's length-delimited type, which every nested message
            // here uses.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1132, ProtoBuf.WireType.String, b);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
            Write(group, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        else
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup group2 = a as Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup;
            // Horizontal and vertical groups both enter through field 1133; the nested writer then
            // adds its own inner marker, 1130 or 1131.
            if ((a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1133, ProtoBuf.WireType.String, b);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
                Write(group2, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            else
            {
                // Reached only for a type that is neither a grid nor a horizontal or vertical
                // group; an exact PersistentLayoutGroup passes, and any other subclass throws
                // because it has no field number.
                if (((object)a).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup))
                {
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup), ((object)a).GetType());
                }
            }
        }
        uint childAlignment = a.childAlignment;
        // A childAlignment of 0 is not written, so on read that field keeps the value already on
        // the instance being filled.
        if (childAlignment != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(childAlignment, b);
        }
        RectOffset padding = a.padding;
        // A null padding is left out entirely; the reader, in turn, never overwrites padding with
        // null.
        if (padding != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            // The padding object itself is handed to StartSubItem, where the other sub-items in
            // this file pass null.
            token = ProtoBuf.ProtoWriter.StartSubItem(padding, b);
            Write(padding, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
    }

    /// <summary>
    /// Rebuilds a layout group and picks the concrete subclass from the markers 1132 (grid) and
    /// 1133 (horizontal or vertical). For example, a horizontal group arrives as 1133 { 1130 {},
    /// fields 1-5 }, followed by 1 and 2. Starting from null, case 1133 casts null and the middle
    /// Read meets 1130, where the horizontal Read creates the object. The middle Read fills fields
    /// 1 to 5, and this loop then sets childAlignment and padding on that same object.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup a, ProtoBuf.ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // Copied as stored, with no range check on the value.
                        uint childAlignment = b.ReadUInt32();
                        a.childAlignment = childAlignment;
                        break;
                    }
                case 2:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // The current padding is passed to the nested Read, which returns the
                        // RectOffset to keep.
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(b);
                        UnityEngine.RectOffset rectOffset = Read(a.padding, b);
                        ProtoBuf.ProtoReader.EndSubItem(token4, b);
                        // A null result leaves the old padding in place rather than clearing it.
                        if (rectOffset != null)
                        {
                            a.padding = rectOffset;
                        }
                        break;
                    }
                // Field 1132 switches the working object to a PersistentGridLayoutGroup; when a
                // was already some other layout-group object, Merge copies the base fields read so
                // far into the new grid.
                case 1132:
                    {
                        if (((object)a) != null && !(a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup)ProtoBuf.ProtoReader.Merge(b, a, created);
                        }
                        // A null a stays null through this cast and is passed on as such. The
                        // returned reference then replaces a, so base fields read later land on
                        // it.
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup persistentGridLayoutGroup = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup)a;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(b);
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup persistentLayoutGroup = Read(persistentGridLayoutGroup, b);
                        ProtoBuf.ProtoReader.EndSubItem(token3, b);
                        a = persistentLayoutGroup;
                        break;
                    }
                // Same switch as above, for the horizontal-or-vertical branch under 1133; the
                // nested Read handles the inner 1130 or 1131 marker.
                case 1133:
                    {
                        if (((object)a) != null && !(a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup)ProtoBuf.ProtoReader.Merge(b, a, created);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup persistentHorizontalOrVerticalLayoutGroup = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup)a;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup persistentHorizontalOrVerticalLayoutGroup2 = Read(persistentHorizontalOrVerticalLayoutGroup, b);
                        ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        a = persistentHorizontalOrVerticalLayoutGroup2;
                        break;
                    }
                // Unknown fields are skipped after the base instance is created, so even a message
                // of only unknown fields returns an object.
                default:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        b.SkipField();
                        break;
                    }
            }
        }
        // Empty input yields a plain PersistentLayoutGroup, never null.
        if (((object)a) == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

    /// <summary>
    /// Writes the middle level of the hierarchy: first the inner marker, 1130 for horizontal or
    /// 1131 for vertical, as an empty sub-message, then the shared fields 1 to 5. When reached from
    /// the layout-group writer, all of this sits inside its 1133 sub-item, and the base fields
    /// follow after it.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup a, ProtoBuf.ProtoWriter b)
    {
        ProtoBuf.SubItemToken token;
        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup group = a as Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup;
        // The nested Write for the leaf type only checks the type, so this sub-item is written
        // with no content and serves as a type marker.
        if ((a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1130, ProtoBuf.WireType.String, b);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
            Write(group, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        else
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup group2 = a as Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup;
            if ((a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1131, ProtoBuf.WireType.String, b);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
                Write(group2, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            else
            {
                // An exact PersistentHorizontalOrVerticalLayoutGroup passes with no marker; any
                // other subclass throws.
                if (((object)a).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup))
                {
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup), ((object)a).GetType());
                }
            }
        }
        // Each flag is written only when true, so a false flag takes no bytes and, on read, leaves
        // the target's existing value unchanged.
        bool childControlHeight = a.childControlHeight;
        if (childControlHeight)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(childControlHeight, b);
        }
        bool childControlWidth = a.childControlWidth;
        if (childControlWidth)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(childControlWidth, b);
        }
        bool childForceExpandHeight = a.childForceExpandHeight;
        if (childForceExpandHeight)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(childForceExpandHeight, b);
        }
        bool childForceExpandWidth = a.childForceExpandWidth;
        if (childForceExpandWidth)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(childForceExpandWidth, b);
        }
        float spacing = a.spacing;
        // Spacing uses the fixed 32-bit wire type for floats. Exactly 0 is skipped, and so is -0,
        // because it compares equal to 0.
        if (spacing != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(spacing, b);
        }
    }

    /// <summary>
    /// Reads fields 1 to 5 and the subtype markers 1130 and 1131 in whatever order they arrive. The
    /// writer emits the marker first, so the subclass normally exists before any flag is set. If a
    /// flag came first, the marker case copies it into the new subclass with Merge.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup a, ProtoBuf.ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // Each of fields 1 to 4 sets one flag; a flag missing from the stream
                        // keeps its current value.
                        bool flag2 = b.ReadBoolean();
                        a.childControlHeight = flag2;
                        break;
                    }
                case 2:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        bool flag3 = b.ReadBoolean();
                        a.childControlWidth = flag3;
                        break;
                    }
                case 3:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        bool flag4 = b.ReadBoolean();
                        a.childForceExpandHeight = flag4;
                        break;
                    }
                case 4:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        bool flag5 = b.ReadBoolean();
                        a.childForceExpandWidth = flag5;
                        break;
                    }
                case 5:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // Read as a 32-bit float, matching the Fixed32 wire type used on write.
                        float spacing = b.ReadSingle();
                        a.spacing = spacing;
                        break;
                    }
                // Field 1130 turns the working object into a PersistentHorizontalLayoutGroup. Its
                // sub-message holds no fields, so the nested Read only creates or keeps the
                // instance.
                case 1130:
                    {
                        if (((object)a) != null && !(a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup)ProtoBuf.ProtoReader.Merge(b, a, created);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup persistentHorizontalLayoutGroup = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup)a;
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(b);
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup persistentHorizontalOrVerticalLayoutGroup = Read(persistentHorizontalLayoutGroup, b);
                        ProtoBuf.ProtoReader.EndSubItem(token5, b);
                        // The horizontal instance replaces a, so the shared fields that follow in
                        // this loop are set on it.
                        a = persistentHorizontalOrVerticalLayoutGroup;
                        break;
                    }
                // Field 1131 does the same for vertical groups; the more specific return type is
                // widened when stored back in a.
                case 1131:
                    {
                        if (((object)a) != null && !(a is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup)ProtoBuf.ProtoReader.Merge(b, a, created);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup persistentVerticalLayoutGroup = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup)a;
                        ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(b);
                        Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup persistentVerticalLayoutGroup2 = Read(persistentVerticalLayoutGroup, b);
                        ProtoBuf.ProtoReader.EndSubItem(token6, b);
                        a = persistentVerticalLayoutGroup2;
                        break;
                    }
                // Unknown fields are skipped after the instance exists, so the result is never
                // null once any field has been read.
                default:
                    {
                        if (((object)a) == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        b.SkipField();
                        break;
                    }
            }
        }
        // An empty message yields a plain PersistentHorizontalOrVerticalLayoutGroup.
        if (((object)a) == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

    /// <summary>
    /// Vertical groups add nothing to the wire beyond their marker; this only rejects subclasses of
    /// PersistentVerticalLayoutGroup.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup), ((object)a).GetType());
        }
    }

    /// <summary>
    /// Skips any fields in the empty marker sub-message and returns a non-null
    /// PersistentVerticalLayoutGroup, which the middle Read then fills with the shared fields.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (((object)a) == null)
            {
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup();
                ProtoBuf.ProtoReader.NoteObject(created, b);
                a = created;
            }
            b.SkipField();
        }
        if (((object)a) == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

    /// <summary>
    /// Horizontal groups likewise carry no fields of their own; only an exact
    /// PersistentHorizontalLayoutGroup passes the check.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup), ((object)a).GetType());
        }
    }

    /// <summary>
    /// Skips all fields in the marker sub-message and returns the passed instance, or a new
    /// registered PersistentHorizontalLayoutGroup.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (((object)a) == null)
            {
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup();
                ProtoBuf.ProtoReader.NoteObject(created, b);
                a = created;
            }
            b.SkipField();
        }
        if (((object)a) == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

    /// <summary>
    /// Writes the grid-only fields 1 to 6. When reached from the layout-group writer, this runs
    /// inside the 1132 sub-item, and the layout-group fields follow after it.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a).GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup), ((object)a).GetType());
        }
        // cellSize is always written as a nested message, even when it is zero, since a Vector2
        // struct cannot be null and no default check is made.
        UnityEngine.Vector2 cellSize = a.cellSize;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
        Write(cellSize, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
        // constraint, like startAxis and startCorner below, is an unsigned varint that is skipped
        // when 0, so a zero value costs no bytes.
        uint constraint = a.constraint;
        if (constraint != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(constraint, b);
        }
        // constraintCount is a signed varint; 0 is omitted, and under protobuf's int32 encoding a
        // negative count would take ten bytes.
        int constraintCount = a.constraintCount;
        if (constraintCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(constraintCount, b);
        }
        // Grid spacing is a Vector2 written unconditionally under field 4, unlike the float
        // spacing of horizontal and vertical groups, which is skipped at 0.
        UnityEngine.Vector2 spacing = a.spacing;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
        token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
        Write(spacing, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
        // startAxis and startCorner end the grid message; no sub-item is open at this point, so
        // nothing needs closing after them.
        uint startAxis = a.startAxis;
        if (startAxis != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(startAxis, b);
        }
        uint startCorner = a.startCorner;
        if (startCorner != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(startCorner, b);
        }
    }
}
