/*
 * Hand-written protobuf-net serializers on the partial TypeModel that convert persistent
 * transform, rect transform, wind zone and LOD group objects to and from protobuf field streams.
 * Each Write method checks the exact runtime type, then emits numbered fields. Most numeric and
 * boolean fields are left out when they hold zero or false, while vector and quaternion fields are
 * always written as length-delimited sub-messages through the Vector2, Vector3 and Quaternion
 * overloads of Write and Read. Each Read method loops over field headers, creates the instance
 * lazily on the first field and registers it with NoteObject. A rect transform travels as a nested
 * message under field 1084 of the transform message, and the transform reader upgrades its
 * instance when that field arrives.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine;
public sealed partial class RTTypeModel : TypeModel
{
    #region Writers
    /// <summary>
    /// Writes a transform as one message: the rect-transform block (field 1084) if the object is
    /// that subtype, then base fields 1 to 5 in the same outer message. Any other derived type is
    /// refused rather than silently losing its extra data.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform valueIn, ProtoWriter writer)
    {
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform valueIn_PersistentRectTransform = valueIn as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform;
		// A rect transform's own fields go into a nested message whose field numbers restart at 1.
		// Field 1084 keeps them apart from the base numbers 1 to 5 that follow at this level.
		if (valueIn as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform != null) {
			ProtoWriter.WriteFieldHeader(1084, WireType.String, writer);
			SubItemToken stoken = ProtoWriter.StartSubItem(null, writer);
			Write(valueIn_PersistentRectTransform, writer);
			ProtoWriter.EndSubItem(stoken, writer);
		} else {
			// Only an exact PersistentTransform may skip the subtype block. An unknown subclass
			// reaches ThrowUnexpectedSubtype here, before any base field is written.
			if (valueIn.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform), valueIn.GetType());
		}
        // Zero is omitted. For example, hierarchyCapacity 0 produces no bytes, and the reader
        // never sees field 1, so the value stays as the new instance was constructed.
        int num = valueIn.hierarchyCapacity;
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }

        // The scale is written even when it is all zeros, so the reader always replaces it.
        // StartSubItem and EndSubItem wrap the nested vector message with its length prefix and
        // must stay paired.
        Vector3 vector = valueIn.localScale;
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
        Write(vector, writer);
        ProtoWriter.EndSubItem(token, writer);

        // A parent value of 0 is not written, so a missing field 3 reads back as the instance's
        // default.
        long num2 = valueIn.parent;
        if (num2 != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num2, writer);
        }

        Vector3 vector2 = valueIn.position;
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector2, writer);
        ProtoWriter.EndSubItem(token, writer);

        // The rotation is always emitted as field 5, using the same sub-item wrapping as scale and
        // position.
        Quaternion quaternion = valueIn.rotation;
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(quaternion, writer);
        ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Reads one transform message and returns the resulting instance. valueIn may be null, or an
    /// existing object to merge into. The result may be a PersistentRectTransform even if the
    /// caller passed a plain transform or null, so callers must use the returned reference.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform valueIn, ProtoReader reader)
    {
        int token;
        SubItemToken stoken;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields are handled in whatever order they arrive.
        while ((token = reader.ReadFieldHeader()) > 0) {
            switch (token) {
                case 1:
                    // The instance is created only when a field needs it, and NoteObject registers
                    // it with the reader's reference tracking as soon as it exists. The same guard
                    // repeats in every case.
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
                    valueIn.hierarchyCapacity = reader.ReadInt32();
                    continue;
                case 2:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
                    stoken = ProtoReader.StartSubItem(reader);
                    // The current value is passed in as the seed, so a partial vector message
                    // changes only the components it contains.
                    valueIn.localScale = Read(valueIn.localScale, reader);
                    ProtoReader.EndSubItem(stoken, reader);
                    continue;
                case 3:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
                    valueIn.parent = reader.ReadInt64();
                    continue;
                case 4:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
                    stoken = ProtoReader.StartSubItem(reader);
                    valueIn.position = Read(valueIn.position, reader);
                    ProtoReader.EndSubItem(stoken, reader);
                    continue;
                case 5:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
                    stoken = ProtoReader.StartSubItem(reader);
                    valueIn.rotation = Read(valueIn.rotation, reader);
                    ProtoReader.EndSubItem(stoken, reader);
                    continue;
                // The rect-transform block can arrive after base fields have already built a plain
                // PersistentTransform. In that case a new rect transform is registered, and Merge
                // carries the values read so far into it. The merged object then replaces valueIn.
                case 1084:
					if (valueIn != null && !(valueIn is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform))
					{
						global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform merged = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(merged, reader);
						valueIn = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform)ProtoReader.Merge(reader, valueIn, merged);
					}
					// If no field has been read yet, valueIn is null and the cast gives null. The
					// rect reader then creates the instance itself. This is the usual path,
					// because the writer emits 1084 first.
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform valueIn_PersistentRectTransform = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform)valueIn;
					stoken = ProtoReader.StartSubItem(reader);
					// Reassigning valueIn means base fields 1 to 5 read later land on the rect
					// transform, since it is also a PersistentTransform.
					valueIn = Read(valueIn_PersistentRectTransform, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
                default:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					// An unknown field number still forces an instance into existence, then its
					// payload is skipped so the loop stays aligned on the next header.
					reader.SkipField();
                    continue;
            }
        }
        // An empty message, with no fields at all, still yields a registered, non-null transform.
        if (valueIn == null) {
            valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform();
            ProtoReader.NoteObject(valueIn, reader);
        }
		return valueIn;
    }

    /// <summary>
    /// Writes only the rect-specific fields, numbered 1 to 8 inside the 1084 sub-message. The base
    /// transform writer adds the inherited fields. Every field here is a vector written without a
    /// zero check, so all eight are always present.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform valueIn, ProtoWriter writer)
    {
		// Exactly PersistentRectTransform is accepted. A further subclass throws instead of losing
		// its data.
		if (valueIn.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform), valueIn.GetType());

		Vector2 vector = valueIn.anchorMax;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
        Write(vector, writer);
        ProtoWriter.EndSubItem(token, writer);

        Vector2 vector2 = valueIn.anchorMin;
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector2, writer);
        ProtoWriter.EndSubItem(token, writer);

        Vector2 vector3 = valueIn.anchoredPosition;
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector3, writer);
        ProtoWriter.EndSubItem(token, writer);

        // anchoredPosition3D is a Vector3 on the wire, unlike its Vector2 neighbours, so it must
        // be read back with the Vector3 overload.
        Vector3 vector4 = valueIn.anchoredPosition3D;
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector4, writer);
        ProtoWriter.EndSubItem(token, writer);

        Vector2 vector5 = valueIn.offsetMax;
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector5, writer);
        ProtoWriter.EndSubItem(token, writer);

        Vector2 vector6 = valueIn.offsetMin;
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector6, writer);
        ProtoWriter.EndSubItem(token, writer);

        Vector2 vector7 = valueIn.pivot;
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector7, writer);
        ProtoWriter.EndSubItem(token, writer);

        Vector2 vector8 = valueIn.sizeDelta;
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        token = ProtoWriter.StartSubItem(null, writer);
        Write(vector8, writer);
        ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Reads the rect-specific fields 1 to 8 from within the 1084 sub-message, creating and
    /// registering a rect transform if none was supplied. It stops at the end of the sub-item, and
    /// the enclosing transform reader continues with the base fields.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform valueIn, ProtoReader reader)
    {
        int token;
        SubItemToken stoken;
        while ((token = reader.ReadFieldHeader()) > 0) {
            switch (token) {
				case 1:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					// Each vector is merged into its existing value, as in the base reader, and
					// the result is written back to the property.
					valueIn.anchorMax = Read(valueIn.anchorMax, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				case 2:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.anchorMin = Read(valueIn.anchorMin, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				case 3:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.anchoredPosition = Read(valueIn.anchoredPosition, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				case 4:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.anchoredPosition3D = Read(valueIn.anchoredPosition3D, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				case 5:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.offsetMax = Read(valueIn.offsetMax, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				case 6:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.offsetMin = Read(valueIn.offsetMin, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				case 7:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.pivot = Read(valueIn.pivot, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				case 8:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.sizeDelta = Read(valueIn.sizeDelta, reader);
					ProtoReader.EndSubItem(stoken, reader);
					continue;
				// Unrecognised field numbers are skipped rather than treated as errors.
				default:
					if (valueIn == null) {
						valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
						ProtoReader.NoteObject(valueIn, reader);
					}
					reader.SkipField();
					continue;
            }
        }
		// A zero-length sub-message still returns a fresh rect transform, so the base reader never
		// continues with null.
		if (valueIn == null) {
			valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform();
			ProtoReader.NoteObject(valueIn, reader);
		}
		return valueIn;
    }

    /// <summary>
    /// Writes a wind zone as six scalar fields. An exact-type check comes first, then each value is
    /// written only when it is non-zero.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone valueIn, ProtoWriter writer)
    {
        if (valueIn.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone), valueIn.GetType());

        // mode is sent as an unsigned varint and must be read with ReadUInt32 to match.
        uint num = valueIn.mode;
        if (num != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }

        float radius = valueIn.radius;
        // The comparison treats -0f as equal to 0f, so negative zero is omitted and reads back as
        // the default. NaN is not equal to zero and is therefore written.
        if (radius != 0f) {
            // Floats use the Fixed32 wire type: four raw bytes, not a varint.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(radius, writer);
        }

        float num2 = valueIn.windMain;
        if (num2 != 0f) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num2, writer);
        }

        float num3 = valueIn.windPulseFrequency;
        if (num3 != 0f) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num3, writer);
        }

        float windPulseMagnitude = valueIn.windPulseMagnitude;
        if (windPulseMagnitude != 0f) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(windPulseMagnitude, writer);
        }

        float windTurbulence = valueIn.windTurbulence;
        if (windTurbulence != 0f) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(windTurbulence, writer);
        }
    }

    /// <summary>
    /// Reads a wind zone, creating and registering it on the first field or at the end if the
    /// message was empty. Omitted fields keep whatever value the instance already had.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone valueIn, ProtoReader reader)
    {
        int token;
        while ((token = reader.ReadFieldHeader()) > 0) {
            switch (token) {
                case 1:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					// The wire type must agree with the writer. Field 1 is an unsigned varint, and
					// fields 2 to 6 are Fixed32 singles.
					valueIn.mode = reader.ReadUInt32();
                    continue;
                case 2:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					// Each float field overwrites the property directly. A repeated field number
					// means the last value read wins.
					valueIn.radius = reader.ReadSingle();
                    continue;
                case 3:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					valueIn.windMain = reader.ReadSingle();
                    continue;
                case 4:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					valueIn.windPulseFrequency = reader.ReadSingle();
                    continue;
                case 5:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					valueIn.windPulseMagnitude = reader.ReadSingle();
                    continue;
                case 6:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					valueIn.windTurbulence = reader.ReadSingle();
                    continue;
                default:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					// Unknown fields are skipped so that data carrying extra fields can still be
					// read.
					reader.SkipField();
                    continue;
            }
        }
        // Guarantees a non-null wind zone even when the stream held no fields.
        if (valueIn == null) {
            valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone();
            ProtoReader.NoteObject(valueIn, reader);
        }
		return valueIn;
    }

    /// <summary>
    /// Writes an LOD group after an exact-type check. The booleans are emitted only when true,
    /// fadeMode and size only when non-zero, and the reference point always.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup valueIn, ProtoWriter writer)
    {
        if (valueIn.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup)) ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup), valueIn.GetType());

        bool animateCrossFading = valueIn.animateCrossFading;
        // False is never written. A false flag appears on the wire as a missing field 1, and the
        // reader leaves the property as constructed.
        if (animateCrossFading) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(animateCrossFading, writer);
        }

        bool enabled = valueIn.enabled;
        if (enabled) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(enabled, writer);
        }

        uint num = valueIn.fadeMode;
        if (num != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }

        // The local reference point is written even when it is the zero vector, wrapped as a
        // length-delimited sub-item.
        Vector3 vector = valueIn.localReferencePoint;
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
        Write(vector, writer);
        ProtoWriter.EndSubItem(token, writer);

        // size follows the float rule used elsewhere: 0 and -0 are omitted, and any other value,
        // including NaN, is written as Fixed32.
        float size = valueIn.size;
        if (size != 0f) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(size, writer);
        }
    }

    /// <summary>
    /// Reads an LOD group field by field. It seeds the nested reference point with its current
    /// value and skips unknown numbers.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup valueIn, ProtoReader reader)
    {
        int token;
        SubItemToken stoken;
        while ((token = reader.ReadFieldHeader()) > 0) {
            switch (token) {
                case 1:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					// ReadBoolean decodes the varint written by WriteBoolean. It is only ever seen
					// as true from this writer, because false is omitted.
					valueIn.animateCrossFading = reader.ReadBoolean();
                    continue;
                case 2:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					valueIn.enabled = reader.ReadBoolean();
                    continue;
                case 3:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					// fadeMode comes back through ReadUInt32, matching the unsigned varint the
					// writer used for field 3.
					valueIn.fadeMode = reader.ReadUInt32();
                    continue;
                case 4:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					// The sub-item token must be ended after the vector read so the reader resumes
					// at the next field of the LOD group message.
					stoken = ProtoReader.StartSubItem(reader);
					valueIn.localReferencePoint = Read(valueIn.localReferencePoint, reader);
					ProtoReader.EndSubItem(stoken, reader);
                    continue;
                case 5:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					valueIn.size = reader.ReadSingle();
                    continue;
                default:
                    if (valueIn == null) {
                        valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
                        ProtoReader.NoteObject(valueIn, reader);
                    }
					reader.SkipField();
                    continue;
            }
        }
        // An empty message still produces a registered LOD group instead of null.
        if (valueIn == null) {
            valueIn = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup();
            ProtoReader.NoteObject(valueIn, reader);
        }
		return valueIn;
    }
	#endregion
}
