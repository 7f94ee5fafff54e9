/*
 * Encodes and decodes three persistent-object types to and from the protobuf wire format by hand,
 * as static members of a protobuf-net TypeModel. Each Write overload first checks that the object
 * is exactly the declared type. It then emits the members in ascending field-number order and
 * skips any scalar that holds its type's default value. Each Read overload loops over incoming
 * field headers, dispatches on the field number, and creates the target object on first need, so
 * it never returns null. Write and Read for a type agree only through the field numbers and wire
 * types, which must stay paired.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::ProtoBuf;

public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
  #region Schema serialization
  /// <summary>
  /// Serializes an audio source as up to 26 protobuf fields. The instance must be non-null, because
  /// GetType is called on it before anything else. The field numbers here are the contract with the
  /// Read overload below. Changing one without the other makes saved data land in the wrong member
  /// or be skipped.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource instance, pb::ProtoWriter dest) {
    // Rejects any subclass by comparing exact types and throwing through ThrowUnexpectedSubtype.
    // This overload writes only the members listed here, so a derived object's extra members would
    // otherwise go unrecorded.
    if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource), instance.GetType());
    bool propVal;
    // Each member is copied into a typed local so that the default comparison and the write use
    // the same value and the write overload that matches its type.
    propVal = instance.bypassEffects;
    // Default-valued members are omitted, so false, 0 and 0f produce no bytes at all. On reading,
    // an absent field leaves the member untouched. A stored false therefore comes back as whatever
    // value the fresh or supplied instance already holds.
    if (propVal != default(bool))
    {
      // The header packs the field number and wire type as (field << 3) | type. For field 1 with
      // Variant (type 0) that gives 8, which fits in a single byte.
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal, dest);
    }
    bool propVal0;
    propVal0 = instance.bypassListenerEffects;
    if (propVal0 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal0, dest);
    }
    bool propVal1;
    propVal1 = instance.bypassReverbZones;
    if (propVal1 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal1, dest);
    }
    long propVal2;
    // This 64-bit member is written as a Variant, and zero is skipped like the other scalars.
    // Under varint encoding, a negative long takes the full ten bytes, while small positive values
    // take one or two.
    propVal2 = instance.clip;
    if (propVal2 != default(long))
    {
      pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt64(propVal2, dest);
    }
    float propVal3;
    propVal3 = instance.dopplerLevel;
    // The comparison with 0f follows IEEE rules. -0f equals 0f and is skipped, so a negative zero
    // reads back as the instance's existing value. NaN never equals 0f, so it is always written.
    if (propVal3 != default(float))
    {
      // Floats use Fixed32, which is always four bytes after the header. For field 5 the header is
      // (5 << 3) | 5 = 45.
      pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal3, dest);
    }
    bool propVal4;
    propVal4 = instance.ignoreListenerPause;
    if (propVal4 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal4, dest);
    }
    bool propVal5;
    propVal5 = instance.ignoreListenerVolume;
    if (propVal5 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal5, dest);
    }
    bool propVal6;
    propVal6 = instance.loop;
    if (propVal6 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal6, dest);
    }
    float propVal7;
    propVal7 = instance.maxDistance;
    if (propVal7 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal7, dest);
    }
    float propVal8;
    propVal8 = instance.minDistance;
    if (propVal8 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal8, dest);
    }
    bool propVal9;
    propVal9 = instance.mute;
    if (propVal9 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(11, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal9, dest);
    }
    long propVal10;
    propVal10 = instance.outputAudioMixerGroup;
    if (propVal10 != default(long))
    {
      pb::ProtoWriter.WriteFieldHeader(12, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt64(propVal10, dest);
    }
    float propVal11;
    propVal11 = instance.panStereo;
    if (propVal11 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(13, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal11, dest);
    }
    float propVal12;
    propVal12 = instance.pitch;
    if (propVal12 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(14, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal12, dest);
    }
    bool propVal13;
    propVal13 = instance.playOnAwake;
    if (propVal13 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(15, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal13, dest);
    }
    // This signed 32-bit member uses the Variant wire type. A negative value such as -1 is
    // sign-extended and takes ten bytes, while 100 fits in one.
    int propVal14;
    propVal14 = instance.priority;
    if (propVal14 != default(int))
    {
      // Field 16 is the first whose header needs two bytes: (16 << 3) | 0 = 128, which is past the
      // single-byte varint range of 0 to 127.
      pb::ProtoWriter.WriteFieldHeader(16, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt32(propVal14, dest);
    }
    float propVal15;
    propVal15 = instance.reverbZoneMix;
    if (propVal15 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(17, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal15, dest);
    }
    // This unsigned member goes through WriteUInt32, so it never gets the ten-byte sign extension
    // of negative ints. A value of 3 encodes as one byte.
    uint propVal16;
    propVal16 = instance.rolloffMode;
    if (propVal16 != default(uint))
    {
      pb::ProtoWriter.WriteFieldHeader(18, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteUInt32(propVal16, dest);
    }
    float propVal17;
    propVal17 = instance.spatialBlend;
    if (propVal17 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(19, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal17, dest);
    }
    bool propVal18;
    propVal18 = instance.spatialize;
    if (propVal18 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(20, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal18, dest);
    }
    bool propVal19;
    propVal19 = instance.spatializePostEffects;
    if (propVal19 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(21, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal19, dest);
    }
    float propVal20;
    propVal20 = instance.spread;
    if (propVal20 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(22, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal20, dest);
    }
    float propVal21;
    propVal21 = instance.time;
    if (propVal21 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(23, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal21, dest);
    }
    int propVal22;
    propVal22 = instance.timeSamples;
    if (propVal22 != default(int))
    {
      pb::ProtoWriter.WriteFieldHeader(24, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt32(propVal22, dest);
    }
    uint propVal23;
    propVal23 = instance.velocityUpdateMode;
    if (propVal23 != default(uint))
    {
      pb::ProtoWriter.WriteFieldHeader(25, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteUInt32(propVal23, dest);
    }
    float propVal24;
    propVal24 = instance.volume;
    if (propVal24 != default(float))
    {
      // This is the last audio-source field. Field 26 with Fixed32 gives the header (26 << 3) | 5
      // = 213, which encodes in two bytes.
      pb::ProtoWriter.WriteFieldHeader(26, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal24, dest);
    }
  }

  /// <summary>
  /// Fills an audio source from the reader. It returns the passed object when one is given, and a
  /// new one otherwise. Fields may arrive in any order and any may be missing. Each recognised
  /// number overwrites one member, so when a number repeats, the last occurrence wins. A member
  /// with no field in the input keeps its prior value, which for a new object is whatever the
  /// parameterless constructor sets.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource instance, pb::ProtoReader source) {
    int field;
    // ReadFieldHeader returns the next field number, or zero or less once the input or the
    // enclosing sub-message is exhausted. That return value ends the loop.
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch(field)
      {
        case 1: {
          // Every case repeats this lazy creation so that the object exists before its first
          // member is assigned, whichever field comes first.
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            // NoteObject registers the newly created object with the reader right after
            // construction, before any member is filled.
            pb::ProtoReader.NoteObject(instance, source);
          }
          // The read method must match the wire type Write used for this number. Variant booleans
          // use ReadBoolean and Fixed32 floats use ReadSingle. The other Variant members use
          // ReadInt64, ReadInt32 or ReadUInt32 to match their writes.
          instance.bypassEffects = source.ReadBoolean();
          break;
        }
        case 2: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.bypassListenerEffects = source.ReadBoolean();
          break;
        }
        case 3: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.bypassReverbZones = source.ReadBoolean();
          break;
        }
        case 4: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          // ReadInt64 pairs with the WriteInt64 of field 4, so the full 64-bit range round-trips.
          instance.clip = source.ReadInt64();
          break;
        }
        case 5: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.dopplerLevel = source.ReadSingle();
          break;
        }
        case 6: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.ignoreListenerPause = source.ReadBoolean();
          break;
        }
        case 7: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.ignoreListenerVolume = source.ReadBoolean();
          break;
        }
        case 8: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.loop = source.ReadBoolean();
          break;
        }
        case 9: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.maxDistance = source.ReadSingle();
          break;
        }
        case 10: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.minDistance = source.ReadSingle();
          break;
        }
        case 11: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.mute = source.ReadBoolean();
          break;
        }
        case 12: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.outputAudioMixerGroup = source.ReadInt64();
          break;
        }
        case 13: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.panStereo = source.ReadSingle();
          break;
        }
        case 14: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.pitch = source.ReadSingle();
          break;
        }
        case 15: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.playOnAwake = source.ReadBoolean();
          break;
        }
        case 16: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          // ReadInt32 pairs with WriteInt32 on field 16, so a negative priority written in its
          // ten-byte form reads back as the same value.
          instance.priority = source.ReadInt32();
          break;
        }
        case 17: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.reverbZoneMix = source.ReadSingle();
          break;
        }
        case 18: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          // ReadUInt32 pairs with the unsigned write of field 18, so every value the writer can
          // produce fits.
          instance.rolloffMode = source.ReadUInt32();
          break;
        }
        case 19: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.spatialBlend = source.ReadSingle();
          break;
        }
        case 20: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.spatialize = source.ReadBoolean();
          break;
        }
        case 21: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.spatializePostEffects = source.ReadBoolean();
          break;
        }
        case 22: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.spread = source.ReadSingle();
          break;
        }
        case 23: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.time = source.ReadSingle();
          break;
        }
        case 24: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.timeSamples = source.ReadInt32();
          break;
        }
        case 25: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.velocityUpdateMode = source.ReadUInt32();
          break;
        }
        case 26: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.volume = source.ReadSingle();
          break;
        }
        // Field numbers outside 1 to 26 land here. They are consumed with SkipField so that the
        // loop stays aligned on the next header.
        default:
          if(instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
            pb::ProtoReader.NoteObject(instance, source);
          }
          // The object is still created before skipping. Input made only of unknown fields
          // therefore yields an instance with constructor values rather than null.
          source.SkipField();
          break;
      }
    }


    // Empty input never enters a case, so this final check guarantees a non-null result. Reading
    // zero fields gives a new object with its constructor values.
    if(instance == null)
    {
      instance = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource();
      pb::ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Serializes an off-mesh link as seven fields numbered 1 to 7. It uses the same default-skipping
  /// rule as the audio source, so false, 0, 0f and 0L are never emitted.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink instance, pb::ProtoWriter dest) {
    // This is the same exact-type guard as in the audio source overload. A null instance fails
    // here before anything is written.
    if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink), instance.GetType());
    bool propVal;
    propVal = instance.activated;
    if (propVal != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal, dest);
    }
    int propVal0;
    // An area of 0 produces no field. On reading, it cannot be told apart from an absent field, so
    // the reader keeps the existing value.
    propVal0 = instance.area;
    if (propVal0 != default(int))
    {
      pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt32(propVal0, dest);
    }
    bool propVal1;
    propVal1 = instance.autoUpdatePositions;
    if (propVal1 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal1, dest);
    }
    bool propVal2;
    propVal2 = instance.biDirectional;
    if (propVal2 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal2, dest);
    }
    float propVal3;
    // This float is written only when it is non-zero. -0f is skipped and NaN is written, following
    // IEEE equality with 0f.
    propVal3 = instance.costOverride;
    if (propVal3 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal3, dest);
    }
    long propVal4;
    // The end member is field 6 and the start member is field 7. The Read below assigns them by
    // number, so only the numbers matter to it, not the order of these statements.
    propVal4 = instance.endTransform;
    if (propVal4 != default(long))
    {
      pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt64(propVal4, dest);
    }
    long propVal5;
    propVal5 = instance.startTransform;
    if (propVal5 != default(long))
    {
      pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteInt64(propVal5, dest);
    }
  }

  /// <summary>
  /// Uses the same loop, lazy creation and last-wins assignment as the audio source Read, for seven
  /// fields. Numbers 8 and above fall to the default branch and are skipped.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink Read(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink instance, pb::ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch(field)
      {
        case 1: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.activated = source.ReadBoolean();
          break;
        }
        case 2: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.area = source.ReadInt32();
          break;
        }
        case 3: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.autoUpdatePositions = source.ReadBoolean();
          break;
        }
        case 4: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.biDirectional = source.ReadBoolean();
          break;
        }
        case 5: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.costOverride = source.ReadSingle();
          break;
        }
        case 6: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.endTransform = source.ReadInt64();
          break;
        }
        case 7: {
          if (instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          instance.startTransform = source.ReadInt64();
          break;
        }
        // The object is created before skipping, so a message holding only unknown fields still
        // returns a link.
        default:
          if(instance == null)
          {
            instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
            pb::ProtoReader.NoteObject(instance, source);
          }
          source.SkipField();
          break;
      }
    }


    // This check guarantees a non-null link even when the input holds no fields at all.
    if(instance == null)
    {
      instance = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink();
      pb::ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Serializes a nav-mesh obstacle as ten fields. Scalars follow the default-skipping rule. The
  /// three Vector3 members are written unconditionally as nested sub-messages, so even a zero
  /// vector costs a header and a length prefix.
  /// </summary>
  private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle instance, pb::ProtoWriter dest) {
    // This is the same exact-type guard as the other Write overloads, so a subclass instance
    // throws before any byte is written.
    if (instance.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle), instance.GetType());
    bool propVal;
    propVal = instance.carveOnlyStationary;
    if (propVal != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal, dest);
    }
    bool propVal0;
    propVal0 = instance.carving;
    if (propVal0 != default(bool))
    {
      pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteBoolean(propVal0, dest);
    }
    float propVal1;
    propVal1 = instance.carvingMoveThreshold;
    if (propVal1 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal1, dest);
    }
    float propVal2;
    propVal2 = instance.carvingTimeToStationary;
    if (propVal2 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal2, dest);
    }
    UnityEngine.Vector3 propVal3;
    propVal3 = instance.center;
    // WireType.String marks a length-delimited field, the protobuf encoding used for nested
    // messages. For field 5 the header is (5 << 3) | 2 = 42.
    pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, dest);
    // StartSubItem opens the length-delimited block and returns a token. The matching EndSubItem
    // must receive this token after the vector's own fields and before the next header.
    pb::SubItemToken token = pb::ProtoWriter.StartSubItem(null, dest);
      // Overload resolution on the Vector3 argument picks the Write overload that emits the
      // vector's components inside the open block.
      Write(propVal3, dest);
    // Closing the block lets the writer settle its length, so a reader knows where the vector's
    // bytes end and field 6 begins.
    pb::ProtoWriter.EndSubItem(token, dest);
    float propVal4;
    propVal4 = instance.height;
    if (propVal4 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal4, dest);
    }
    float propVal5;
    propVal5 = instance.radius;
    if (propVal5 != default(float))
    {
      pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Fixed32, dest);
      pb::ProtoWriter.WriteSingle(propVal5, dest);
    }
    uint propVal6;
    // An unsigned shape of 0 is not written. Reading then leaves the obstacle's existing shape
    // value in place.
    propVal6 = instance.shape;
    if (propVal6 != default(uint))
    {
      pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
      pb::ProtoWriter.WriteUInt32(propVal6, dest);
    }
    UnityEngine.Vector3 propVal7;
    propVal7 = instance.size;
    pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.String, dest);
    // The token variable is reused for the size block. This works because the centre block was
    // already closed by EndSubItem before the new one opens.
    token = pb::ProtoWriter.StartSubItem(null, dest);
      Write(propVal7, dest);
    pb::ProtoWriter.EndSubItem(token, dest);
    UnityEngine.Vector3 propVal8;
    propVal8 = instance.velocity;
    // Velocity is field 10, the last one, and uses the same header, start, write and end sequence
    // as fields 5 and 9.
    pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.String, dest);
    token = pb::ProtoWriter.StartSubItem(null, dest);
      Write(propVal8, dest);
    // This closes the final block before returning, which leaves the writer at the same nesting
    // depth it had on entry.
    pb::ProtoWriter.EndSubItem(token, dest);
  }
  #endregion

}

#endregion
