/*
 * Serializes persistent copies of scroll-rect, rect-mask, mask and graphic components to and from
 * protobuf, as static Write/Read overload pairs on a partial TypeModel. Each Write puts field
 * headers and values onto a ProtoWriter and leaves out most fields that hold their default (zero,
 * false or a chosen enum member), so Read, which starts from those defaults, recovers the same
 * state. Each Read loops over field headers until the reader reports none, creates its target
 * lazily, registers it with NoteObject and skips field numbers it does not know. Vectors and
 * colors travel as length-prefixed sub-items through other Write/Read overloads. The graphic pair
 * nests the maskable-graphic subtype under field 1129 inside the base message.
 */
using Battlehub.RTSaveLoad;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using UnityEngine;
using UnityEngine.UI;

using Battlehub.RTSaveLoad.PersistentObjects.UI;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Field numbers 1 to 20 written here must match the cases in the PersistentScrollRect Read
    /// below, and each field must keep its wire type, or readers get mismatched values.
    /// </summary>
    private static void Write(PersistentScrollRect obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, because this writer has no branch for subtypes; a
        // derived instance would otherwise lose its extra fields without any error.
        if (((object) obj).GetType() != typeof (PersistentScrollRect))
            TypeModel.ThrowUnexpectedSubtype(typeof (PersistentScrollRect), ((object) obj).GetType());
        long content = obj.content;
        // A zero value is not written at all, and Read then keeps whatever content the target
        // already holds, which is zero for a freshly created object.
        if (content != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(content, dest);
        }
        float decelerationRate = obj.decelerationRate;
        // The test runs in double, so NaN is written (NaN != 0), while -0.0f compares equal to
        // zero, is skipped, and reads back as +0.
        if ((double) decelerationRate != 0.0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(decelerationRate, dest);
        }
        float elasticity = obj.elasticity;
        if ((double) elasticity != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(elasticity, dest);
        }
        bool horizontal = obj.horizontal;
        // Booleans are written only when true; a missing field leaves false on a new object.
        if (horizontal)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(horizontal, dest);
        }
        float horizontalNormalizedPosition = obj.horizontalNormalizedPosition;
        if ((double) horizontalNormalizedPosition != 0.0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(horizontalNormalizedPosition, dest);
        }
        long horizontalScrollbar = obj.horizontalScrollbar;
        if (horizontalScrollbar != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(horizontalScrollbar, dest);
        }
        float horizontalScrollbarSpacing = obj.horizontalScrollbarSpacing;
        if ((double) horizontalScrollbarSpacing != 0.0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(horizontalScrollbarSpacing, dest);
        }
        ScrollRect.ScrollbarVisibility horizontalScrollbarVisibility = obj.horizontalScrollbarVisibility;
        // Permanent is the omitted default. The switch pins each member to a fixed wire number, 0,
        // 1 or 2, so the stream does not depend on the enum's own underlying values; a value
        // outside these three raises through ThrowEnumException.
        if (horizontalScrollbarVisibility != ScrollRect.ScrollbarVisibility.Permanent)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            switch (horizontalScrollbarVisibility)
            {
                case ScrollRect.ScrollbarVisibility.Permanent:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ScrollRect.ScrollbarVisibility.AutoHide:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ScrollRect.ScrollbarVisibility.AutoHideAndExpandViewport:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, (object)horizontalScrollbarVisibility);
                    break;
            }
        }
        bool inertia = obj.inertia;
        if (inertia)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(inertia, dest);
        }
        ScrollRect.MovementType movementType = obj.movementType;
        // Unrestricted is the omitted default here; Elastic goes out as 1 and Clamped as 2,
        // matching the decoding in Read.
        if (movementType != ScrollRect.MovementType.Unrestricted)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            switch (movementType)
            {
                case ScrollRect.MovementType.Unrestricted:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ScrollRect.MovementType.Elastic:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ScrollRect.MovementType.Clamped:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, (object)movementType);
                    break;
            }
        }
        // Vector2 fields are written on every call, even when zero, as a length-delimited
        // sub-item; the token from StartSubItem must reach EndSubItem, which completes the length
        // prefix, or the rest of the message is misread.
        Vector2 normalizedPosition = obj.normalizedPosition;
        ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
        SubItemToken token1 = ProtoWriter.StartSubItem((object) null, dest);
        Write(normalizedPosition, dest);
        ProtoWriter.EndSubItem(token1, dest);
        PersistentUnityEventBase onValueChanged = obj.onValueChanged;
        // A null event is left out. AsReference lets one event instance shared by several owners
        // be written once and referenced afterwards, and the key 822 must be the same one Read
        // passes to ReadNetObject.
        if (onValueChanged != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            BclHelpers.WriteNetObject((object) onValueChanged, dest, 822,
                BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        }
        float scrollSensitivity = obj.scrollSensitivity;
        if ((double) scrollSensitivity != 0.0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(scrollSensitivity, dest);
        }
        Vector2 velocity = obj.velocity;
        // Velocity is always written as a sub-item, for the same reasons as normalizedPosition.
        ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
        SubItemToken token2 = ProtoWriter.StartSubItem((object) null, dest);
        Write(velocity, dest);
        ProtoWriter.EndSubItem(token2, dest);
        bool vertical = obj.vertical;
        if (vertical)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(vertical, dest);
        }
        float verticalNormalizedPosition = obj.verticalNormalizedPosition;
        if ((double) verticalNormalizedPosition != 0.0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(verticalNormalizedPosition, dest);
        }
        long verticalScrollbar = obj.verticalScrollbar;
        if (verticalScrollbar != 0L)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt64(verticalScrollbar, dest);
        }
        float verticalScrollbarSpacing = obj.verticalScrollbarSpacing;
        if ((double) verticalScrollbarSpacing != 0.0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(verticalScrollbarSpacing, dest);
        }
        ScrollRect.ScrollbarVisibility verticalScrollbarVisibility = obj.verticalScrollbarVisibility;
        if (verticalScrollbarVisibility != ScrollRect.ScrollbarVisibility.Permanent)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            switch (verticalScrollbarVisibility)
            {
                case ScrollRect.ScrollbarVisibility.Permanent:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ScrollRect.ScrollbarVisibility.AutoHide:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ScrollRect.ScrollbarVisibility.AutoHideAndExpandViewport:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, (object)verticalScrollbarVisibility);
                    break;
            }
        }
        long viewport = obj.viewport;
        // viewport is the last field, so returning early on zero is the same as skipping its
        // write.
        if (viewport == 0L)
            return;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
        ProtoWriter.WriteInt64(viewport, dest);
    }

    /// <summary>
    /// obj may be null, in which case an instance is created, or an existing object whose fields
    /// are overwritten only where the stream has them; fields that are absent keep their current
    /// values. The instance used is the one returned.
    /// </summary>
    private static PersistentScrollRect Read(PersistentScrollRect obj, ProtoReader source)
    {
        // Enum decoding goes through these locals; the single scrollbarVisibility local serves
        // both field 8 and field 19, and each case sets it before assigning it.
        ScrollRect.ScrollbarVisibility scrollbarVisibility = ScrollRect.ScrollbarVisibility.Permanent;
        ScrollRect.MovementType movementType = ScrollRect.MovementType.Unrestricted;
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
        // ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The object is created and noted before its first field is read, so nested
            // reference-tracked data that points back to it can resolve to this instance.
            if (obj == null)
            {
                obj = new PersistentScrollRect();
                ProtoReader.NoteObject((object) obj, source);
            }
            switch (fieldNumber)
            {
                case 1:
                    long content = source.ReadInt64();
                    obj.content = content;
                    continue;
                case 2:
                    float decelerationRate = source.ReadSingle();
                    obj.decelerationRate = decelerationRate;
                    continue;
                case 3:
                    float elasticity = source.ReadSingle();
                    obj.elasticity = elasticity;
                    continue;
                case 4:
                    bool horizontal = source.ReadBoolean();
                    obj.horizontal = horizontal;
                    continue;
                case 5:
                    float horizontalNormalizedPosition = source.ReadSingle();
                    obj.horizontalNormalizedPosition = horizontalNormalizedPosition;
                    continue;
                case 6:
                    long horizontalScrollbar = source.ReadInt64();
                    obj.horizontalScrollbar = horizontalScrollbar;
                    continue;
                case 7:
                    float horizontalScrollbarSpacing = source.ReadSingle();
                    obj.horizontalScrollbarSpacing = horizontalScrollbarSpacing;
                    continue;
                case 8:
                    int horizontalScrollbarVisibility = source.ReadInt32();
                    // Example: wire value 1 decodes to AutoHide and 2 to
                    // AutoHideAndExpandViewport, while 5 falls to ThrowEnumException.
                    switch (horizontalScrollbarVisibility)
                    {
                        case 0:
                            scrollbarVisibility = ScrollRect.ScrollbarVisibility.Permanent;
                            break;
                        case 1:
                            scrollbarVisibility = ScrollRect.ScrollbarVisibility.AutoHide;
                            break;
                        case 2:
                            scrollbarVisibility = ScrollRect.ScrollbarVisibility.AutoHideAndExpandViewport;
                            break;
                        default:
                            source.ThrowEnumException(typeof (ScrollRect.ScrollbarVisibility),
                                horizontalScrollbarVisibility);
                            break;
                    }
                    obj.horizontalScrollbarVisibility = scrollbarVisibility;
                    continue;
                case 9:
                    bool inertia = source.ReadBoolean();
                    obj.inertia = inertia;
                    continue;
                case 10:
                    int movementTypeValue = source.ReadInt32();
                    // Decodes the wire numbers Write produced: 0 to Unrestricted, 1 to Elastic, 2
                    // to Clamped; any other number raises.
                    switch (movementTypeValue)
                    {
                        case 0:
                            movementType = ScrollRect.MovementType.Unrestricted;
                            break;
                        case 1:
                            movementType = ScrollRect.MovementType.Elastic;
                            break;
                        case 2:
                            movementType = ScrollRect.MovementType.Clamped;
                            break;
                        default:
                            source.ThrowEnumException(typeof (ScrollRect.MovementType), movementTypeValue);
                            break;
                    }
                    obj.movementType = movementType;
                    continue;
                case 11:
                    // The current vector is handed to the nested Read as the starting value, and
                    // the StartSubItem/EndSubItem pair confines that Read to the sub-item's
                    // length.
                    Vector2 normalizedPosition = obj.normalizedPosition;
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    Vector2 readNormalizedPosition = Read(normalizedPosition, source);
                    ProtoReader.EndSubItem(token1, source);
                    obj.normalizedPosition = readNormalizedPosition;
                    continue;
                case 12:
                    // The existing event is passed in so ReadNetObject can read into it or resolve
                    // a reference, using the same key and options as Write.
                    PersistentUnityEventBase eventBase =
                        (PersistentUnityEventBase) BclHelpers.ReadNetObject((object) obj.onValueChanged,
                            source, 822, typeof (PersistentUnityEventBase),
                            BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                    // Only a non-null result replaces the field, so a null answer leaves the
                    // current event in place.
                    if (eventBase != null)
                    {
                        obj.onValueChanged = eventBase;
                        continue;
                    }
                    continue;
                case 13:
                    float scrollSensitivity = source.ReadSingle();
                    obj.scrollSensitivity = scrollSensitivity;
                    continue;
                case 14:
                    // Read the same way as field 11: start from the current value and bracket the
                    // nested Read with the sub-item token.
                    Vector2 velocity = obj.velocity;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    Vector2 readVelocity = Read(velocity, source);
                    ProtoReader.EndSubItem(token2, source);
                    obj.velocity = readVelocity;
                    continue;
                case 15:
                    bool vertical = source.ReadBoolean();
                    obj.vertical = vertical;
                    continue;
                case 16:
                    float verticalNormalizedPosition = source.ReadSingle();
                    obj.verticalNormalizedPosition = verticalNormalizedPosition;
                    continue;
                case 17:
                    long verticalScrollbar = source.ReadInt64();
                    obj.verticalScrollbar = verticalScrollbar;
                    continue;
                case 18:
                    float verticalScrollbarSpacing = source.ReadSingle();
                    obj.verticalScrollbarSpacing = verticalScrollbarSpacing;
                    continue;
                case 19:
                    int verticalScrollbarVisibility = source.ReadInt32();
                    switch (verticalScrollbarVisibility)
                    {
                        case 0:
                            scrollbarVisibility = ScrollRect.ScrollbarVisibility.Permanent;
                            break;
                        case 1:
                            scrollbarVisibility = ScrollRect.ScrollbarVisibility.AutoHide;
                            break;
                        case 2:
                            scrollbarVisibility = ScrollRect.ScrollbarVisibility.AutoHideAndExpandViewport;
                            break;
                        default:
                            source.ThrowEnumException(typeof (ScrollRect.ScrollbarVisibility),
                                verticalScrollbarVisibility);
                            break;
                    }
                    obj.verticalScrollbarVisibility = scrollbarVisibility;
                    continue;
                case 20:
                    long viewport = source.ReadInt64();
                    obj.viewport = viewport;
                    continue;
                // Unknown field numbers are skipped, so a stream carrying extra fields still loads
                // the ones this reader knows.
                default:
                    source.SkipField();
                    continue;
            }
        }

        // An empty message never enters the loop body, so a default instance is created and noted
        // here; the method never returns null.
        if (obj == null)
        {
            obj = new PersistentScrollRect();
            ProtoReader.NoteObject((object) obj, source);
        }
        return obj;
    }

    /// <summary>
    /// The type has no serialized fields, so Write only checks the exact type and emits nothing.
    /// </summary>
    private static void Write(PersistentRectMask2D obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (PersistentRectMask2D))
            TypeModel.ThrowUnexpectedSubtype(typeof (PersistentRectMask2D), ((object) obj).GetType());
    }

    /// <summary>
    /// Every field found is skipped; the result is the passed-in object or a new default one.
    /// </summary>
    private static PersistentRectMask2D Read(PersistentRectMask2D obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new PersistentRectMask2D();
                ProtoReader.NoteObject((object) obj, source);
            }
            source.SkipField();
        }

        if (obj == null)
        {
            obj = new PersistentRectMask2D();
            ProtoReader.NoteObject((object) obj, source);
        }
        return obj;
    }

    private static void Write(PersistentMask obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof (PersistentMask))
            TypeModel.ThrowUnexpectedSubtype(typeof (PersistentMask), ((object) obj).GetType());
        // The single field is written only when true; false returns early and leaves the message
        // empty.
        bool showMaskGraphic = obj.showMaskGraphic;
        if (!showMaskGraphic)
            return;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(showMaskGraphic, dest);
    }

    /// <summary>
    /// Field 1 sets showMaskGraphic; other numbers are skipped; an empty message yields a new
    /// default object.
    /// </summary>
    private static PersistentMask Read(PersistentMask obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new PersistentMask();
                ProtoReader.NoteObject((object) obj, source);
            }
            if (fieldNumber == 1)
            {
                bool showMaskGraphic = source.ReadBoolean();
                obj.showMaskGraphic = showMaskGraphic;
            }
            else
                source.SkipField();
        }

        if (obj == null)
        {
            obj = new PersistentMask();
            ProtoReader.NoteObject((object) obj, source);
        }
        return obj;
    }

    /// <summary>
    /// For a PersistentMaskableGraphic, the subtype's own fields go first as a sub-item under field
    /// 1129, and base fields 1 to 3 then follow in the same message. Any other derived type raises,
    /// and a plain PersistentGraphic writes only the base fields.
    /// </summary>
    private static void Write(PersistentGraphic obj, ProtoWriter dest)
    {
        if (obj is PersistentMaskableGraphic persistentMaskableGraphic)
        {
            ProtoWriter.WriteFieldHeader(1129, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object) null, dest);
            Write(persistentMaskableGraphic, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (((object) obj).GetType() != typeof (PersistentGraphic))
            TypeModel.ThrowUnexpectedSubtype(typeof (PersistentGraphic), ((object) obj).GetType());
        // Color is written on every call, as a sub-item through the Color overload.
        Color color = obj.color;
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token1 = ProtoWriter.StartSubItem((object) null, dest);
        Write(color, dest);
        ProtoWriter.EndSubItem(token1, dest);
        long material = obj.material;
        if (material != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(material, dest);
        }

        bool raycastTarget = obj.raycastTarget;
        // raycastTarget is written only when true, and being the last field it can end the method
        // with an early return.
        if (!raycastTarget)
            return;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(raycastTarget, dest);
    }

    /// <summary>
    /// Reads one graphic message in which field 1129 may appear before or after base fields 1 to 3,
    /// and returns either a base PersistentGraphic or a PersistentMaskableGraphic depending on
    /// whether field 1129 was present.
    /// </summary>
    private static PersistentGraphic Read(PersistentGraphic obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // No base instance is created for field 1129, so when the subtype data comes first no
            // base object exists yet and no merge is needed; any other field forces a base
            // instance before it is read.
            if (obj == null && fieldNumber != 1129)
            {
                obj = new PersistentGraphic();
                ProtoReader.NoteObject((object) obj, source);
            }
            switch (fieldNumber)
            {
                case 1:
                    Color color = obj.color;
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    Color readColor = Read(color, source);
                    ProtoReader.EndSubItem(token1, source);
                    obj.color = readColor;
                    continue;
                case 2:
                    long material = source.ReadInt64();
                    obj.material = material;
                    continue;
                case 3:
                    bool raycastTarget = source.ReadBoolean();
                    obj.raycastTarget = raycastTarget;
                    continue;
                case 1129:
                    // If a base instance already exists, either passed in or created because base
                    // fields came first, Merge copies its state into a new maskable instance so
                    // values already read are kept. The new instance is noted before the merge.
                    if (obj != null && !(obj is PersistentMaskableGraphic))
                    {
                        PersistentMaskableGraphic mergeTarget = new PersistentMaskableGraphic();
                        ProtoReader.NoteObject((object) mergeTarget, source);
                        obj = (PersistentGraphic) ProtoReader.Merge(source, (object) obj, (object) mergeTarget);
                    }
                    // obj is either null, when 1129 is the first field and no instance was passed
                    // in, or already a PersistentMaskableGraphic, so the cast does not fail.
                    PersistentMaskableGraphic maskableGraphic = (PersistentMaskableGraphic) obj;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    PersistentMaskableGraphic persistentMaskableGraphic = Read(maskableGraphic, source);
                    ProtoReader.EndSubItem(token2, source);
                    // Later base fields (1 to 3) are then applied to this subtype instance,
                    // because obj now refers to it.
                    obj = persistentMaskableGraphic;
                    continue;
                default:
                    // Field numbers other than 1 to 3 and 1129 are skipped.
                    source.SkipField();
                    continue;
            }
        }

        // With no fields at all, a plain PersistentGraphic is created and noted, so the result is
        // never null.
        if (obj == null)
        {
            obj = new PersistentGraphic();
            ProtoReader.NoteObject((object) obj, source);
        }
        return obj;
    }
}
