using System;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.AI;
using Battlehub.RTSaveLoad.PersistentObjects.Audio;
using Battlehub.RTSaveLoad.PersistentObjects.Rendering;
using Battlehub.RTSaveLoad.PersistentObjects.Video;


public sealed partial class RTTypeModel : TypeModel
{
    static void Write(PersistentObject obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1159, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1160, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1161, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1162, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1163, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1164, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1165, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1166, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1167, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1168, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1169, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1170, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1171, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings item = obj as Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1172, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentShader)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentShader item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentShader;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1173, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1174, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1175, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1176, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1177, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1178, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1179, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1180, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData)
        {
            Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData item = obj as Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1181, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1182, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer item = obj as Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1183, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot item = obj as Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1184, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup item = obj as Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1185, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1186, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1187, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1188, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1189, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1190, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentFont)
        {
            Battlehub.RTSaveLoad.PersistentObjects.PersistentFont item = obj as Battlehub.RTSaveLoad.PersistentObjects.PersistentFont;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1191, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip)
        {
            Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip item = obj as Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1192, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is Battlehub.RTSaveLoad.PersistentScript)
        {
            Battlehub.RTSaveLoad.PersistentScript item = obj as Battlehub.RTSaveLoad.PersistentScript;
            ProtoBuf.ProtoWriter.WriteFieldHeader(99999, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentObject))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentObject), obj.GetType());
        }
        uint val1_ = obj.hideFlags;
        if (val1_ != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1_, dest);
        }
        string val2_ = obj.name;
        if (val2_ != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val2_, dest);
        }
    }
}
