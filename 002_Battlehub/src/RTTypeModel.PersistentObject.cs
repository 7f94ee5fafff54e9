/*
 * Serializes and deserializes the PersistentObject hierarchy in the protocol buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, carrying each listed subtype as a nested
 * length-delimited message under its own field number. Write tests the runtime type against the
 * subtype list, emits that subtype's field number and sub-message through the matching typed Write
 * overload, then appends the two base fields hideFlags (1) and name (2). Read loops over incoming
 * field headers and starts from a base PersistentObject. When a subtype field appears, it swaps in
 * an instance of that subtype, which receives the values already read, and then reads the nested
 * fields into it. Both methods must use the same field number for each type, so a number changed
 * or added in one must be mirrored in the other.
 */
using System;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.AI;
using Battlehub.RTSaveLoad.PersistentObjects.Audio;
using Battlehub.RTSaveLoad.PersistentObjects.Rendering;
using Battlehub.RTSaveLoad.PersistentObjects.Video;


public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Writes the subtype payload first and the base fields after it, so one serialized object
    /// carries at most one subtype field, ahead of fields 1 and 2. obj must be non-null: a null
    /// fails every is test and then reaches obj.GetType(). An object whose exact type is
    /// PersistentObject writes only the base fields. An object of any unlisted type makes
    /// ThrowUnexpectedSubtype raise an error, and its base fields are never written.
    /// </summary>
    static void Write(PersistentObject obj, ProtoBuf.ProtoWriter dest)
    {
        // The is tests run top to bottom and the first match wins. An object that is an instance
        // of two listed types takes whichever branch comes first, so reordering branches can
        // change the field number such an object is written under.
        if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle)
        {
            // The as cast cannot yield null here because the is test just passed. item exists only
            // to give the following Write call the subtype's static type.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle;
            // Field 1159 with wire type String marks a length-delimited nested message, and Read's
            // case 1159 must map it back to the same type. Worked number: the tag is 1159 * 8 + 2
            // = 9274, written as the two-byte varint BA 48.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1159, ProtoBuf.WireType.String, dest);
            // StartSubItem opens the nested message and returns a token. The length prefix is
            // settled only when the matching EndSubItem receives that token, so the two calls must
            // pair up around the nested write.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // Because item is typed as the subtype, overload resolution binds this call to the
            // Write overload whose parameter type matches most closely. That overload writes the
            // subtype's own fields into the open sub-message.
            Write(item, dest);
            // Closing the sub-item here, before the base fields below, keeps hideFlags and name at
            // the outer level rather than inside the nested message.
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest)
        {
            // Manifests are tested right after asset bundles. Every remaining branch repeats the
            // header, open, write, close sequence of the first one and changes only the type and
            // the field number.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest;
            // 1160 sits one above the asset bundle's 1159. The numbers in this chain rise by one
            // per branch up to 1192, in the same order as the case labels in Read.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1160, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject)
        {
            // Scriptable objects are tested here. Any object that passes this is test stops here,
            // even if a type listed further down would also match it.
            Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject;
            // 1161 goes with PersistentScriptableObject, and Read's case 1161 creates that same
            // type.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1161, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset;
            // Billboard assets take 1162. Its header, 1162 * 8 + 2 = 9298, fits in two varint
            // bytes, as does every tag from 1159 to 1192, because any header value below 16384
            // does.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1162, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent;
            // Components go out under 1163. Only the component's own fields are nested; its
            // hideFlags and name still go out at the outer level after EndSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1163, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader;
            // Compute shaders use 1164. Read recognizes them by this number alone: if the number
            // here were changed without changing the case in Read, saved data would come back as a
            // plain PersistentObject and this field would be skipped by the default case.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1164, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject;
            // Game objects use 1165, whose header is 1165 * 8 + 2 = 9322, written as the varint
            // bytes EA 48.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1165, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1166, ProtoBuf.WireType.String, dest);
            // The token from StartSubItem is local to this branch and must reach EndSubItem
            // unchanged for the render settings message to be closed correctly.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings;
            // Quality settings use 1167. The nested payload comes from the overload for
            // PersistentQualitySettings, chosen by the static type of item.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1167, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare;
            // Flares use 1168. The header and the nested message are both written before any base
            // field, which matches the order Read handles most cheaply.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1168, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes;
            // Light probes use 1169. An object is written under exactly one subtype field, the
            // first listed type it matches.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1169, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings;
            // Lightmap settings use 1170, one of the contiguous tags that Read's switch handles
            // one case per number.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1170, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh;
            // Meshes use 1171. Whatever the mesh overload writes is length-prefixed, so a reader
            // without a case for 1171 can still skip it whole.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1171, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings)
        {
            // PersistentGraphicsSettings lives in the Rendering namespace. The namespace changes
            // only the is test and the overload chosen, not the numbering, which continues at
            // 1172.
            Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1172, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentShader)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentShader item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentShader;
            // Shaders use 1173. Like every branch, it leaves dest positioned after the closed
            // sub-item, ready for the base fields.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1173, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial;
            // Materials use 1174. Read's case 1174 rebuilds a PersistentMaterial even when an
            // earlier field has already created another type.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1174, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection;
            // Shader variant collections use 1175.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1175, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite;
            // Sprites use 1176. The sub-item token must be used once only, in the EndSubItem just
            // below.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1176, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset;
            // Text assets use 1177.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1177, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture;
            // Textures use 1178. Any object that passes this is test stops here, even if a type
            // listed further down would also match it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1178, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial;
            // PersistentPhysicMaterial uses 1179, and PersistentPhysicsMaterial2D in the next
            // branch uses 1180. The two are separate types with separate tags.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1179, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D;
            // The 2D physics material is written under 1180.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1180, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData)
        {
            // PersistentNavMeshData comes from the AI namespace and takes 1181 in the same run of
            // numbers.
            Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData item = obj as Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1181, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip;
            // Audio clips use 1182. This type lives in the main PersistentObjects namespace,
            // unlike the mixer types that follow.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1182, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer item = obj as Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer;
            // The Audio namespace's mixer uses 1183. Its snapshot and group follow as 1184 and
            // 1185.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1183, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot item = obj as Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot;
            // Mixer snapshots use 1184, matched by Read's case 1184.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1184, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup item = obj as Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup;
            // Mixer groups use 1185.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1185, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController;
            // Runtime animator controllers use 1186.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1186, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar;
            // Avatars use 1187. Avatar masks follow with 1188 as a separate is test, so each type
            // keeps its own tag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1187, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask;
            // Avatar masks use 1188.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1188, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion;
            // Motions use 1189. Any object that passes this is test stops here, even if a type
            // listed further down would also match it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1189, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData;
            // Terrain data uses 1190.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1190, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentFont)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentFont item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentFont;
            // Fonts use 1191.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1191, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip item = obj as Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip;
            // Video clips, from the Video namespace, use 1192, the last number of the contiguous
            // run from 1159.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1192, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentScript)
        {
            // PersistentScript sits in Battlehub.RTSaveLoad rather than the PersistentObjects
            // namespace. It is tested last among the subtypes.
            Battlehub.RTSaveLoad.PersistentScript item = obj as Battlehub.RTSaveLoad.PersistentScript;
            // Tag 99999 lies outside the 1159 to 1192 run. Its header is 99999 * 8 + 2 = 799994,
            // which needs the three varint bytes FA E9 30.
            ProtoBuf.ProtoWriter.WriteFieldHeader(99999, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentObject))
        {
            // This runs only when no branch matched and the exact type is not PersistentObject. It
            // throws, so no base fields are written for such an object.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentObject), obj.GetType());
        }
        // The base fields are written for every object that gets this far, whichever branch ran. A
        // zero hideFlags is omitted, so on reading, field 1 is absent and hideFlags keeps whatever
        // value the instance was created with.
        uint val1_ = obj.hideFlags;
        if (val1_ != default(uint))
        {
            // Field 1 is a varint. For example, hideFlags 5 is written as the header byte 08
            // followed by 05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1_, dest);
        }
        string val2_ = obj.name;
        // name is skipped only when it is null. An empty string is still written, as header 12
        // followed by length 00.
        if (val2_ != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // A name such as Cube is written as 12 04 followed by its four UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteString(val2_, dest);
        }
    }

    /// <summary>
    /// Reads one PersistentObject message, merging into obj when the caller passes an existing
    /// instance. It returns the object that ends up holding the data, which may be a new subtype
    /// instance rather than the obj passed in, so callers must use the return value.
    /// </summary>
    static PersistentObject Read(PersistentObject obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the field number and returns 0 at the end of the current
        // message. Fields may arrive in any order: base fields read before a subtype field are
        // carried over by that case's Merge, and base fields read after it are set directly on the
        // subtype instance.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // A base field creates a plain PersistentObject when nothing exists yet.
                    // NoteObject registers the new instance with the reader so the reader can
                    // track it.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentObject(), source);
                    // Field 1 is hideFlags, written by Write only when it is nonzero.
                    obj.hideFlags = source.ReadUInt32();
                    break;
                case 2:
                    // Field 2 follows the same rule: a base instance is created on demand before
                    // name is stored.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentObject(), source);
                    string name = source.ReadString();
                    // A null from ReadString leaves any existing name untouched rather than
                    // clearing it.
                    if (name != null) obj.name = name;
                    break;
                case 1159:
                    {
                        // An existing object is replaced only when it is not already an asset
                        // bundle. If obj is null, nothing is created here and the null is passed
                        // on; if obj is already an asset bundle or derives from one, it is reused
                        // as it is.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle();
                            // The replacement is registered with the reader before Merge fills it.
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            // Merge copies what obj holds into the new asset bundle and returns
                            // it, so a name read earlier survives the switch. Example: field 2
                            // with Bundle, then field 1159, first builds a base PersistentObject
                            // named Bundle, then an asset bundle carrying that name.
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        // StartSubItem enters the length-delimited nested message, so the subtype
                        // Read below stops at that message's end instead of running on into the
                        // outer fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The cast succeeds for an asset bundle and for null. Overload resolution
                        // sends the call to the Read overload for PersistentAssetBundle, and its
                        // result replaces obj.
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle)obj, source);
                        // EndSubItem must receive the token from this case's StartSubItem so the
                        // reader returns to the outer message at the right position.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1160:
                    {
                        // Field 1160 pairs with the manifest branch in Write. The same replace,
                        // merge, and nested-read sequence as in case 1159 applies.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1161:
                    {
                        // An obj that already is a PersistentScriptableObject, or derives from it,
                        // passes this is test and keeps its runtime type.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1162:
                    {
                        // When Write produced the stream, this subtype field comes before fields 1
                        // and 2, so obj is usually still null here and no Merge takes place.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1163:
                    {
                        // Case 1163 rebuilds a component. The new instance is created only when an
                        // existing obj fails the is test.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1164:
                    {
                        // Compute shaders arrive under 1164. When obj is null, the cast below
                        // yields null and the compute shader Read is handed null.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1165:
                    {
                        // Example: a stream holding field 1165 with a nested message, then field 2
                        // with Cube. At 1165 obj is null, the game object Read returns its
                        // instance, and case 2 then sets the name Cube on that instance.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1166:
                    {
                        // Render settings arrive under 1166. If obj had to be replaced, the
                        // replacement is noted with the reader before Merge and before the nested
                        // read.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1167:
                    {
                        // Quality settings arrive under 1167, mirroring the branch in Write.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1168:
                    {
                        // Flares arrive under 1168. The nested message is bounded by its length
                        // prefix, so a short nested payload cannot consume outer fields.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1169:
                    {
                        // Light probes arrive under 1169.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1170:
                    {
                        // Lightmap settings arrive under 1170.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1171:
                    {
                        // Meshes arrive under 1171. After this case, obj is whatever the mesh Read
                        // returned, and later outer fields act on that object.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1172:
                    {
                        // The Rendering namespace's graphics settings arrive under 1172.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings instance = new Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1173:
                    {
                        // Shaders arrive under 1173.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentShader))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentShader instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentShader();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentShader)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1174:
                    {
                        // If obj is already some other subtype, such as a mesh from an earlier
                        // 1171 field, it is replaced too: a new PersistentMaterial is created and
                        // Merge carries the mesh's data into it.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1175:
                    {
                        // Shader variant collections arrive under 1175.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1176:
                    {
                        // Sprites arrive under 1176. Each case's token variable is scoped to its
                        // braces, which lets every case use the same name.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1177:
                    {
                        // Text assets arrive under 1177.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1178:
                    {
                        // Textures arrive under 1178. An obj that is already a PersistentTexture
                        // skips the Merge and is read into directly.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1179:
                    {
                        // Physic materials arrive under 1179, kept apart from the 2D type under
                        // 1180.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1180:
                    {
                        // 2D physics materials arrive under 1180.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1181:
                    {
                        // Nav mesh data from the AI namespace arrives under 1181.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData instance = new Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1182:
                    {
                        // Audio clips arrive under 1182.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1183:
                    {
                        // Audio mixers arrive under 1183.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer instance = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1184:
                    {
                        // Mixer snapshots arrive under 1184.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot instance = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1185:
                    {
                        // Mixer groups arrive under 1185.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup instance = new Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1186:
                    {
                        // Runtime animator controllers arrive under 1186.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1187:
                    {
                        // Avatars arrive under 1187.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1188:
                    {
                        // Avatar masks arrive under 1188.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1189:
                    {
                        // Motions arrive under 1189. An obj whose runtime type derives from
                        // PersistentMotion passes the is test and is kept.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1190:
                    {
                        // Terrain data arrives under 1190.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1191:
                    {
                        // Fonts arrive under 1191.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentFont))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.PersistentFont instance = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFont();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.PersistentFont)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 1192:
                    {
                        // Video clips arrive under 1192, the last case of the contiguous run.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip))
                        {
                            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip instance = new Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obj = Read((Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 99999:
                    {
                        // Tag 99999 restores a PersistentScript from Battlehub.RTSaveLoad,
                        // matching the last subtype branch in Write.
                        if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentScript))
                        {
                            Battlehub.RTSaveLoad.PersistentScript instance = new Battlehub.RTSaveLoad.PersistentScript();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)ProtoBuf.ProtoReader.Merge(source, obj, instance);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The cast to PersistentScript succeeds for null and for any
                        // PersistentScript, and the call binds to the Read overload for that type.
                        obj = Read((Battlehub.RTSaveLoad.PersistentScript)obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    }
                default:
                    // A field number with no case still creates a base instance when none exists.
                    // SkipField then discards the value, so such a field is passed over rather
                    // than rejected.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentObject(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message, where the loop body never runs, still yields a base PersistentObject.
        // This check also makes the return value non-null whatever the subtype Read calls
        // returned.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Battlehub.RTSaveLoad.PersistentObjects.PersistentObject(), source);
        return obj;
    }
}
