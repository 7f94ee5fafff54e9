/*
 * Hand-written protobuf-net routines that turn several persistent save types into protocol-buffer
 * fields and back: a camera reader, a billboard asset reader and writer, a scriptable-object base
 * whose four subtypes travel as nested sub-messages under field numbers 1000 to 1003, and a render
 * pipeline asset that carries no fields. Each reader loops over field headers until the reader
 * reports zero, creates its target object on demand, registers it with NoteObject, and skips field
 * numbers it does not map. The billboard writer leaves out zero values, and each writer throws
 * through ThrowUnexpectedSubtype when given a runtime type it does not handle. The
 * scriptable-object reader and writer call into the subtype overloads, so field numbers on both
 * sides must stay in step.
 */
#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads a camera message field by field into instance, or into a new camera when instance is
  /// null; the caller must keep the returned object, since it may differ from the argument. Fields
  /// absent from the stream keep whatever value the instance already held, so passing an existing
  /// camera merges the stream over it. Every case, including the unknown-field case, first makes
  /// sure an object exists.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader yields the next field number and returns 0 at the end of the message or
    // enclosing sub-item, which ends the loop; each case must consume its whole field before
    // continuing, or the next header read would start inside a value.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // The object is created lazily on the first field and registered with NoteObject so the
          // reader knows which object it is filling; this block repeats in every case because any
          // field number may arrive first.
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Booleans arrive as varints and are stored directly; later occurrences of the same
          // field simply overwrite earlier ones.
          bool flag1 = source.ReadBoolean();
          instance.allowHDR = flag1;
          // continue returns to the header read; nothing runs after the switch inside the loop.
          continue;
        case 2:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag2 = source.ReadBoolean();
          instance.allowMSAA = flag2;
          continue;
        case 3:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Nested message: the current backgroundColor is passed to the Color overload as its
          // starting value, and StartSubItem and EndSubItem bracket the length-delimited bytes so
          // the inner read stops at the end of its own block and the outer read resumes right
          // after it.
          UnityEngine.Color backgroundColor = instance.backgroundColor;
          ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
          UnityEngine.Color color = RTTypeModel.Read(backgroundColor, source);
          ProtoBuf.ProtoReader.EndSubItem(token1, source);
          UnityEngine.Color color1 = color;
          instance.backgroundColor = color1;
          continue;
        case 4:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Unsigned fields such as cameraType are stored as the raw number from the stream; no
          // range check is made here, so any value the stream holds ends up on the instance.
          uint num1 = source.ReadUInt32();
          instance.cameraType = num1;
          continue;
        case 5:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          uint num2 = source.ReadUInt32();
          instance.clearFlags = num2;
          continue;
        case 6:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag3 = source.ReadBoolean();
          instance.clearStencilAfterLightingPass = flag3;
          continue;
        case 7:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // cullingMask is a signed 32-bit value; all 32 bits are kept as they arrive.
          int num3 = source.ReadInt32();
          instance.cullingMask = num3;
          continue;
        case 8:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Floats are read as four fixed bytes, the protobuf fixed32 layout.
          float single1 = source.ReadSingle();
          instance.depth = single1;
          continue;
        case 9:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          uint num4 = source.ReadUInt32();
          instance.depthTextureMode = num4;
          continue;
        case 10:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          int num5 = source.ReadInt32();
          instance.eventMask = num5;
          continue;
        case 11:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          float single2 = source.ReadSingle();
          instance.farClipPlane = single2;
          continue;
        case 12:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          float single3 = source.ReadSingle();
          instance.fieldOfView = single3;
          continue;
        case 13:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag4 = source.ReadBoolean();
          instance.forceIntoRenderTexture = flag4;
          continue;
        case 14:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Repeated float field: the values read here are appended to any already in
          // layerCullDistances instead of replacing them, so a pre-filled instance or a second run
          // of field 14 grows the array.
          float[] layerCullDistances = instance.layerCullDistances;
          System.Collections.Generic.List<float> floatList;
          // WireType.String marks the packed form: one length-delimited block of consecutive
          // 4-byte floats, read until HasSubValue finds no further Fixed32 value inside the block.
          if (source.WireType == ProtoBuf.WireType.String)
          {
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            floatList = new System.Collections.Generic.List<float>();
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
              floatList.Add(source.ReadSingle());
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
          }
          else
          {
            // Unpacked form: the first value's header has already been read, so one value is taken
            // at once, and TryReadFieldHeader keeps consuming headers only while they repeat this
            // same field number, leaving any other header for the outer loop.
            int field = source.FieldNumber;
            floatList = new System.Collections.Generic.List<float>();
            do
              floatList.Add(source.ReadSingle());
            while (source.TryReadFieldHeader(field));
          }
          // Builds a new array sized old plus new and copies both in order; for example an
          // existing [10, 20] plus three wire values 30, 40, 50 gives a length-5 array with 10 and
          // 20 at indices 0 and 1 and the new values from index 2.
          float[] array = layerCullDistances;
          // A null existing array counts as length 0.
          int num6 = array != null ? array.Length : 0;
          int length = floatList.Count;
          int index = num6;
          float[] numArray = new float[num6 + length];
          // The copy of earlier values runs only when there were any, which also keeps a null
          // array from being touched.
          if (index != 0)
            layerCullDistances.CopyTo((System.Array) numArray, 0);
          // New values start at the old length, directly after the copied ones.
          floatList.CopyTo(numArray, index);
          float[] collection = numArray;
          if (collection != null)
          {
            // The freshly built array is non-null, so the field always receives it, even when the
            // wire held no values and the result is just a copy of the old contents.
            instance.layerCullDistances = collection;
            continue;
          }
          continue;
        case 15:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag5 = source.ReadBoolean();
          instance.layerCullSpherical = flag5;
          continue;
        case 16:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          float single4 = source.ReadSingle();
          instance.nearClipPlane = single4;
          continue;
        case 17:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          uint num7 = source.ReadUInt32();
          instance.opaqueSortMode = num7;
          continue;
        case 18:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag6 = source.ReadBoolean();
          instance.orthographic = flag6;
          continue;
        case 19:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          float single5 = source.ReadSingle();
          instance.orthographicSize = single5;
          continue;
        case 20:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Same sub-item pattern as field 3, using the Rect overload with the current pixelRect
          // as its starting value.
          UnityEngine.Rect pixelRect = instance.pixelRect;
          ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
          UnityEngine.Rect rect = RTTypeModel.Read(pixelRect, source);
          ProtoBuf.ProtoReader.EndSubItem(token3, source);
          UnityEngine.Rect rect1 = rect;
          instance.pixelRect = rect1;
          continue;
        case 21:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Same sub-item pattern again for rect; pixelRect and rect are separate fields with
          // separate numbers, 20 and 21.
          UnityEngine.Rect rect2 = instance.rect;
          ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
          UnityEngine.Rect rect3 = RTTypeModel.Read(rect2, source);
          ProtoBuf.ProtoReader.EndSubItem(token4, source);
          UnityEngine.Rect rect4 = rect3;
          instance.rect = rect4;
          continue;
        case 22:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          uint num8 = source.ReadUInt32();
          instance.renderingPath = num8;
          continue;
        case 23:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          float single6 = source.ReadSingle();
          instance.stereoConvergence = single6;
          continue;
        case 24:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag7 = source.ReadBoolean();
          instance.stereoMirrorMode = flag7;
          continue;
        case 25:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          float single7 = source.ReadSingle();
          instance.stereoSeparation = single7;
          continue;
        case 26:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          uint num9 = source.ReadUInt32();
          instance.stereoTargetEye = num9;
          continue;
        case 27:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          int num10 = source.ReadInt32();
          instance.targetDisplay = num10;
          continue;
        case 28:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // targetTexture is held as a signed 64-bit integer read from a varint, not as an object
          // reference.
          long num11 = source.ReadInt64();
          instance.targetTexture = num11;
          continue;
        case 29:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          // Same sub-item pattern for the Vector3 overload, seeded with the current
          // transparencySortAxis.
          UnityEngine.Vector3 transparencySortAxis = instance.transparencySortAxis;
          ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
          UnityEngine.Vector3 vector3 = RTTypeModel.Read(transparencySortAxis, source);
          ProtoBuf.ProtoReader.EndSubItem(token5, source);
          UnityEngine.Vector3 vector3_1 = vector3;
          instance.transparencySortAxis = vector3_1;
          continue;
        case 30:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          uint num12 = source.ReadUInt32();
          instance.transparencySortMode = num12;
          continue;
        case 31:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag8 = source.ReadBoolean();
          instance.useJitteredProjectionMatrixForTransparentRendering = flag8;
          continue;
        case 32:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          bool flag9 = source.ReadBoolean();
          instance.useOcclusionCulling = flag9;
          continue;
        default:
          // Unknown field numbers are skipped, so streams carrying extra fields still load; the
          // instance is still created here so the result is not null.
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
            ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
            instance = persistentCamera;
          }
          source.SkipField();
          continue;
      }
    }
    // Reached when the message had no fields at all: a fresh camera is still created and
    // registered, so every call returns an object.
    if (instance == null)
    {
      global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera persistentCamera = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera();
      ProtoBuf.ProtoReader.NoteObject((object) persistentCamera, source);
      instance = persistentCamera;
    }
    return instance;
  }

  /// <summary>
  /// Writes the billboard's four fields under numbers 1 to 4. The exact-type check makes a subclass
  /// instance throw through ThrowUnexpectedSubtype instead of being written as the base, and since
  /// GetType is called on instance, a null argument throws too.
  /// </summary>
  private static void Write(
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset instance,
    global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset), instance.GetType());
    float bottom = instance.bottom;
    // Zero values are left out of the stream; on reading, that field is then left as it is on the
    // receiving instance, so a zero round-trips only when that instance already holds zero.
    if ((double) bottom != 0.0)
    {
      // Floats go out as Fixed32, four bytes each, which matches ReadSingle in the billboard
      // reader.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(bottom, dest);
    }
    float height = instance.height;
    if ((double) height != 0.0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(height, dest);
    }
    long material = instance.material;
    if (material != 0L)
    {
      // material goes out as a varint, so small values take few bytes; under the protobuf varint
      // encoding a negative value takes ten.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(material, dest);
    }
    float width = instance.width;
    // The last field uses an early return instead of an if block; the effect is the same, and
    // nothing is written for a zero width.
    if ((double) width == 0.0)
      return;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
    ProtoBuf.ProtoWriter.WriteSingle(width, dest);
  }

  /// <summary>
  /// Mirror of the writer above: numbers 1 to 4 map to bottom, height, material and width, and any
  /// other number is skipped, so the order of fields in the stream does not matter.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset Read(
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset instance,
    global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // Same lazy create-and-register step as in the camera reader, repeated per case because
          // any field may come first.
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset billboardAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset();
            ProtoBuf.ProtoReader.NoteObject((object) billboardAsset, source);
            instance = billboardAsset;
          }
          float single1 = source.ReadSingle();
          instance.bottom = single1;
          continue;
        case 2:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset billboardAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset();
            ProtoBuf.ProtoReader.NoteObject((object) billboardAsset, source);
            instance = billboardAsset;
          }
          float single2 = source.ReadSingle();
          instance.height = single2;
          continue;
        case 3:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset billboardAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset();
            ProtoBuf.ProtoReader.NoteObject((object) billboardAsset, source);
            instance = billboardAsset;
          }
          // Read with ReadInt64 to match the writer's WriteInt64 varint for field 3.
          long num1 = source.ReadInt64();
          instance.material = num1;
          continue;
        case 4:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset billboardAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset();
            ProtoBuf.ProtoReader.NoteObject((object) billboardAsset, source);
            instance = billboardAsset;
          }
          float single3 = source.ReadSingle();
          instance.width = single3;
          continue;
        default:
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset billboardAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset();
            ProtoBuf.ProtoReader.NoteObject((object) billboardAsset, source);
            instance = billboardAsset;
          }
          // Skipped fields still cause an instance to be created, so the result is a billboard
          // even when no field is recognised.
          source.SkipField();
          continue;
      }
    }
    // An empty message produces a newly created, registered billboard.
    if (instance == null)
    {
      global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset billboardAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset();
      ProtoBuf.ProtoReader.NoteObject((object) billboardAsset, source);
      instance = billboardAsset;
    }
    return instance;
  }

  /// <summary>
  /// Writes a scriptable object by testing the four known subtypes and nesting the matching
  /// subtype's data in a sub-message tagged 1000 to 1003; the base type writes no fields of its own
  /// here, so a plain base instance produces an empty message.
  /// </summary>
  private static void Write(
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject instance,
    global::ProtoBuf.ProtoWriter dest)
  {
    // The type tests run in this order and the first match wins, so the order decides which field
    // number an object gets if its type passes more than one test.
    if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour machineBehaviour)
    {
      // Field 1000 marks the state-machine subtype; its body is length-delimited (WireType.String)
      // so the reader can bracket it with StartSubItem.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1000, ProtoBuf.WireType.String, dest);
      // StartSubItem opens the length-delimited block and EndSubItem closes it once the nested
      // Write has finished, so the two calls must always pair around the subtype's Write.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) null, dest);
      RTTypeModel.Write(machineBehaviour, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin guiSkin)
    {
      // Field 1001 tags the GUI skin subtype, with the same open, write and close sequence.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1001, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) null, dest);
      RTTypeModel.Write(guiSkin, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection connection)
    {
      // Field 1002 tags the player connection subtype.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1002, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) null, dest);
      RTTypeModel.Write(connection, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    else if (instance is global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset renderPipelineAsset)
    {
      // Field 1003 tags the render pipeline asset, whose own writer emits no fields, so this block
      // is empty.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1003, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) null, dest);
      RTTypeModel.Write(renderPipelineAsset, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    else
    {
      // An instance that matches none of the listed subtypes must be exactly the base type; any
      // other subclass throws rather than being written as its base.
      if (instance.GetType() != typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject), instance.GetType());
    }
  }

  /// <summary>
  /// Reads a scriptable object whose concrete type is decided by the stream: a field numbered 1000
  /// to 1003 switches instance to the matching subtype and reads the nested body into it. The
  /// returned object may be a different instance and type from the one passed in, so callers must
  /// use the return value.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject Read(
    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject instance,
    global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1000:
          // When an object of some other type already exists, a new state-machine object is
          // created and Merge carries the existing object's data across to it through the reader,
          // so data already read is kept when the subtype is only learned part-way through.
          if (instance != null && !(instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour))
          {
            global::ProtoBuf.ProtoReader dest = source;
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject object1 = instance;
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour object2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour();
            ProtoBuf.ProtoReader.NoteObject((object) object2, source);
            instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) ProtoBuf.ProtoReader.Merge(dest, (object) object1, (object) object2);
          }
          // If instance was null this cast yields null and the subtype reader creates the object;
          // if it was already the right subtype it is reused as is.
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour instance1 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour) instance;
          // The nested body is bracketed as a sub-item so the subtype reader's header loop ends at
          // the end of the block rather than the end of the whole stream.
          ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour persistentCamera = RTTypeModel.Read(instance1, source);
          ProtoBuf.ProtoReader.EndSubItem(token1, source);
          // The result replaces instance, so any later field in this message acts on the subtype
          // object.
          instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) persistentCamera;
          continue;
        case 1001:
          // Same switch-and-merge pattern as field 1000, for the GUI skin subtype.
          if (instance != null && !(instance is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin))
          {
            global::ProtoBuf.ProtoReader dest = source;
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject object1 = instance;
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin object2 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin();
            ProtoBuf.ProtoReader.NoteObject((object) object2, source);
            instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) ProtoBuf.ProtoReader.Merge(dest, (object) object1, (object) object2);
          }
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin instance2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin) instance;
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
          global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin persistentGuiSkin = RTTypeModel.Read(instance2, source);
          ProtoBuf.ProtoReader.EndSubItem(token2, source);
          instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) persistentGuiSkin;
          continue;
        case 1002:
          // Same pattern for the player connection subtype under field 1002.
          if (instance != null && !(instance is global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection))
          {
            global::ProtoBuf.ProtoReader dest = source;
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject object1 = instance;
            global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection object2 = new global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection();
            ProtoBuf.ProtoReader.NoteObject((object) object2, source);
            instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) ProtoBuf.ProtoReader.Merge(dest, (object) object1, (object) object2);
          }
          global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection instance3 = (global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection) instance;
          ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
          global::Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection connection = RTTypeModel.Read(instance3, source);
          ProtoBuf.ProtoReader.EndSubItem(token3, source);
          instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) connection;
          continue;
        case 1003:
          // Same pattern for the render pipeline asset under field 1003; its reader skips every
          // inner field, so the object mostly carries what was merged in.
          if (instance != null && !(instance is global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset))
          {
            global::ProtoBuf.ProtoReader dest = source;
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject object1 = instance;
            global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset object2 = new global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset();
            ProtoBuf.ProtoReader.NoteObject((object) object2, source);
            instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) ProtoBuf.ProtoReader.Merge(dest, (object) object1, (object) object2);
          }
          global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset instance4 = (global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset) instance;
          ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
          global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset pipelineAsset = RTTypeModel.Read(instance4, source);
          ProtoBuf.ProtoReader.EndSubItem(token4, source);
          instance = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject) pipelineAsset;
          continue;
        default:
          // Any other number, including fields meant for the base type, creates a plain base
          // object when none exists yet and is skipped.
          if (instance == null)
          {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject scriptableObject = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject();
            ProtoBuf.ProtoReader.NoteObject((object) scriptableObject, source);
            instance = scriptableObject;
          }
          source.SkipField();
          continue;
      }
    }
    // With no fields at all the result is a plain, registered base object rather than any subtype.
    if (instance == null)
    {
      global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject scriptableObject = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject();
      ProtoBuf.ProtoReader.NoteObject((object) scriptableObject, source);
      instance = scriptableObject;
    }
    return instance;
  }

  /// <summary>
  /// The render pipeline asset has no serialized fields: writing only checks that the instance is
  /// exactly this type, throwing for any subclass, and emits nothing, so its sub-message under
  /// field 1003 is empty.
  /// </summary>
  private static void Write(
    global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset instance,
    global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset), instance.GetType());
  }

  /// <summary>
  /// Reads a render pipeline asset by skipping every field, since it maps no field numbers; the
  /// empty body its writer produces goes straight to the null check below.
  /// </summary>
  private static global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset Read(
    global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset instance,
    global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      // Created on the first field so that even fully skipped content yields a registered object.
      if (instance == null)
      {
        global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset pipelineAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset();
        ProtoBuf.ProtoReader.NoteObject((object) pipelineAsset, source);
        instance = pipelineAsset;
      }
      source.SkipField();
    }
    // An empty body, the normal case given the writer, still returns a newly created and
    // registered asset.
    if (instance == null)
    {
      global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset pipelineAsset = new global::Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset();
      ProtoBuf.ProtoReader.NoteObject((object) pipelineAsset, source);
      instance = pipelineAsset;
    }
    return instance;
  }
}
