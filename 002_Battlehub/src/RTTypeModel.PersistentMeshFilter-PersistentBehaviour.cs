/*
 * Serializes and deserializes four persistent component types in the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader: a mesh filter holding a long id, an occlusion portal
 * holding a bool, an occlusion area holding two Vector3 sub-messages, and the PersistentBehaviour
 * base. The PersistentBehaviour writer routes each known subtype into its own numbered sub-message
 * and then writes the shared enabled flag. Each writer emits only field headers and values into a
 * message the caller has already opened. Each reader loops over field headers, creates its target
 * lazily when none is supplied, and skips unmapped fields. Nested payloads go through other Write
 * and Read overloads, bracketed by StartSubItem and EndSubItem calls that must pair up.
 */
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.AI;
using Battlehub.RTSaveLoad.PersistentObjects.Rendering;
using Battlehub.RTSaveLoad.PersistentObjects.Video;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes the mesh filter's one field, sharedMesh, as protobuf field 1 of the message the
    /// caller has opened on writer. It adds no length prefix or sub-item bracket of its own, so any
    /// nesting belongs to the caller. obj must be non-null, because the first step calls
    /// obj.GetType() on it.
    /// </summary>
    private static void Write(PersistentMeshFilter obj, ProtoWriter writer)
    {
        // Only the exact PersistentMeshFilter type passes. ReferenceEquals on the two Type objects
        // compares identity, so an instance of any derived class fails the test.
        // ThrowUnexpectedSubtype then throws instead of writing a record that holds only the base
        // fields.
        if (object.ReferenceEquals(obj.GetType(), typeof(PersistentMeshFilter)) == false)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentMeshFilter), obj.GetType());
        }
        long num = obj.sharedMesh;
        // Zero is treated as the default and is not written at all. Example: sharedMesh = 0 writes
        // no bytes for this field, while sharedMesh = 5 writes the tag byte 0x08 (field 1 shifted
        // left three bits, plus wire type 0) followed by the varint byte 0x05.
        if (num != 0L)
        {
            // Variant is the protobuf varint wire type. WriteInt64 encodes the long as a
            // two's-complement varint, so small positive ids take one or two bytes while any
            // negative id takes ten.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
    }
    /// <summary>
    /// Fills obj from the fields of the current message, or builds a new PersistentMeshFilter when
    /// obj is null, and returns the instance that received the data. Callers must use the return
    /// value, because it differs from the argument whenever null was passed in. Field 1 goes to
    /// sharedMesh, and every other field number is skipped.
    /// </summary>
    private static PersistentMeshFilter Read(PersistentMeshFilter obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the next field number and returns zero once the current message
        // or sub-item has no fields left, which ends the loop. Fields may arrive in any order. A
        // repeated field 1 simply overwrites sharedMesh with the later value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 is the only field the mesh filter writer emits.
                case 1:
                {
                    // The object is created only when a field is about to be applied, so an
                    // instance supplied by the caller is updated in place rather than replaced.
                    if (object.ReferenceEquals(obj, null))
                    {
                        PersistentMeshFilter part0;
                        // NoteObject registers the newly built instance with the reader before any
                        // of its fields are set. The assignment inside the call hands the same
                        // reference to both NoteObject and obj.
                        ProtoReader.NoteObject(part0 = new PersistentMeshFilter(), reader);
                        obj = part0;
                    }
                    // ReadInt64 consumes the varint that follows the header and reverses
                    // WriteInt64, so an id written as 5 comes back as 5.
                    long part1 = reader.ReadInt64();
                    obj.sharedMesh = part1;
                    break;
                }
                // A field number this reader does not map is not an error. The instance is still
                // created here, so the result is non-null even when every field in the message is
                // unknown.
                default:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        PersistentMeshFilter part0;
                        ProtoReader.NoteObject(part0 = new PersistentMeshFilter(), reader);
                        obj = part0;
                    }
                    // SkipField moves past the value using the wire type from the header just
                    // read. It must run for every unmapped field, or the next ReadFieldHeader
                    // would start in the middle of a value.
                    reader.SkipField();
                    break;
                }
            }
        }
        // An empty message, where the loop body never runs, still produces a fresh instance here.
        // A sharedMesh of zero that the writer skipped therefore reads back as whatever value the
        // constructor leaves.
        if (object.ReferenceEquals(obj, null))
        {
            PersistentMeshFilter part0;
            ProtoReader.NoteObject(part0 = new PersistentMeshFilter(), reader);
            obj = part0;
        }
        // When obj was null on entry, this is the same reference that was passed to NoteObject.
        return (obj);
    }
    /// <summary>
    /// Writes the portal's open flag as field 1 of the message the caller has opened. Like the mesh
    /// filter writer, it rejects any runtime type other than PersistentOcclusionPortal itself, and
    /// obj must be non-null.
    /// </summary>
    private static void Write(PersistentOcclusionPortal obj, ProtoWriter writer)
    {
        if (object.ReferenceEquals(obj.GetType(), typeof(PersistentOcclusionPortal)) == false)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentOcclusionPortal), obj.GetType());
        }
        bool part0 = obj.open;
        // Only true is written, as the header byte 0x08 followed by 0x01. open == false produces
        // no bytes, so a closed portal serializes to an empty message.
        if (part0 == true)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // WriteBoolean emits the bool as a one-byte varint under the header just written.
            ProtoWriter.WriteBoolean(part0, writer);
        }
    }
    /// <summary>
    /// Mirror of the portal writer. Field 1 sets open, other fields are skipped, and the instance
    /// is either supplied by the caller or created lazily and registered with NoteObject. The
    /// returned reference is the one to keep.
    /// </summary>
    private static PersistentOcclusionPortal Read(PersistentOcclusionPortal obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 carries the open flag, present only when the writer saw true.
                case 1:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        PersistentOcclusionPortal part0;
                        ProtoReader.NoteObject(part0 = new PersistentOcclusionPortal(), reader);
                        obj = part0;
                    }
                    // ReadBoolean reads the varint that WriteBoolean wrote, turning 0x01 back into
                    // true.
                    bool part1 = reader.ReadBoolean();
                    obj.open = part1;
                    break;
                }
                default:
                {
                    // An unmapped field still forces creation so that the method never returns
                    // null, and then SkipField discards it.
                    if (object.ReferenceEquals(obj, null))
                    {
                        PersistentOcclusionPortal part0;
                        ProtoReader.NoteObject(part0 = new PersistentOcclusionPortal(), reader);
                        obj = part0;
                    }
                    reader.SkipField();
                    break;
                }
            }
        }
        // When the writer omitted the field because open was false, no field 1 arrives, and a
        // newly created portal keeps whatever open value its constructor gives it.
        if (object.ReferenceEquals(obj, null))
        {
            PersistentOcclusionPortal part0;
            ProtoReader.NoteObject(part0 = new PersistentOcclusionPortal(), reader);
            obj = part0;
        }
        return (obj);
    }
    /// <summary>
    /// Writes the area's center and size, each as a length-delimited sub-message holding a Vector3.
    /// Unlike the scalar fields above, both are written every time, so even a zero vector still
    /// costs a header and a length prefix. The exact-type guard and the non-null requirement match
    /// the other writers.
    /// </summary>
    private static void Write(PersistentOcclusionArea obj, ProtoWriter writer)
    {
        if (object.ReferenceEquals(obj.GetType(), typeof(PersistentOcclusionArea)) == false)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentOcclusionArea), obj.GetType());
        }
        Vector3 part0 = obj.center;
        // WireType.String is protobuf's length-delimited wire type (type 2), used here for a
        // nested message rather than text. Field 1 therefore begins with the tag byte 0x0A, which
        // is 1 shifted left three bits plus 2.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem opens a length-prefixed block, the Vector3 overload of Write fills its
        // body, and EndSubItem with the same token settles the length. One block must be closed
        // before the next is opened, which is why token is reused only after the first EndSubItem.
        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
        Write(part0, writer);
        ProtoWriter.EndSubItem(token, writer);
        Vector3 part1 = obj.size;
        // size goes to field 2 with the tag byte 0x12, which is 2 shifted left three bits plus 2.
        // center is always written before size, though the reader below accepts them in either
        // order.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(part1, writer);
        ProtoWriter.EndSubItem(token, writer);
    }
    /// <summary>
    /// Reads center from field 1 and size from field 2, each out of a nested sub-message, creating
    /// the area lazily when obj is null. All other fields are skipped, and the returned reference
    /// is the one that received the values.
    /// </summary>
    private static PersistentOcclusionArea Read(PersistentOcclusionArea obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 carries center, written by the area writer under tag 0x0A.
                case 1:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        PersistentOcclusionArea part0;
                        ProtoReader.NoteObject(part0 = new PersistentOcclusionArea(), reader);
                        obj = part0;
                    }
                    // The current center is handed to the Vector3 overload of Read as its starting
                    // value, and the Vector3 that overload returns is what gets stored.
                    Vector3 part1 = obj.center;
                    // StartSubItem reads the length prefix and bounds the reader to that many
                    // bytes. The Vector3 reader's own header loop therefore stops at the end of
                    // the sub-message instead of running on into field 2. EndSubItem then restores
                    // the outer bound and must receive the same token.
                    SubItemToken part2 = ProtoReader.StartSubItem(reader);
                    Vector3 part3 = Read(part1, reader);
                    ProtoReader.EndSubItem(part2, reader);
                    Vector3 part4 = part3;
                    // Vector3 is a struct, so the value read is a separate copy, and only this
                    // assignment through the property changes the area's center.
                    obj.center = part4;
                    break;
                }
                // Field 2 carries size under tag 0x12.
                case 2:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        PersistentOcclusionArea part0;
                        ProtoReader.NoteObject(part0 = new PersistentOcclusionArea(), reader);
                        obj = part0;
                    }
                    // Same steps as field 1, applied to size: the current value goes in, the read
                    // is bracketed by the sub-item, and the result is assigned back through the
                    // property.
                    Vector3 part5 = obj.size;
                    SubItemToken part6 = ProtoReader.StartSubItem(reader);
                    Vector3 part7 = Read(part5, reader);
                    ProtoReader.EndSubItem(part6, reader);
                    Vector3 part8 = part7;
                    obj.size = part8;
                    break;
                }
                // Unmapped fields, including a nested message under any other number, are skipped
                // whole, because SkipField uses the length prefix of a length-delimited value.
                default:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        PersistentOcclusionArea part0;
                        ProtoReader.NoteObject(part0 = new PersistentOcclusionArea(), reader);
                        obj = part0;
                    }
                    reader.SkipField();
                    break;
                }
            }
        }
        // If neither field arrived, the area is still created here, with center and size left as
        // the constructor set them.
        if (object.ReferenceEquals(obj, null))
        {
            PersistentOcclusionArea part0;
            ProtoReader.NoteObject(part0 = new PersistentOcclusionArea(), reader);
            obj = part0;
        }
        return (obj);
    }
    /// <summary>
    /// Writes a PersistentBehaviour in two steps. A chain of is-tests first picks the one listed
    /// subtype the runtime object matches, and that subtype's data is written as a nested message
    /// under its own field number. The base class's enabled flag is then written as field 1 of the
    /// same outer message. Subtype payloads use field numbers 1004 to 1040, one per subtype across
    /// 37 tests, so they never clash with base field 1. An object matching none of the tests is
    /// accepted only if it is exactly PersistentBehaviour.
    /// </summary>
    private static void Write(PersistentBehaviour obj, ProtoWriter writer)
    {
        // Each partN local only holds the cast, so that overload resolution picks the matching
        // typed Write. None of them is read afterwards.
        PersistentCamera part0;
        // The first matching is-test wins, because every later test sits inside an else branch. If
        // one listed type derived from another, it would have to be tested before its base, or its
        // objects would be written under the base type's field number. Example: a PersistentCamera
        // gets field 1004, whose tag is 1004 × 8 + 2 = 8034, encoded as the two varint bytes 0xE2
        // 0x3E.
        if (obj is PersistentCamera) {
            // 1004 is PersistentCamera's slot. Any reader of this data has to map the same number
            // back to the same subtype, so a number cannot be reassigned without changing how
            // existing bytes are interpreted.
            ProtoWriter.WriteFieldHeader(1004, WireType.String, writer);
            // The subtype payload is length-delimited. StartSubItem opens it, the PersistentCamera
            // overload writes the camera's own fields inside it, and EndSubItem closes it with the
            // same token before any base field is written.
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(part0 = (PersistentCamera)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        } else
        {
            PersistentFlareLayer part1;
            if (obj is PersistentFlareLayer) {
                // Each following branch repeats the same four steps with the next field number:
                // header, StartSubItem, typed Write, EndSubItem. Only the numbers and casts
                // differ.
                ProtoWriter.WriteFieldHeader(1005, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                Write(part1 = (PersistentFlareLayer)obj, writer);
                ProtoWriter.EndSubItem(token, writer);
            } else
            {
                PersistentLensFlare part2;
                if (obj is PersistentLensFlare) {
                    ProtoWriter.WriteFieldHeader(1006, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                    Write(part2 = (PersistentLensFlare)obj, writer);
                    ProtoWriter.EndSubItem(token, writer);
                } else
                {
                    PersistentProjector part3;
                    if (obj is PersistentProjector) {
                        ProtoWriter.WriteFieldHeader(1007, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                        Write(part3 = (PersistentProjector)obj, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    } else
                    {
                        PersistentSkybox part4;
                        if (obj is PersistentSkybox) {
                            ProtoWriter.WriteFieldHeader(1008, WireType.String, writer);
                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                            Write(part4 = (PersistentSkybox)obj, writer);
                            ProtoWriter.EndSubItem(token, writer);
                        } else
                        {
                            PersistentGUIElement part5;
                            if (obj is PersistentGUIElement) {
                                ProtoWriter.WriteFieldHeader(1009, WireType.String, writer);
                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                Write(part5 = (PersistentGUIElement)obj, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            } else
                            {
                                PersistentGUILayer part6;
                                if (obj is PersistentGUILayer) {
                                    ProtoWriter.WriteFieldHeader(1010, WireType.String, writer);
                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                    Write(part6 = (PersistentGUILayer)obj, writer);
                                    ProtoWriter.EndSubItem(token, writer);
                                } else
                                {
                                    PersistentLight part7;
                                    if (obj is PersistentLight) {
                                        // PersistentLight takes 1011. Its tag, 1011 × 8 + 2 =
                                        // 8090, is encoded as the two varint bytes 0x9A 0x3F.
                                        ProtoWriter.WriteFieldHeader(1011, WireType.String, writer);
                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                        Write(part7 = (PersistentLight)obj, writer);
                                        ProtoWriter.EndSubItem(token, writer);
                                    } else
                                    {
                                        PersistentLightProbeGroup part8;
                                        if (obj is PersistentLightProbeGroup) {
                                            ProtoWriter.WriteFieldHeader(1012, WireType.String, writer);
                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                            Write(part8 = (PersistentLightProbeGroup)obj, writer);
                                            ProtoWriter.EndSubItem(token, writer);
                                        } else
                                        {
                                            PersistentLightProbeProxyVolume part9;
                                            if (obj is PersistentLightProbeProxyVolume) {
                                                ProtoWriter.WriteFieldHeader(1013, WireType.String, writer);
                                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                Write(part9 = (PersistentLightProbeProxyVolume)obj, writer);
                                                ProtoWriter.EndSubItem(token, writer);
                                            } else
                                            {
                                                PersistentMonoBehaviour part10;
                                                // PersistentMonoBehaviour takes 1014. An is-test
                                                // also matches derived classes, so an object of any
                                                // class deriving from PersistentMonoBehaviour that
                                                // matched no earlier test lands in this branch and
                                                // is handed to the PersistentMonoBehaviour overload.
                                                if (obj is PersistentMonoBehaviour) {
                                                    ProtoWriter.WriteFieldHeader(1014, WireType.String, writer);
                                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                    Write(part10 = (PersistentMonoBehaviour)obj, writer);
                                                    ProtoWriter.EndSubItem(token, writer);
                                                } else
                                                {
                                                    PersistentNetworkView part11;
                                                    if (obj is PersistentNetworkView) {
                                                        ProtoWriter.WriteFieldHeader(1015, WireType.String, writer);
                                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                        Write(part11 = (PersistentNetworkView)obj, writer);
                                                        ProtoWriter.EndSubItem(token, writer);
                                                    } else
                                                    {
                                                        PersistentReflectionProbe part12;
                                                        if (obj is PersistentReflectionProbe) {
                                                            ProtoWriter.WriteFieldHeader(1016, WireType.String, writer);
                                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                            Write(part12 = (PersistentReflectionProbe)obj, writer);
                                                            ProtoWriter.EndSubItem(token, writer);
                                                        } else
                                                        {
                                                            PersistentSortingGroup part13;
                                                            if (obj is PersistentSortingGroup) {
                                                                ProtoWriter.WriteFieldHeader(1017, WireType.String, writer);
                                                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                Write(part13 = (PersistentSortingGroup)obj, writer);
                                                                ProtoWriter.EndSubItem(token, writer);
                                                            } else
                                                            {
                                                                PersistentConstantForce part14;
                                                                if (obj is PersistentConstantForce) {
                                                                    ProtoWriter.WriteFieldHeader(1018, WireType.String, writer);
                                                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                    Write(part14 = (PersistentConstantForce)obj, writer);
                                                                    ProtoWriter.EndSubItem(token, writer);
                                                                } else
                                                                {
                                                                    PersistentJoint2D part15;
                                                                    // The Joint2D, Collider2D, PhysicsUpdateBehaviour2D
                                                                    // and Effector2D tests run in that order at 1019 to
                                                                    // 1022. If one of these types derived from another,
                                                                    // only the earlier test's number would ever be used
                                                                    // for its objects.
                                                                    if (obj is PersistentJoint2D) {
                                                                        ProtoWriter.WriteFieldHeader(1019, WireType.String, writer);
                                                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                        Write(part15 = (PersistentJoint2D)obj, writer);
                                                                        ProtoWriter.EndSubItem(token, writer);
                                                                    } else
                                                                    {
                                                                        PersistentCollider2D part16;
                                                                        if (obj is PersistentCollider2D) {
                                                                            ProtoWriter.WriteFieldHeader(1020, WireType.String, writer);
                                                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                            Write(part16 = (PersistentCollider2D)obj, writer);
                                                                            ProtoWriter.EndSubItem(token, writer);
                                                                        } else
                                                                        {
                                                                            PersistentPhysicsUpdateBehaviour2D part17;
                                                                            if (obj is PersistentPhysicsUpdateBehaviour2D) {
                                                                                ProtoWriter.WriteFieldHeader(1021, WireType.String, writer);
                                                                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                Write(part17 = (PersistentPhysicsUpdateBehaviour2D)obj, writer);
                                                                                ProtoWriter.EndSubItem(token, writer);
                                                                            } else
                                                                            {
                                                                                PersistentEffector2D part18;
                                                                                if (obj is PersistentEffector2D) {
                                                                                    ProtoWriter.WriteFieldHeader(1022, WireType.String, writer);
                                                                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                    Write(part18 = (PersistentEffector2D)obj, writer);
                                                                                    ProtoWriter.EndSubItem(token, writer);
                                                                                } else
                                                                                {
                                                                                    PersistentNavMeshAgent part19;
                                                                                    // The navigation types follow at 1023 to 1025:
                                                                                    // agent, obstacle and off-mesh link.
                                                                                    if (obj is PersistentNavMeshAgent) {
                                                                                        ProtoWriter.WriteFieldHeader(1023, WireType.String, writer);
                                                                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                        Write(part19 = (PersistentNavMeshAgent)obj, writer);
                                                                                        ProtoWriter.EndSubItem(token, writer);
                                                                                    } else
                                                                                    {
                                                                                        PersistentNavMeshObstacle part20;
                                                                                        if (obj is PersistentNavMeshObstacle) {
                                                                                            ProtoWriter.WriteFieldHeader(1024, WireType.String, writer);
                                                                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                            Write(part20 = (PersistentNavMeshObstacle)obj, writer);
                                                                                            ProtoWriter.EndSubItem(token, writer);
                                                                                        } else
                                                                                        {
                                                                                            PersistentOffMeshLink part21;
                                                                                            if (obj is PersistentOffMeshLink) {
                                                                                                ProtoWriter.WriteFieldHeader(1025, WireType.String, writer);
                                                                                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                Write(part21 = (PersistentOffMeshLink)obj, writer);
                                                                                                ProtoWriter.EndSubItem(token, writer);
                                                                                            } else
                                                                                            {
                                                                                                PersistentAudioSource part22;
                                                                                                // The audio types occupy 1026 to 1035. The source
                                                                                                // and three filters come first, then
                                                                                                // PersistentAudioBehaviour, then the listener,
                                                                                                // reverb zone and remaining filters.
                                                                                                if (obj is PersistentAudioSource) {
                                                                                                    ProtoWriter.WriteFieldHeader(1026, WireType.String, writer);
                                                                                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                    Write(part22 = (PersistentAudioSource)obj, writer);
                                                                                                    ProtoWriter.EndSubItem(token, writer);
                                                                                                } else
                                                                                                {
                                                                                                    PersistentAudioLowPassFilter part23;
                                                                                                    if (obj is PersistentAudioLowPassFilter) {
                                                                                                        ProtoWriter.WriteFieldHeader(1027, WireType.String, writer);
                                                                                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                        Write(part23 = (PersistentAudioLowPassFilter)obj, writer);
                                                                                                        ProtoWriter.EndSubItem(token, writer);
                                                                                                    } else
                                                                                                    {
                                                                                                        PersistentAudioHighPassFilter part24;
                                                                                                        if (obj is PersistentAudioHighPassFilter) {
                                                                                                            ProtoWriter.WriteFieldHeader(1028, WireType.String, writer);
                                                                                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                            Write(part24 = (PersistentAudioHighPassFilter)obj, writer);
                                                                                                            ProtoWriter.EndSubItem(token, writer);
                                                                                                        } else
                                                                                                        {
                                                                                                            PersistentAudioReverbFilter part25;
                                                                                                            if (obj is PersistentAudioReverbFilter) {
                                                                                                                ProtoWriter.WriteFieldHeader(1029, WireType.String, writer);
                                                                                                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                Write(part25 = (PersistentAudioReverbFilter)obj, writer);
                                                                                                                ProtoWriter.EndSubItem(token, writer);
                                                                                                            } else
                                                                                                            {
                                                                                                                PersistentAudioBehaviour part26;
                                                                                                                // PersistentAudioBehaviour is tested after the
                                                                                                                // filters at 1027 to 1029 and before those at 1031
                                                                                                                // to 1035. Because the first match wins, this
                                                                                                                // position decides the field number of any object
                                                                                                                // that would pass both this test and a later one.
                                                                                                                if (obj is PersistentAudioBehaviour) {
                                                                                                                    ProtoWriter.WriteFieldHeader(1030, WireType.String, writer);
                                                                                                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                    Write(part26 = (PersistentAudioBehaviour)obj, writer);
                                                                                                                    ProtoWriter.EndSubItem(token, writer);
                                                                                                                } else
                                                                                                                {
                                                                                                                    PersistentAudioListener part27;
                                                                                                                    if (obj is PersistentAudioListener) {
                                                                                                                        ProtoWriter.WriteFieldHeader(1031, WireType.String, writer);
                                                                                                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                        Write(part27 = (PersistentAudioListener)obj, writer);
                                                                                                                        ProtoWriter.EndSubItem(token, writer);
                                                                                                                    } else
                                                                                                                    {
                                                                                                                        PersistentAudioReverbZone part28;
                                                                                                                        if (obj is PersistentAudioReverbZone) {
                                                                                                                            ProtoWriter.WriteFieldHeader(1032, WireType.String, writer);
                                                                                                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                            Write(part28 = (PersistentAudioReverbZone)obj, writer);
                                                                                                                            ProtoWriter.EndSubItem(token, writer);
                                                                                                                        } else
                                                                                                                        {
                                                                                                                            PersistentAudioDistortionFilter part29;
                                                                                                                            if (obj is PersistentAudioDistortionFilter) {
                                                                                                                                ProtoWriter.WriteFieldHeader(1033, WireType.String, writer);
                                                                                                                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                Write(part29 = (PersistentAudioDistortionFilter)obj, writer);
                                                                                                                                ProtoWriter.EndSubItem(token, writer);
                                                                                                                            } else
                                                                                                                            {
                                                                                                                                PersistentAudioEchoFilter part30;
                                                                                                                                if (obj is PersistentAudioEchoFilter) {
                                                                                                                                    ProtoWriter.WriteFieldHeader(1034, WireType.String, writer);
                                                                                                                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                    Write(part30 = (PersistentAudioEchoFilter)obj, writer);
                                                                                                                                    ProtoWriter.EndSubItem(token, writer);
                                                                                                                                } else
                                                                                                                                {
                                                                                                                                    PersistentAudioChorusFilter part31;
                                                                                                                                    if (obj is PersistentAudioChorusFilter) {
                                                                                                                                        ProtoWriter.WriteFieldHeader(1035, WireType.String, writer);
                                                                                                                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                        Write(part31 = (PersistentAudioChorusFilter)obj, writer);
                                                                                                                                        ProtoWriter.EndSubItem(token, writer);
                                                                                                                                    } else
                                                                                                                                    {
                                                                                                                                        PersistentAnimator part32;
                                                                                                                                        if (obj is PersistentAnimator) {
                                                                                                                                            ProtoWriter.WriteFieldHeader(1036, WireType.String, writer);
                                                                                                                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                            Write(part32 = (PersistentAnimator)obj, writer);
                                                                                                                                            ProtoWriter.EndSubItem(token, writer);
                                                                                                                                        } else
                                                                                                                                        {
                                                                                                                                            PersistentAnimation part33;
                                                                                                                                            if (obj is PersistentAnimation) {
                                                                                                                                                ProtoWriter.WriteFieldHeader(1037, WireType.String, writer);
                                                                                                                                                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                                Write(part33 = (PersistentAnimation)obj, writer);
                                                                                                                                                ProtoWriter.EndSubItem(token, writer);
                                                                                                                                            } else
                                                                                                                                            {
                                                                                                                                                PersistentTerrain part34;
                                                                                                                                                // PersistentTerrain takes 1038, after the animator
                                                                                                                                                // and animation at 1036 and 1037.
                                                                                                                                                if (obj is PersistentTerrain) {
                                                                                                                                                    ProtoWriter.WriteFieldHeader(1038, WireType.String, writer);
                                                                                                                                                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                                    Write(part34 = (PersistentTerrain)obj, writer);
                                                                                                                                                    ProtoWriter.EndSubItem(token, writer);
                                                                                                                                                } else
                                                                                                                                                {
                                                                                                                                                    PersistentCanvas part35;
                                                                                                                                                    if (obj is PersistentCanvas) {
                                                                                                                                                        ProtoWriter.WriteFieldHeader(1039, WireType.String, writer);
                                                                                                                                                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                                        Write(part35 = (PersistentCanvas)obj, writer);
                                                                                                                                                        ProtoWriter.EndSubItem(token, writer);
                                                                                                                                                    } else
                                                                                                                                                    {
                                                                                                                                                        PersistentVideoPlayer part36;
                                                                                                                                                        // PersistentVideoPlayer, at 1040, is the last listed
                                                                                                                                                        // subtype. Anything that fails this test falls
                                                                                                                                                        // through to the exact-type check below.
                                                                                                                                                        if (obj is PersistentVideoPlayer) {
                                                                                                                                                            ProtoWriter.WriteFieldHeader(1040, WireType.String, writer);
                                                                                                                                                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                                                                                                                                                            Write(part36 = (PersistentVideoPlayer)obj, writer);
                                                                                                                                                            ProtoWriter.EndSubItem(token, writer);
                                                                                                                                                        } else
                                                                                                                                                        {
                                                                                                                                                            // Reached only when no subtype test matched. A plain
                                                                                                                                                            // PersistentBehaviour writes no sub-item and goes on
                                                                                                                                                            // to enabled. Any other runtime type, such as an
                                                                                                                                                            // unlisted subclass, makes ThrowUnexpectedSubtype
                                                                                                                                                            // throw before enabled is written. A null obj also
                                                                                                                                                            // ends up here, because every is-test is false for
                                                                                                                                                            // null, and obj.GetType() then throws
                                                                                                                                                            // NullReferenceException.
                                                                                                                                                            if (object.ReferenceEquals(obj.GetType(), typeof(PersistentBehaviour)) == false)
                                                                                                                                                            {
                                                                                                                                                                TypeModel.ThrowUnexpectedSubtype(typeof(PersistentBehaviour), obj.GetType());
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
        // enabled is read only after the subtype payload has been written, whichever branch ran.
        // In the output, the nested subtype message therefore always precedes base field 1.
        bool part37 = obj.enabled;
        // As with the other booleans, only true is emitted. A disabled PersistentCamera is written
        // as its 1004 sub-item alone, while an enabled one adds the bytes 0x08 0x01 after that
        // sub-item.
        if (part37 == true)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(part37, writer);
        }
    }
}
