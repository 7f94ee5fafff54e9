/*
 * Deserializes a PersistentData value, or any of its serializable subtypes, from a protobuf-net
 * stream. One loop reads field headers until the current message ends. Fields 1 and 2 fill the
 * base members ActiveSelf and InstanceId. Tags 500 through 535 each name one subtype. For such a
 * tag, the current object is swapped for an instance of that subtype when needed, and the nested
 * sub-message is handed to the matching Read overload. Because of that swap, the object returned
 * can differ from the one passed in, and callers must keep the return value.
 */
using Battlehub.RTSaveLoad;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Reads one PersistentData message from the reader into persistentData and returns the object
    /// that holds the result. It can return the argument itself, or a new subtype instance that
    /// took over the argument's state. A null argument is accepted only when the first field seen
    /// is a subtype tag. Otherwise the base fields, unknown fields and the end of the message all
    /// have no object to work on, so each of those paths calls ThrowCannotCreateInstance.
    /// </summary>
    private static PersistentData Read(PersistentData persistentData, ProtoReader reader)
    {
        // Holds the field number of the current header; it alone picks the branch below.
        int num;
        // ReadFieldHeader yields zero when the current message or sub-item has no more fields, so
        // the loop stops at the message boundary. It does not run on to the enclosing message's
        // fields. An empty message skips the loop entirely and goes straight to the final null
        // check.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 is the base class's ActiveSelf flag; it is written onto whatever object is
            // current, subtype or not.
            if (num == 1)
            {
                // Base fields need an existing object, because this method never constructs a
                // plain PersistentData itself; only the subtype branches create instances.
                if (persistentData == null)
                {
                    // ThrowCannotCreateInstance is the protobuf-net TypeModel helper that raises
                    // an exception, so reaching here with a null object ends deserialization.
                    TypeModel.ThrowCannotCreateInstance(typeof(PersistentData));
                    persistentData = null;
                }
                // ReadBoolean decodes the value using the wire type recorded by the header just
                // read.
                bool activeSelf = reader.ReadBoolean();
                // The value is assigned through a local alias of the current object, so it lands
                // on whatever instance persistentData refers to at this point in the stream.
                Battlehub.RTSaveLoad.PersistentData persistentData2 = persistentData;
                persistentData2.ActiveSelf = activeSelf;
            }
            else if (num == 2)
            {
                // Field 2 is the base class's InstanceId, handled with the same null rule as field
                // 1.
                if (persistentData == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(PersistentData));
                    persistentData = null;
                }
                // ReadInt64 decodes a 64-bit integer according to the header's wire type; the
                // result is stored unchanged as InstanceId.
                long instanceId = reader.ReadInt64();
                Battlehub.RTSaveLoad.PersistentData persistentData3 = persistentData;
                persistentData3.InstanceId = instanceId;
            }
            else if (num == 500)
            {
                // The swap is needed only when an object exists and is not already the subtype
                // this tag names. The "is" test also accepts classes that derive from that
                // subtype. When persistentData is null, this block is skipped and null flows on to
                // the cast and the overload call.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve))
                {
                    // Creates the subtype instance that will replace the current object for the
                    // rest of this message.
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve();
                    // Registers the new instance with the reader before it is filled, so the
                    // reader's object tracking points at the object that will actually be
                    // returned.
                    ProtoReader.NoteObject(instance, reader);
                    // ProtoReader.Merge carries the state already held by the old object into the
                    // new subtype instance through the reader's model. Example: if field 2 set
                    // InstanceId = 7 on a plain object before tag 500 arrived, the new
                    // PersistentAnimationCurve comes out with InstanceId 7, and it replaces the
                    // old reference.
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                // After the swap this cast succeeds. If persistentData was null, the cast also
                // succeeds and yields null, which is then passed to the overload.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve animationCurve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)persistentData;
                // StartSubItem enters the length-delimited nested message holding the subtype's
                // own fields. The token it returns must go back to EndSubItem for this same
                // sub-item.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // Overload resolution on the subtype's static type picks that subtype's Read
                // method. Its result is assigned back, so later base fields and the final return
                // use the object it produced.
                persistentData = RTTypeModel.Read(animationCurve, reader);
                // EndSubItem closes the nested message and returns the reader to this message's
                // fields. Without it, the reader's boundary would stay at the sub-item's end and
                // the loop would stop early.
                ProtoReader.EndSubItem(token, reader);
            }
            else if (num == 501)
            {
                // Tag 501 follows the same swap, merge and sub-item steps as tag 500, here for
                // PersistentBurst.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                // Once the swap has run, the cast cannot fail, because the swap guaranteed the
                // type or replaced the object. An object that already was this subtype, or a
                // subclass of it, is reused untouched.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst burst = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst)persistentData;
                SubItemToken token2 = ProtoReader.StartSubItem(reader);
                // Each branch calls a different Read overload chosen at compile time by the cast
                // local's type. Changing the declared type of that local would route the
                // sub-message to a different reader.
                persistentData = RTTypeModel.Read(burst, reader);
                ProtoReader.EndSubItem(token2, reader);
            }
            else if (num == 502)
            {
                // Tags for module subtypes keep the same pattern; only the tag number and the type
                // in the "is" test, constructor, cast and overload differ between branches.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule colorBySpeedModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule)persistentData;
                SubItemToken token3 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(colorBySpeedModule, reader);
                ProtoReader.EndSubItem(token3, reader);
            }
            else if (num == 503)
            {
                // Tag 503 works like the others: an existing object of a different class is merged
                // into a new PersistentColorOverLifetimeModule before its sub-message is read.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule colorOverLifetimeModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule)persistentData;
                SubItemToken token4 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(colorOverLifetimeModule, reader);
                ProtoReader.EndSubItem(token4, reader);
            }
            else if (num == 504)
            {
                // Tag 504 handles PersistentCustomDataModule; a null current object skips the swap
                // here as in every subtype branch.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule customDataModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule)persistentData;
                SubItemToken token5 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(customDataModule, reader);
                ProtoReader.EndSubItem(token5, reader);
            }
            else if (num == 505)
            {
                // Tag 505 handles PersistentEmitParams using the same swap, merge and nested-read
                // sequence.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                // Example with tag 505: a current PersistentEmitParams is kept as it is. A current
                // PersistentGradient would be merged into a new PersistentEmitParams, and that new
                // object is what the caller gets back.
                Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams emitParams = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams)persistentData;
                SubItemToken token6 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(emitParams, reader);
                ProtoReader.EndSubItem(token6, reader);
            }
            else if (num == 506)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule externalForcesModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule)persistentData;
                SubItemToken token7 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(externalForcesModule, reader);
                ProtoReader.EndSubItem(token7, reader);
            }
            else if (num == 507)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule forceOverLifetimeModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule)persistentData;
                SubItemToken token8 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(forceOverLifetimeModule, reader);
                ProtoReader.EndSubItem(token8, reader);
            }
            else if (num == 508)
            {
                // Tag 508 handles PersistentGradient. The four type names in a branch must all
                // agree, or the cast after the swap would throw.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient gradient = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)persistentData;
                SubItemToken token9 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(gradient, reader);
                ProtoReader.EndSubItem(token9, reader);
            }
            else if (num == 509)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule inheritVelocityModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule)persistentData;
                SubItemToken token10 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(inheritVelocityModule, reader);
                ProtoReader.EndSubItem(token10, reader);
            }
            else if (num == 510)
            {
                // Tag 510 handles PersistentKeyframe; the tag-to-type mapping must match whatever
                // wrote the stream, since the tag alone decides which class gets built.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe keyframe = (Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe)persistentData;
                SubItemToken token11 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(keyframe, reader);
                ProtoReader.EndSubItem(token11, reader);
            }
            else if (num == 511)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule lightsModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule)persistentData;
                SubItemToken token12 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(lightsModule, reader);
                ProtoReader.EndSubItem(token12, reader);
            }
            else if (num == 512)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule limitVelocityOverLifetimeModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule)persistentData;
                SubItemToken token13 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(limitVelocityOverLifetimeModule, reader);
                ProtoReader.EndSubItem(token13, reader);
            }
            else if (num == 513)
            {
                // Tag 513 handles PersistentMainModule. Example: a caller passes a plain object,
                // and the stream holds field 1 then tag 513. ActiveSelf is set on that object,
                // then a new PersistentMainModule receives it through Merge, the sub-message fills
                // the module fields, and the module is returned.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule mainModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)persistentData;
                SubItemToken token14 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(mainModule, reader);
                ProtoReader.EndSubItem(token14, reader);
            }
            else if (num == 514)
            {
                // Tag 514 handles PersistentMinMaxCurve with the same steps.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve minMaxCurve = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)persistentData;
                SubItemToken token15 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(minMaxCurve, reader);
                ProtoReader.EndSubItem(token15, reader);
            }
            else if (num == 515)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient minMaxGradient = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)persistentData;
                SubItemToken token16 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(minMaxGradient, reader);
                ProtoReader.EndSubItem(token16, reader);
            }
            else if (num == 516)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule noiseModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule)persistentData;
                SubItemToken token17 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(noiseModule, reader);
                ProtoReader.EndSubItem(token17, reader);
            }
            else if (num == 517)
            {
                // Tag 517 handles PersistentParticle; as with every subtype tag, the nested fields
                // are read only between the StartSubItem and EndSubItem pair.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle particle = (Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle)persistentData;
                SubItemToken token18 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(particle, reader);
                ProtoReader.EndSubItem(token18, reader);
            }
            else if (num == 518)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule rotationBySpeedModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule)persistentData;
                SubItemToken token19 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(rotationBySpeedModule, reader);
                ProtoReader.EndSubItem(token19, reader);
            }
            else if (num == 519)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule rotationOverLifetimeModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule)persistentData;
                SubItemToken token20 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(rotationOverLifetimeModule, reader);
                ProtoReader.EndSubItem(token20, reader);
            }
            else if (num == 520)
            {
                // Tag 520 handles PersistentShapeModule.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule shapeModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)persistentData;
                SubItemToken token21 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(shapeModule, reader);
                ProtoReader.EndSubItem(token21, reader);
            }
            else if (num == 521)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule sizeBySpeedModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule)persistentData;
                SubItemToken token22 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(sizeBySpeedModule, reader);
                ProtoReader.EndSubItem(token22, reader);
            }
            else if (num == 522)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule sizeOverLifetimeModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule)persistentData;
                SubItemToken token23 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(sizeOverLifetimeModule, reader);
                ProtoReader.EndSubItem(token23, reader);
            }
            else if (num == 523)
            {
                // Tag 523 handles PersistentSubEmittersModule; a second subtype tag in the same
                // message would run the swap again against the object produced by the first.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule subEmittersModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule)persistentData;
                SubItemToken token24 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(subEmittersModule, reader);
                ProtoReader.EndSubItem(token24, reader);
            }
            else if (num == 524)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule textureSheetAnimationModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule)persistentData;
                SubItemToken token25 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(textureSheetAnimationModule, reader);
                ProtoReader.EndSubItem(token25, reader);
            }
            else if (num == 525)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule trailModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)persistentData;
                SubItemToken token26 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(trailModule, reader);
                ProtoReader.EndSubItem(token26, reader);
            }
            else if (num == 526)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule velocityOverLifetimeModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)persistentData;
                SubItemToken token27 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(velocityOverLifetimeModule, reader);
                ProtoReader.EndSubItem(token27, reader);
            }
            else if (num == 527)
            {
                // Tags 527 and 528 bring style types into the same hierarchy; the steps are
                // unchanged.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle guiStyle = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle)persistentData;
                SubItemToken token28 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(guiStyle, reader);
                ProtoReader.EndSubItem(token28, reader);
            }
            else if (num == 528)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState guiStyleState = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)persistentData;
                SubItemToken token29 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(guiStyleState, reader);
                ProtoReader.EndSubItem(token29, reader);
            }
            else if (num == 529)
            {
                // Tag 529 handles PersistentCollisionModule.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule collisionModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule)persistentData;
                SubItemToken token30 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(collisionModule, reader);
                ProtoReader.EndSubItem(token30, reader);
            }
            else if (num == 530)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule emissionModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)persistentData;
                SubItemToken token31 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(emissionModule, reader);
                ProtoReader.EndSubItem(token31, reader);
            }
            else if (num == 531)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule triggerModule = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule)persistentData;
                SubItemToken token32 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(triggerModule, reader);
                ProtoReader.EndSubItem(token32, reader);
            }
            else if (num == 532)
            {
                // Tag 532 maps to the PersistentObject subtype. It is treated like any other
                // subtype, with the same merge when the current object is some other class.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.PersistentObject))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.PersistentObject instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentObject();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.PersistentObject persistentObject = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)persistentData;
                SubItemToken token33 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(persistentObject, reader);
                ProtoReader.EndSubItem(token33, reader);
            }
            else if (num == 533)
            {
                // Tags 533 through 535 use types from the UI namespace, but the dispatch works
                // exactly as for the other subtypes.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation instance = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation navigation = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation)persistentData;
                SubItemToken token34 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(navigation, reader);
                ProtoReader.EndSubItem(token34, reader);
            }
            else if (num == 534)
            {
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData instance = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData optionData = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData)persistentData;
                SubItemToken token35 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(optionData, reader);
                ProtoReader.EndSubItem(token35, reader);
            }
            else if (num == 535)
            {
                // Tag 535 is the highest subtype tag handled; any larger number falls through to
                // the skip branch below.
                if (persistentData != null && !(persistentData is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState))
                {
                    Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState instance = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState();
                    ProtoReader.NoteObject(instance, reader);
                    persistentData = (Battlehub.RTSaveLoad.PersistentData)ProtoReader.Merge(reader, persistentData, instance);
                }
                Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState spriteState = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState)persistentData;
                SubItemToken token36 = ProtoReader.StartSubItem(reader);
                persistentData = RTTypeModel.Read(spriteState, reader);
                ProtoReader.EndSubItem(token36, reader);
            }
            else
            {
                // Unknown field numbers are skipped rather than rejected, but they still need an
                // existing object, under the same null rule as the base fields.
                if (persistentData == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(PersistentData));
                    persistentData = null;
                }
                // SkipField consumes the unrecognized field's payload according to its wire type,
                // keeping the reader aligned on the next header.
                reader.SkipField();
            }
        }
        // The final check catches an empty message, or one whose fields never produced an object,
        // when the caller passed null. In those cases nothing was ever constructed, so the
        // exception is raised here instead of returning null.
        if (persistentData == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(PersistentData));
            persistentData = null;
        }
        // Returns the possibly replaced object. Callers must use this value and not their original
        // reference, which may only have supplied state to a new subtype instance.
        return persistentData;
    }
}
