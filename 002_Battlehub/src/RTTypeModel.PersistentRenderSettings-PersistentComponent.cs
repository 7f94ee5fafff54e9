/*
 * Serializes and deserializes four persistent object types with the protobuf-net writer and
 * reader, as members of a type model class split across files. Each Write first rejects runtime
 * types it does not handle, then emits only fields that differ from their default. Each Read loops
 * over field headers until the reader returns zero, creates the instance lazily and registers it
 * with the reader. The component Write finds the runtime subtype, hands it to that subtype's Write
 * inside a length-delimited sub-item under its own field number, then writes the shared tag field.
 * Render settings and compute shader carry no fields here, so they round-trip as freshly
 * constructed objects.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes no fields. A valid instance therefore produces an empty message, and the only effect
    /// is the exact-type check.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings instance, ProtoBuf.ProtoWriter dest)
    {
        // This is an exact match, not an "is" test. A derived type throws here instead of being
        // written without its own fields.
        if (instance.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings), instance.GetType());
    }
    /// <summary>
    /// Every incoming field is skipped, so the result never holds data from the stream. If the
    /// caller passes null, the result is a new default instance.
    /// </summary>
    private static  Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns a positive field number while data remains and zero at the end
        // of the message, which ends the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            // The object is created and noted before its fields are consumed, so the reader has
            // registered it by the time any data for it is processed.
            if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // Skipping every field keeps the stream positioned correctly whatever was written,
            // including data this model does not know.
            source.SkipField();
        }
        // If the message held no fields, the loop body never ran. This line still returns a
        // registered object instead of null.
        if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Fields 1 to 3 are each written only when they differ from the default. For example, isStatic
    /// true, layer 0 and tag "Player" produce only fields 1 and 3.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject), instance.GetType());
        // False is the default and is omitted. On read, an absent field 1 leaves isStatic at
        // whatever the instance already holds.
        bool val1 = instance.isStatic;
        if (val1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
        }
        // Layer 0 is not written, so a reader cannot tell 0 from an absent field. Both end with
        // the instance's existing value.
        int val2 = instance.layer;
        if (val2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        // Only null is skipped. An empty string is still written as field 3 with zero length.
        string val3 = instance.tag;
        if (val3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
    }
    /// <summary>
    /// When the caller supplies an existing instance, it is filled in place. Fields absent from the
    /// stream keep their current values instead of being reset.
    /// </summary>
    private static  Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // The field numbers here must match those used in the GameObject Write above. Changing
            // one side alone would send that value to the default branch, where it is skipped.
            switch (fieldNumber) {
                case 1: 
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    bool val1 = source.ReadBoolean();
                    instance.isStatic = val1;
                    break;
                case 2: 
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int val2 = source.ReadInt32();
                    instance.layer = val2;
                    break;
                case 3: 
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val3 = source.ReadString();
                    // A null result does not overwrite the tag, so an existing tag survives.
                    if (val3 != null) instance.tag = val3;
                    break;
                // Unknown field numbers are skipped rather than rejected, so data with extra
                // fields still loads.
                default: 
                    if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.SkipField();
                    break;
            }
        }
        // An empty message, or one made only of skipped fields, still yields a registered
        // instance.
        if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Like render settings, writes nothing beyond the exact-type check.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader), instance.GetType());
    }
    /// <summary>
    /// Reads the same way as render settings. All fields are skipped and a new instance is created
    /// if none was passed in.
    /// </summary>
    private static  Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.SkipField();
        }
        if (instance == null) { instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Handles a component whose runtime type may be a subtype. The first matching branch writes
    /// the subtype's data as a nested message, and the component's own tag is written afterwards at
    /// this level.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent instance, ProtoBuf.ProtoWriter dest)
    {
        // The branches are tested in order and only the first match is used. If a listed type
        // derives from one listed earlier, it is written under the earlier field number with the
        // earlier type's Write.
        if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour) 
        { 
            // Each subtype has its own field number, 1041 to 1059 in order. The reading side must
            // map the same numbers back to the same types.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1041, ProtoBuf.WireType.String, dest);
            // The sub-item token must be passed to EndSubItem once the nested Write finishes.
            // Together these calls mark where the nested message's bytes begin and end in dest.
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)instance, dest);
            // Ending the sub-item closes the nested message, so the tag written below lands in the
            // outer component message rather than inside the subtype's data.
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1042, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1043, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1044, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1045, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1046, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1047, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1048, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1049, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1050, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1051, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1052, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1053, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1054, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentTree) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1055, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTree)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1056, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1057, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1058, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance is Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor) 
        { 
            ProtoBuf.ProtoWriter.WriteFieldHeader(1059, ProtoBuf.WireType.String, dest);
            var tok = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor)instance, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        else if (instance.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent), instance.GetType());
        // The tag is written for plain components and for every matched subtype alike. As in the
        // GameObject writer, only null is skipped.
        string val1 = instance.tag;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
    }
}
