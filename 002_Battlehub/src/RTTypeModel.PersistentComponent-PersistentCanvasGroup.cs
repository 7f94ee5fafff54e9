/*
 * Converts a family of persistent component objects to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter directly. The base component reader loops over field
 * headers, keeps the tag in field 1, and treats field numbers 1041 to 1059 as markers for nested
 * sub-messages of derived types. At such a marker it switches the working object to the derived
 * type and hands the nested sub-message to the overload for that type. Writers first insist on the
 * exact runtime type and then emit only fields that differ from their default. Readers create
 * their object lazily, register it with the reader at creation, and always return a non-null
 * instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Reads a component message into value, which may be null or an existing instance, and returns
    /// the object that holds the result. A subtype marker can replace value with a new derived
    /// instance, so callers must use the returned object rather than the one they passed in. Field
    /// numbers that are neither 1 nor one of the markers are skipped.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader gives a positive field number for each field and 0 once the current
        // message or sub-item is used up, so the loop reads exactly the fields of this component
        // and nothing past it.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // A base instance is created only when nothing exists yet. If a subtype
                        // marker came earlier in the stream, value already is the derived instance
                        // and the tag is stored on it.
                        if (value == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = new Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent();
                            // NoteObject registers each new instance with the reader right after
                            // construction and before any data is stored in it; every creation
                            // point in these readers follows the same order.
                            ProtoReader.NoteObject(newValue, source);
                            value = newValue;
                        }
                        string text = source.ReadString();
                        // A null result from ReadString leaves whatever tag value already holds
                        // untouched.
                        if (text != null)
                        {
                            value.tag = text;
                        }
                        break;
                    }
                // Field 1041 marks a nested PersistentBehaviour sub-message. For example, if the
                // stream holds the tag first and then 1041, the tag is stored on a base
                // PersistentComponent. On reaching 1041, that object is merged into a new
                // PersistentBehaviour, and reading continues on the merged object.
                case 1041:
                    {
                        // The swap happens only when an object exists and is not already the
                        // target type. When value is null, the cast below yields null and the
                        // nested Read creates the derived instance itself. When value already is
                        // the target type, it is reused as is.
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour))
                        {
                            ProtoReader protoReader = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour newValue2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour();
                            ProtoReader.NoteObject(newValue2, source);
                            // ProtoReader.Merge is protobuf-net's way to change an object's type
                            // when the inheritance marker appears after base fields have been
                            // read. It carries the old object's data into the new derived instance
                            // and returns the object that becomes value.
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader, newValue, newValue2);
                        }
                        // This cast cannot fail, because by now value is either null or already a
                        // PersistentBehaviour.
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour value2 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)value;
                        // StartSubItem limits the reader to the nested sub-message and returns a
                        // token that EndSubItem must receive. The two calls must stay paired
                        // around the nested Read so the outer loop resumes at the next outer field
                        // header.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour obj = Read(value2, source);
                        ProtoReader.EndSubItem(token, source);
                        // The nested Read may return a different object than it received (a new
                        // one when value2 was null). Storing it back keeps the outer loop reading
                        // base fields into the derived object.
                        value = obj;
                        break;
                    }
                // Same pattern for PersistentOcclusionArea. Each marker number maps to exactly one
                // derived type here, so changing a number would make data written with the old
                // number be read as a different type or skipped.
                case 1042:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea))
                        {
                            ProtoReader protoReader2 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea newValue3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea();
                            ProtoReader.NoteObject(newValue3, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader2, newValue, newValue3);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea value3 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea obj = Read(value3, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1043:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal))
                        {
                            ProtoReader protoReader3 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal newValue4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal();
                            ProtoReader.NoteObject(newValue4, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader3, newValue, newValue4);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal value4 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal obj = Read(value4, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1044:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter))
                        {
                            ProtoReader protoReader4 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter newValue5 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter();
                            ProtoReader.NoteObject(newValue5, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader4, newValue, newValue5);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter value5 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter obj = Read(value5, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1045:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer))
                        {
                            ProtoReader protoReader5 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer newValue6 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer();
                            ProtoReader.NoteObject(newValue6, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader5, newValue, newValue6);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer value6 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer obj = Read(value6, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1046:
                    {
                        // The is check also matches classes derived from PersistentLODGroup, so an
                        // object of such a class is kept rather than merged into a plain
                        // PersistentLODGroup.
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup))
                        {
                            ProtoReader protoReader6 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup newValue7 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
                            ProtoReader.NoteObject(newValue7, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader6, newValue, newValue7);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup value7 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup obj = Read(value7, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1047:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone))
                        {
                            ProtoReader protoReader7 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone newValue8 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                            ProtoReader.NoteObject(newValue8, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader7, newValue, newValue8);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone value8 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone obj = Read(value8, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1048:
                    {
                        // If a second, different marker follows an earlier one, the object that is
                        // not yet a PersistentTransform is merged again. The last marker read
                        // therefore decides the type of the returned object.
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform))
                        {
                            ProtoReader protoReader8 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform newValue9 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
                            ProtoReader.NoteObject(newValue9, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader8, newValue, newValue9);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform value9 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform obj = Read(value9, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1049:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem))
                        {
                            ProtoReader protoReader9 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem newValue10 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
                            ProtoReader.NoteObject(newValue10, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader9, newValue, newValue10);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem value10 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem obj = Read(value10, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1050:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody))
                        {
                            ProtoReader protoReader10 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody newValue11 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody();
                            ProtoReader.NoteObject(newValue11, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader10, newValue, newValue11);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody value11 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody obj = Read(value11, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1051:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint))
                        {
                            ProtoReader protoReader11 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint newValue12 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint();
                            ProtoReader.NoteObject(newValue12, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader11, newValue, newValue12);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint value12 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint obj = Read(value12, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1052:
                    {
                        // A PersistentCollider marker on an object that is, say, already a
                        // PersistentRigidbody from field 1050 triggers another merge. After that,
                        // value is a PersistentCollider and no longer a PersistentRigidbody.
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider))
                        {
                            ProtoReader protoReader12 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider newValue13 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider();
                            ProtoReader.NoteObject(newValue13, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader12, newValue, newValue13);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider value13 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider obj = Read(value13, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1053:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D))
                        {
                            ProtoReader protoReader13 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D newValue14 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D();
                            ProtoReader.NoteObject(newValue14, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader13, newValue, newValue14);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D value14 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D obj = Read(value14, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1054:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth))
                        {
                            ProtoReader protoReader14 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth newValue15 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth();
                            ProtoReader.NoteObject(newValue15, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader14, newValue, newValue15);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth value15 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth obj = Read(value15, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1055:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentTree))
                        {
                            ProtoReader protoReader15 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTree newValue16 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTree();
                            ProtoReader.NoteObject(newValue16, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader15, newValue, newValue16);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentTree value16 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTree)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentTree obj = Read(value16, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1056:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh))
                        {
                            ProtoReader protoReader16 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh newValue17 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh();
                            ProtoReader.NoteObject(newValue17, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader16, newValue, newValue17);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh value17 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh obj = Read(value17, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1057:
                    {
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup))
                        {
                            ProtoReader protoReader17 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup newValue18 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup();
                            ProtoReader.NoteObject(newValue18, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader17, newValue, newValue18);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup value18 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup obj = Read(value18, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1058:
                    {
                        // Read(PersistentCanvasRenderer) below handles the nested message. Its
                        // field numbers 1 to 4 are local to the sub-item, so its field 1 does not
                        // collide with the base tag, which is also field 1.
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer))
                        {
                            ProtoReader protoReader18 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer newValue19 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer();
                            ProtoReader.NoteObject(newValue19, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader18, newValue, newValue19);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer value19 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer obj = Read(value19, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                case 1059:
                    {
                        // The derived type here lives in the VR.WSA namespace but is handled
                        // exactly like the others. Its nested Read below skips every field, so
                        // this marker only fixes the type of the returned object, while base
                        // fields such as tag are still read at this outer level.
                        if (value != null && !(value is Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor))
                        {
                            ProtoReader protoReader19 = source;
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = value;
                            Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor newValue20 = new Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor();
                            ProtoReader.NoteObject(newValue20, source);
                            value = (Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)ProtoReader.Merge(protoReader19, newValue, newValue20);
                        }
                        Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor value20 = (Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor)value;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor obj = Read(value20, source);
                        ProtoReader.EndSubItem(token, source);
                        value = obj;
                        break;
                    }
                // Any other number, including values just outside 1041 to 1059, still forces a
                // base instance into existence. The field is then skipped so the reader stays
                // aligned on the next header.
                default:
                    {
                        if (value == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = new Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent();
                            ProtoReader.NoteObject(newValue, source);
                            value = newValue;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        // For an empty message the loop body never runs, so this step is what ensures a non-null
        // base PersistentComponent is returned even then.
        if (value == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent newValue = new Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Accepts only an object whose runtime type is exactly PersistentWorldAnchor; any derived type
    /// goes to ThrowUnexpectedSubtype. A null value fails at GetType. No fields are written, so the
    /// encoded sub-message is empty.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor), value.GetType());
        }
    }

    /// <summary>
    /// PersistentWorldAnchor has no known fields here, so every header is skipped. The instance is
    /// created on the first field or at the end, so an empty sub-message still yields a non-null
    /// object. When value was passed in, it is returned unchanged.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor Read(Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Creation happens inside the loop as well, so an object exists and is registered
            // before the first skipped field, matching the order used by the other readers.
            if (value == null)
            {
                Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor newValue = new Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor();
                ProtoReader.NoteObject(newValue, source);
                value = newValue;
            }
            source.SkipField();
        }
        if (value == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor newValue = new Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Writes a canvas renderer body after checking for the exact runtime type, as with the world
    /// anchor. Each of the four members is emitted only when it differs from its default. For
    /// example, cull true, materialCount 3 and the rest at defaults give the bytes 0x08 0x01 0x18
    /// 0x03.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer), value.GetType());
        }
        bool cull = value.cull;
        // A false boolean produces no bytes at all. The reader then leaves that member at the
        // instance's current value, which for a freshly created instance is false.
        if (cull)
        {
            // The header combines the field number with WireType.Variant, which is the encoding
            // WriteBoolean produces. The header must precede the value.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(cull, dest);
        }
        bool hasPopInstruction = value.hasPopInstruction;
        if (hasPopInstruction)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(hasPopInstruction, dest);
        }
        int materialCount = value.materialCount;
        // Only zero is filtered out. A negative count is still written, and as a protobuf int32
        // variant it takes ten bytes.
        if (materialCount != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(materialCount, dest);
        }
        // Field 4 follows the same non-zero rule. Field numbers 1 to 4 here must match the cases
        // in the Read overload below.
        int popMaterialCount = value.popMaterialCount;
        if (popMaterialCount != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(popMaterialCount, dest);
        }
    }

    /// <summary>
    /// Decodes fields 1 to 4 of a canvas renderer sub-message into value, creating the instance on
    /// the first field of any kind. Members whose field is absent keep their current value. Paired
    /// with the writer above, which omits false and zero, a fresh instance gets those defaults back
    /// through the missing fields.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Each case repeats the null check because any field number, including an
                        // unknown one, may be the first in the stream.
                        if (value == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer newValue3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer();
                            ProtoReader.NoteObject(newValue3, source);
                            value = newValue3;
                        }
                        // ReadBoolean decodes the variant that WriteBoolean wrote for field 1.
                        bool boolean = source.ReadBoolean();
                        value.cull = boolean;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer newValue3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer();
                            ProtoReader.NoteObject(newValue3, source);
                            value = newValue3;
                        }
                        // Field 2 feeds hasPopInstruction, matching the header number used for it
                        // in the writer.
                        bool boolean = source.ReadBoolean();
                        value.hasPopInstruction = boolean;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer newValue3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer();
                            ProtoReader.NoteObject(newValue3, source);
                            value = newValue3;
                        }
                        // ReadInt32 reverses WriteInt32, so a negative count written as a ten-byte
                        // variant comes back as the same negative int.
                        int int32 = source.ReadInt32();
                        value.materialCount = int32;
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer newValue3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer();
                            ProtoReader.NoteObject(newValue3, source);
                            value = newValue3;
                        }
                        // Field 4 feeds popMaterialCount, the last member the writer can emit.
                        int int32 = source.ReadInt32();
                        value.popMaterialCount = int32;
                        break;
                    }
                // Field numbers other than 1 to 4 are skipped, so extra fields in the stream do
                // not stop the read.
                default:
                    {
                        if (value == null)
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer newValue3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer();
                            ProtoReader.NoteObject(newValue3, source);
                            value = newValue3;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        // For an empty sub-message no field was seen, so the fresh instance created here carries
        // all defaults: false, false, 0, 0.
        if (value == null)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer newValue3 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer();
            ProtoReader.NoteObject(newValue3, source);
            value = newValue3;
        }
        return value;
    }

    /// <summary>
    /// Writes a canvas group body after checking for the exact runtime type. Alpha goes out as a
    /// four-byte float and the three booleans as variants, each only when non-default. For example,
    /// alpha 0.5 with interactable true gives 0x0D, the four little-endian bytes 00 00 00 3F, then
    /// 0x20 0x01.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup), value.GetType());
        }
        float alpha = value.alpha;
        // Negative zero compares equal to 0f and is omitted too, while NaN compares unequal and is
        // written. An omitted alpha leaves the reading instance's alpha at whatever value it
        // already holds.
        if (alpha != 0f)
        {
            // Fixed32 tells the reader to expect exactly four bytes, which is what WriteSingle
            // emits for a float.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(alpha, dest);
        }
        bool blocksRaycasts = value.blocksRaycasts;
        // As with the other booleans, false is never written. The field numbers 2, 3 and 4 must
        // stay in step with the reader for this type.
        if (blocksRaycasts)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(blocksRaycasts, dest);
        }
        bool ignoreParentGroups = value.ignoreParentGroups;
        // Field 3 is written only when true, so false reaches a reader only as a missing field.
        if (ignoreParentGroups)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(ignoreParentGroups, dest);
        }
        bool interactable = value.interactable;
        // Field 4 comes last; the writer puts fields in ascending number order, although the
        // readers here accept them in any order.
        if (interactable)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(interactable, dest);
        }
    }
}
