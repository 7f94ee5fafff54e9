/*
 * Converts several particle-system and asset-bundle data types to and from the protobuf wire
 * format, using one static Write and Read pair per type inside the partial type model. Each Write
 * method rejects subclasses, then writes only fields whose values differ from their defaults:
 * false, zero, Ignore or null. Each Read method loops over field headers until the reader reports
 * no more. It creates and registers the target object lazily and skips field numbers it does not
 * know. The behaviour, manifest and bundle types carry no fields, while the emission module hands
 * its bursts and curves on to other serialization routines.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
  /// <summary>
  /// Consumes every field of the message without storing anything. It returns the instance passed
  /// in, or a newly created one. An empty message leaves the loop at once and falls through to the
  /// creation after it.
  /// </summary>
  private static Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      // The object is created and registered with NoteObject before any field is consumed, so the
      // reader's reference tracking already knows about it while the rest of the message is read.
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour();
        ProtoReader.NoteObject(instance, source);
      }
      source.SkipField();
    }
    // Guarantees a non-null result even when the message has no fields at all.
    if (instance == null) 
    {
      instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Only checks the runtime type and writes no fields, so the serialized form is an empty message.
  /// </summary>
  private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest obj, ProtoWriter dest)
  {
    // Requires the exact declared type; a derived object throws here instead of being silently
    // written as its base type.
    if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest), obj.GetType());
  }
  /// <summary>
  /// Same pattern as the behaviour reader: every field is skipped and the returned object never
  /// receives data.
  /// </summary>
  private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest();
        ProtoReader.NoteObject(instance, source);
      }
      source.SkipField();
    }
    if (instance == null) 
    {
      instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Like the manifest writer, produces an empty message after the exact-type check.
  /// </summary>
  private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle obj, ProtoWriter dest)
  {
    if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle), obj.GetType());
  }
  /// <summary>
  /// Discards all incoming fields and returns the given or newly created bundle.
  /// </summary>
  private static Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle();
        ProtoReader.NoteObject(instance, source);
      }
      source.SkipField();
    }
    if (instance == null) 
    {
      instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes the trigger settings as fields 1 to 7; the field numbers and the enum-to-integer
  /// mapping must stay identical to those in the matching Read below.
  /// </summary>
  private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule obj, ProtoWriter dest)
  {
    if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule), obj.GetType());
    {
      var x = obj.colliders;
      if (x != null)
      {
        // Each collider id is written as its own field-1 varint, which is the unpacked repeated
        // layout; the reader accepts this form and the packed form.
        foreach(var val in x)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteInt64(val, dest);
        }
      }
    }
    {
      var x = obj.enabled;
      // A false value is left out, so the reader keeps the object's default for this field.
      if (x)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(x, dest);
      }
    }
    {
      var x = obj.enter;
      // Ignore is the value written as 0, so it is left out like other defaults.
      if (x != UnityEngine.ParticleSystemOverlapAction.Ignore)
      {
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          var y = x;
          // Maps the enum to fixed integers: Kill becomes 1 and Callback becomes 2. Any value
          // outside the three known members throws through ThrowEnumException instead of writing a
          // raw number.
          if(y == UnityEngine.ParticleSystemOverlapAction.Ignore) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Kill) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Callback) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
          else { ProtoWriter.ThrowEnumException(dest, x); }
        }
      }
    }
    {
      var x = obj.exit;
      if (x != UnityEngine.ParticleSystemOverlapAction.Ignore)
      {
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          var y = x;
          if(y == UnityEngine.ParticleSystemOverlapAction.Ignore) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Kill) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Callback) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
          else { ProtoWriter.ThrowEnumException(dest, x); }
        }
      }
    }
    {
      var x = obj.inside;
      if (x != UnityEngine.ParticleSystemOverlapAction.Ignore)
      {
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          var y = x;
          if(y == UnityEngine.ParticleSystemOverlapAction.Ignore) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Kill) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Callback) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
          else { ProtoWriter.ThrowEnumException(dest, x); }
        }
      }
    }
    {
      var x = obj.outside;
      if (x != UnityEngine.ParticleSystemOverlapAction.Ignore)
      {
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          var y = x;
          if(y == UnityEngine.ParticleSystemOverlapAction.Ignore) { global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Kill) { global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); }
          else if(y == UnityEngine.ParticleSystemOverlapAction.Callback) { global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); }
          else { ProtoWriter.ThrowEnumException(dest, x); }
        }
      }
    }
    {
      var x = obj.radiusScale;
      // A zero scale is omitted; other values go out as a 4-byte Fixed32 float.
      if (x != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
    }
  }
  /// <summary>
  /// Rebuilds a trigger module field by field, appending to any colliders already on a supplied
  /// instance rather than replacing them.
  /// </summary>
  private static Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule instance, ProtoReader source)
  {
    // Temporary value shared by the four enum cases; each case assigns it before copying it into
    // its own property, so no value carries over between fields.
    UnityEngine.ParticleSystemOverlapAction zzzenter = default(UnityEngine.ParticleSystemOverlapAction);
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch(fieldNumber)
      {
        case 1: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
        // Existing colliders are kept so that repeated or split occurrences of field 1 are
        // appended, not lost.
        long[] o1 = instance.colliders;
        List<long> o = new List<long>();
        int lastForField;
        // A non-length-delimited wire type means unpacked values: one is read, and reading
        // continues while the next header has the same field number. A String wire type means a
        // packed block, read until its sub-item runs out of varints.
        if (source.WireType != WireType.String)
        {
          lastForField = source.FieldNumber;
          do {
        o.Add(source.ReadInt64());
          } while (source.TryReadFieldHeader(lastForField));
        }
        else
        {
          ProtoBuf.SubItemToken oToken = ProtoReader.StartSubItem(source);
          while (ProtoReader.HasSubValue(WireType.Variant, source))
          {
        o.Add(source.ReadInt64());
          }
          ProtoReader.EndSubItem(oToken, source);
        }
            // Builds a new array sized old plus new and copies both in. For example, 2 existing
            // colliders and 3 read values give an array of 5, with the old ones at 0–1 and the new
            // ones at 2–4. lastForField is reused here as that offset.
            long[] f;
          long[] lhs1 = o1;
          int offset;
          if (o1 == null)
              offset = 0;
          else
              offset = lhs1.Length;
          lastForField = offset;
          f = new long[offset + o.Count];
          if (lastForField != 0)
              o1.CopyTo((Array) f, 0);
          o.CopyTo(f, lastForField);
        if (f != null)
          instance.colliders = f;
          break;
    }
        case 2: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
      // Stores whatever boolean arrives, including false if a writer chose to send it.
      bool val = source.ReadBoolean();
      instance.enabled = val;
          break;
    }
        case 3: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
        // Reverses the writer's mapping: 0 is Ignore, 1 is Kill and 2 is Callback. Any other
        // number, such as 3, throws and leaves the property unassigned.
        int zzzzenter = source.ReadInt32();
        switch (zzzzenter)
        {
          case 0 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Ignore;
            break;
          case 1 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Kill;
            break;
          case 2 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Callback;
            break;
          default:
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemOverlapAction), zzzzenter);
            break;
        }
      instance.enter = zzzenter;
          break;
    }
        case 4: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
        // Same decoding as field 3, applied to the exit setting.
        int zzzzenter = source.ReadInt32();
        switch (zzzzenter)
        {
          case 0 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Ignore;
            break;
          case 1 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Kill;
            break;
          case 2 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Callback;
            break;
          default:
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemOverlapAction), zzzzenter);
            break;
        }
      instance.exit = zzzenter;
          break;
    }
        case 5: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
        // Same decoding, applied to the inside setting.
        int zzzzenter = source.ReadInt32();
        switch (zzzzenter)
        {
          case 0 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Ignore;
            break;
          case 1 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Kill;
            break;
          case 2 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Callback;
            break;
          default:
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemOverlapAction), zzzzenter);
            break;
        }
      instance.inside = zzzenter;
          break;
    }
        case 6: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
        // Same decoding, applied to the outside setting.
        int zzzzenter = source.ReadInt32();
        switch (zzzzenter)
        {
          case 0 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Ignore;
            break;
          case 1 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Kill;
            break;
          case 2 : 
            zzzenter = UnityEngine.ParticleSystemOverlapAction.Callback;
            break;
          default:
            source.ThrowEnumException(typeof(UnityEngine.ParticleSystemOverlapAction), zzzzenter);
            break;
        }
      instance.outside = zzzenter;
          break;
    }
        case 7: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
      // Field 7 carries the radius scale as a 4-byte float.
      float val = source.ReadSingle();
      instance.radiusScale = val;
          break;
    }
        // Unknown field numbers are skipped, so messages that contain extra fields still load.
        default:
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
        ProtoReader.NoteObject(instance, source);
      }
      source.SkipField();
          break;
    }
      }
    }
    // A message with no fields still yields a registered, default-valued object.
    if (instance == null) 
    {
      instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes bursts as repeated sub-messages and the two rate curves as reference-tracked objects,
  /// each followed by its multiplier.
  /// </summary>
  private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule obj, ProtoWriter dest)
  {
    if(obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule), obj.GetType());
    {
      var x = obj.bursts;
      if (x != null)
      {
        foreach(var val in x)
        {
          // Null entries are dropped, so a bursts array such as [a, null, b] is read back as [a,
          // b] and later indexes shift.
          if (val != null)
          {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // Each burst becomes a length-prefixed sub-message. The cast picks the PersistentData
            // overload of Write, so the burst is written through that routine.
            SubItemToken vtoken = ProtoWriter.StartSubItem(val, dest);
            Write((Battlehub.RTSaveLoad.PersistentData)val, dest);
            ProtoWriter.EndSubItem(vtoken, dest);
          }
        }
      }
    }
    {
      var x = obj.enabled;
      if (x)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(x, dest);
      }
    }
    {
      var x = obj.rateOverDistance;
      if(x != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        // Written with key 261 and the AsReference option, so one curve object shared by several
        // fields is written in full once and referenced afterwards; Read must use the same key and
        // options.
        global::ProtoBuf.BclHelpers.WriteNetObject(x, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
      }
    }
    {
      var x = obj.rateOverDistanceMultiplier;
      // A zero multiplier is omitted and reads back as the object's default.
      if (x != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
    }
    {
      var x = obj.rateOverTime;
      if(x != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        // Same encoding as the distance curve under field 5; both curve fields share key 261.
        global::ProtoBuf.BclHelpers.WriteNetObject(x, dest, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
      }
    }
    {
      var x = obj.rateOverTimeMultiplier;
      if (x != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
    }
  }
  /// <summary>
  /// Rebuilds an emission module, appending bursts to any existing array and merging curves through
  /// the same net-object helper the writer used.
  /// </summary>
  private static Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch(fieldNumber)
      {
        case 1: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
        ProtoReader.NoteObject(instance, source);
      }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[] o1 = instance.bursts;
        List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst> o = new List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>();
        // Only the unpacked layout is handled here: each burst arrives as its own length-delimited
        // field 1, and reading continues while the next header repeats that number.
        int lastForField = source.FieldNumber;
        do {
      SubItemToken oToken = ProtoReader.StartSubItem(source);
      // Reads through the PersistentData overload with no existing instance, then casts the
      // result; a payload that yields another PersistentData type makes this cast throw.
      o.Add((Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst)Read((Battlehub.RTSaveLoad.PersistentData)null, source));
      ProtoReader.EndSubItem(oToken, source);
        } while (source.TryReadFieldHeader(lastForField));
            // Same append step as the colliders: existing bursts keep their positions and the
            // newly read ones follow them.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[] f;
          Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[] lhs1 = o1;
          int offset;
          if (o1 == null)
              offset = 0;
          else
              offset = lhs1.Length;
          lastForField = offset;
          f = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[offset + o.Count];
          if (lastForField != 0)
              o1.CopyTo((Array) f, 0);
          o.CopyTo(f, lastForField);
        if (f != null)
          instance.bursts = f;
          break;
    }
        case 2: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
        ProtoReader.NoteObject(instance, source);
      }
      bool val = source.ReadBoolean();
      instance.enabled = val;
          break;
    }
        case 3: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
        ProtoReader.NoteObject(instance, source);
      }
        // The current curve is passed in so ReadNetObject can reuse or resolve it. A null result
        // leaves the property unchanged instead of clearing it.
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve zzzrateOverDistance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)instance.rateOverDistance;
        zzzrateOverDistance = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(zzzrateOverDistance, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        if(zzzrateOverDistance != null)
          instance.rateOverDistance = zzzrateOverDistance;
          break;
    }
        case 4: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
        ProtoReader.NoteObject(instance, source);
      }
      float val = source.ReadSingle();
      instance.rateOverDistanceMultiplier = val;
          break;
    }
        case 5: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
        ProtoReader.NoteObject(instance, source);
      }
        Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve zzzrateOverTime = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)instance.rateOverTime;
        // Mirrors the distance curve case for field 5, using the same key and options.
        zzzrateOverTime = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)ProtoBuf.BclHelpers.ReadNetObject(zzzrateOverTime, source, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
        if(zzzrateOverTime != null)
          instance.rateOverTime = zzzrateOverTime;
          break;
    }
        case 6: 
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
        ProtoReader.NoteObject(instance, source);
      }
      // Field 6 carries the rate-over-time multiplier as a 4-byte float.
      float val = source.ReadSingle();
      instance.rateOverTimeMultiplier = val;
          break;
    }
        default:
    {
      if (instance == null) 
      {
        instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
        ProtoReader.NoteObject(instance, source);
      }
      // Skipping unknown fields lets data that has extra fields still load.
      source.SkipField();
          break;
    }
      }
    }
    // Guarantees a non-null, registered result even for an empty message.
    if (instance == null) 
    {
      instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }
}
