/*
 * Serializes a PersistentUIBehaviour by its runtime subtype, writing protobuf-net data through a
 * ProtoWriter. The Write method tests the object against sixteen subtypes in a fixed order. On the
 * first match it writes a field header whose number identifies that subtype, opens a
 * length-delimited sub-item, hands the object to the Write overload for that subtype, and closes
 * the sub-item. An object whose type is exactly PersistentUIBehaviour writes nothing here, and any
 * other unlisted subtype makes TypeModel throw.
 */
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes only the header and nested block that record which subtype the object is; it writes
    /// no fields of its own. The field numbers run from 1108 to 1123, one per subtype, in the order
    /// of the checks. A reader of this data needs the same number-to-subtype pairing to rebuild the
    /// right type. If a is null, every type test below fails and the call to a.GetType() near the
    /// end throws NullReferenceException.
    /// </summary>
    private static void Write(PersistentUIBehaviour a, ProtoWriter b)
    {
        // The `as` cast gives null unless a is a PersistentEventSystem. It is only used inside the
        // branch that the matching `is` test opens.
        PersistentEventSystem persistentEventSystem = a as PersistentEventSystem;
        bool flag = a is PersistentEventSystem;
        // The checks run top to bottom and the first match wins. If one listed type derives from
        // another, the derived type must be tested first, or its objects would be tagged with the
        // base type's number.
        if (flag)
        {
            // WireType.String is protobuf's length-delimited wire type, which a nested message
            // needs. Field 1108 tags the block as a PersistentEventSystem.
            ProtoWriter.WriteFieldHeader(1108, WireType.String, b);
            // The token marks where the nested message starts. It must be passed to EndSubItem on
            // the same writer, after everything written inside the block.
            SubItemToken value = ProtoWriter.StartSubItem(null, b);
            // Overload resolution uses the static type of the cast variable, so this picks the
            // Write overload for PersistentEventSystem. That overload writes the subtype's own
            // fields inside the open block.
            RTTypeModel.Write(persistentEventSystem, b);
            // Closing the sub-item ends the length-delimited block that StartSubItem opened.
            // Without it the block stays open and the data that follows is written inside it.
            ProtoWriter.EndSubItem(value, b);
        }
        else
        {
            PersistentBaseInput persistentBaseInput = a as PersistentBaseInput;
            bool flag2 = a is PersistentBaseInput;
            // This branch runs only when a is not a PersistentEventSystem. It writes field 1109
            // with the same open, write and close sequence.
            if (flag2)
            {
                ProtoWriter.WriteFieldHeader(1109, WireType.String, b);
                SubItemToken value2 = ProtoWriter.StartSubItem(null, b);
                RTTypeModel.Write(persistentBaseInput, b);
                ProtoWriter.EndSubItem(value2, b);
            }
            else
            {
                PersistentBaseInputModule persistentBaseInputModule = a as PersistentBaseInputModule;
                bool flag3 = a is PersistentBaseInputModule;
                // Field 1110 marks a PersistentBaseInputModule. It is reached only after the
                // PersistentEventSystem and PersistentBaseInput tests fail.
                if (flag3)
                {
                    ProtoWriter.WriteFieldHeader(1110, WireType.String, b);
                    SubItemToken value3 = ProtoWriter.StartSubItem(null, b);
                    RTTypeModel.Write(persistentBaseInputModule, b);
                    ProtoWriter.EndSubItem(value3, b);
                }
                else
                {
                    PersistentBaseRaycaster persistentBaseRaycaster = a as PersistentBaseRaycaster;
                    bool flag4 = a is PersistentBaseRaycaster;
                    // Field 1111 marks a PersistentBaseRaycaster.
                    if (flag4)
                    {
                        ProtoWriter.WriteFieldHeader(1111, WireType.String, b);
                        SubItemToken value4 = ProtoWriter.StartSubItem(null, b);
                        RTTypeModel.Write(persistentBaseRaycaster, b);
                        ProtoWriter.EndSubItem(value4, b);
                    }
                    else
                    {
                        PersistentGraphic persistentGraphic = a as PersistentGraphic;
                        bool flag5 = a is PersistentGraphic;
                        // Field 1112 marks a PersistentGraphic.
                        if (flag5)
                        {
                            ProtoWriter.WriteFieldHeader(1112, WireType.String, b);
                            SubItemToken value5 = ProtoWriter.StartSubItem(null, b);
                            RTTypeModel.Write(persistentGraphic, b);
                            ProtoWriter.EndSubItem(value5, b);
                        }
                        else
                        {
                            PersistentMask persistentMask = a as PersistentMask;
                            bool flag6 = a is PersistentMask;
                            // Worked example: a PersistentMask fails the five tests above it. It
                            // then gets field header 1113, a nested block, and its own fields
                            // written by the PersistentMask overload.
                            if (flag6)
                            {
                                ProtoWriter.WriteFieldHeader(1113, WireType.String, b);
                                SubItemToken value6 = ProtoWriter.StartSubItem(null, b);
                                RTTypeModel.Write(persistentMask, b);
                                ProtoWriter.EndSubItem(value6, b);
                            }
                            else
                            {
                                PersistentRectMask2D persistentRectMask2D = a as PersistentRectMask2D;
                                bool flag7 = a is PersistentRectMask2D;
                                // Field 1114 marks a PersistentRectMask2D. It follows the same
                                // header, StartSubItem, overload and EndSubItem pattern.
                                if (flag7)
                                {
                                    ProtoWriter.WriteFieldHeader(1114, WireType.String, b);
                                    SubItemToken value7 = ProtoWriter.StartSubItem(null, b);
                                    RTTypeModel.Write(persistentRectMask2D, b);
                                    ProtoWriter.EndSubItem(value7, b);
                                }
                                else
                                {
                                    PersistentScrollRect persistentScrollRect = a as PersistentScrollRect;
                                    bool flag8 = a is PersistentScrollRect;
                                    // Field 1115 marks a PersistentScrollRect.
                                    if (flag8)
                                    {
                                        ProtoWriter.WriteFieldHeader(1115, WireType.String, b);
                                        SubItemToken value8 = ProtoWriter.StartSubItem(null, b);
                                        RTTypeModel.Write(persistentScrollRect, b);
                                        ProtoWriter.EndSubItem(value8, b);
                                    }
                                    else
                                    {
                                        PersistentSelectable persistentSelectable = a as PersistentSelectable;
                                        bool flag9 = a is PersistentSelectable;
                                        // Field 1116 marks a PersistentSelectable. An object
                                        // matched here is not tested against any of the later
                                        // types.
                                        if (flag9)
                                        {
                                            ProtoWriter.WriteFieldHeader(1116, WireType.String, b);
                                            SubItemToken value9 = ProtoWriter.StartSubItem(null, b);
                                            RTTypeModel.Write(persistentSelectable, b);
                                            ProtoWriter.EndSubItem(value9, b);
                                        }
                                        else
                                        {
                                            PersistentToggleGroup persistentToggleGroup = a as PersistentToggleGroup;
                                            bool flag10 = a is PersistentToggleGroup;
                                            // Field 1117 marks a PersistentToggleGroup.
                                            if (flag10)
                                            {
                                                ProtoWriter.WriteFieldHeader(1117, WireType.String, b);
                                                SubItemToken value10 = ProtoWriter.StartSubItem(null, b);
                                                RTTypeModel.Write(persistentToggleGroup, b);
                                                ProtoWriter.EndSubItem(value10, b);
                                            }
                                            else
                                            {
                                                PersistentAspectRatioFitter persistentAspectRatioFitter = a as PersistentAspectRatioFitter;
                                                bool flag11 = a is PersistentAspectRatioFitter;
                                                // Field 1118 marks a PersistentAspectRatioFitter.
                                                if (flag11)
                                                {
                                                    ProtoWriter.WriteFieldHeader(1118, WireType.String, b);
                                                    SubItemToken value11 = ProtoWriter.StartSubItem(null, b);
                                                    RTTypeModel.Write(persistentAspectRatioFitter, b);
                                                    ProtoWriter.EndSubItem(value11, b);
                                                }
                                                else
                                                {
                                                    PersistentCanvasScaler persistentCanvasScaler = a as PersistentCanvasScaler;
                                                    bool flag12 = a is PersistentCanvasScaler;
                                                    // Field 1119 marks a PersistentCanvasScaler.
                                                    if (flag12)
                                                    {
                                                        ProtoWriter.WriteFieldHeader(1119, WireType.String, b);
                                                        SubItemToken value12 = ProtoWriter.StartSubItem(null, b);
                                                        RTTypeModel.Write(persistentCanvasScaler, b);
                                                        ProtoWriter.EndSubItem(value12, b);
                                                    }
                                                    else
                                                    {
                                                        PersistentContentSizeFitter persistentContentSizeFitter = a as PersistentContentSizeFitter;
                                                        bool flag13 = a is PersistentContentSizeFitter;
                                                        // Field 1120 marks a PersistentContentSizeFitter.
                                                        if (flag13)
                                                        {
                                                            ProtoWriter.WriteFieldHeader(1120, WireType.String, b);
                                                            SubItemToken value13 = ProtoWriter.StartSubItem(null, b);
                                                            RTTypeModel.Write(persistentContentSizeFitter, b);
                                                            ProtoWriter.EndSubItem(value13, b);
                                                        }
                                                        else
                                                        {
                                                            PersistentLayoutElement persistentLayoutElement = a as PersistentLayoutElement;
                                                            bool flag14 = a is PersistentLayoutElement;
                                                            // Field 1121 marks a PersistentLayoutElement.
                                                            if (flag14)
                                                            {
                                                                ProtoWriter.WriteFieldHeader(1121, WireType.String, b);
                                                                SubItemToken value14 = ProtoWriter.StartSubItem(null, b);
                                                                RTTypeModel.Write(persistentLayoutElement, b);
                                                                ProtoWriter.EndSubItem(value14, b);
                                                            }
                                                            else
                                                            {
                                                                PersistentLayoutGroup persistentLayoutGroup = a as PersistentLayoutGroup;
                                                                bool flag15 = a is PersistentLayoutGroup;
                                                                // Field 1122 marks a PersistentLayoutGroup.
                                                                if (flag15)
                                                                {
                                                                    ProtoWriter.WriteFieldHeader(1122, WireType.String, b);
                                                                    SubItemToken value15 = ProtoWriter.StartSubItem(null, b);
                                                                    RTTypeModel.Write(persistentLayoutGroup, b);
                                                                    ProtoWriter.EndSubItem(value15, b);
                                                                }
                                                                else
                                                                {
                                                                    PersistentBaseMeshEffect persistentBaseMeshEffect = a as PersistentBaseMeshEffect;
                                                                    bool flag16 = a is PersistentBaseMeshEffect;
                                                                    // Field 1123 marks a PersistentBaseMeshEffect. It is
                                                                    // the last subtype with its own tag, so the numbers
                                                                    // for this method span 1108 to 1123.
                                                                    if (flag16)
                                                                    {
                                                                        ProtoWriter.WriteFieldHeader(1123, WireType.String, b);
                                                                        SubItemToken value16 = ProtoWriter.StartSubItem(null, b);
                                                                        RTTypeModel.Write(persistentBaseMeshEffect, b);
                                                                        ProtoWriter.EndSubItem(value16, b);
                                                                    }
                                                                    else
                                                                    {
                                                                        // This is reached only when none of the sixteen
                                                                        // tests matched. The comparison is exact, so an
                                                                        // object whose type is precisely
                                                                        // PersistentUIBehaviour passes through and nothing
                                                                        // is written for it. Any other type must be a
                                                                        // subtype with no tag in this list.
                                                                        bool flag17 = a.GetType() != typeof(PersistentUIBehaviour);
                                                                        if (flag17)
                                                                        {
                                                                            // An unlisted subtype is rejected through
                                                                            // TypeModel.ThrowUnexpectedSubtype, which receives
                                                                            // the base type and the actual runtime type. Adding
                                                                            // a new subtype therefore needs a new branch with
                                                                            // its own unused field number, or serializing it
                                                                            // fails here.
                                                                            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentUIBehaviour), a.GetType());
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
