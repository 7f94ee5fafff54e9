/*
 * Adapts RTTypeModel's typed Read overloads for callers that hold values only as object. Each
 * method takes the current value boxed, or null when there is none, and either unboxes it to its
 * exact struct or enum type or substitutes that type's default. It passes that value and the
 * ProtoReader to the Read overload for the type, then boxes the result again. These methods keep
 * no state of their own. All decoding, and any use of the starting value, happens in the typed
 * overloads, several of which sit alongside them in this partial class.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Battlehub.RTSaveLoad;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class RTTypeModel : TypeModel { 
    /// <summary>
    /// A non-null value must box exactly a GradientAlphaKey, because unboxing to any other type
    /// throws InvalidCastException. A null value starts decoding from a key whose fields are all 0.
    /// </summary>
    internal static object ReadGradientAlphaKey(object value, ProtoReader reader)
    {
				// Both branches are cast to object so the conditional has one result type.
				// Unboxing yields a copy, so the typed Read works on that copy and the caller's
				// boxed object stays unchanged.
				return (value != null) ? (object) Read((UnityEngine.GradientAlphaKey) value, reader) : (object) Read(default(UnityEngine.GradientAlphaKey), reader);
    }
    /// <summary>
    /// GradientColorKey follows the same pattern, and null starts from a key with color (0, 0, 0,
    /// 0) and time 0.
    /// </summary>
    internal static object ReadGradientColorKey(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.GradientColorKey) value, reader) : (object) Read(default(UnityEngine.GradientColorKey), reader);
    }
    /// <summary>
    /// When nothing is passed, decoding starts from a LayerMask with value 0.
    /// </summary>
    internal static object ReadLayerMask(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.LayerMask) value, reader) : (object) Read(default(UnityEngine.LayerMask), reader);
    }
    /// <summary>
    /// The result is boxed anew, so callers get a fresh boxed ColorBlock rather than a changed
    /// version of the object they passed in.
    /// </summary>
    internal static object ReadColorBlock(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.ColorBlock) value, reader) : (object) Read(default(UnityEngine.UI.ColorBlock), reader);
    }
    internal static object ReadClothSkinningCoefficient(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.ClothSkinningCoefficient) value, reader) : (object) Read(default(UnityEngine.ClothSkinningCoefficient), reader);
    }
    /// <summary>
    /// default(BoneWeight) has all four weights and all four bone indices at 0.
    /// </summary>
    internal static object ReadBoneWeight(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.BoneWeight) value, reader) : (object) Read(default(UnityEngine.BoneWeight), reader);
    }
    internal static object ReadTreeInstance(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.TreeInstance) value, reader) : (object) Read(default(UnityEngine.TreeInstance), reader);
    }
    internal static object ReadCharacterInfo(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.CharacterInfo) value, reader) : (object) Read(default(UnityEngine.CharacterInfo), reader);
    }
    /// <summary>
    /// Null starts from Vector3 (0, 0, 0). A boxed Vector2 passed here fails at the unbox instead
    /// of being converted.
    /// </summary>
    internal static object ReadVector3(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Vector3) value, reader) : (object) Read(default(UnityEngine.Vector3), reader);
    }
    /// <summary>
    /// default(Color) is (0, 0, 0, 0), which is transparent black, not white.
    /// </summary>
    internal static object ReadColor(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Color) value, reader) : (object) Read(default(UnityEngine.Color), reader);
    }
    /// <summary>
    /// Null starts from a Rect at (0, 0) with zero width and height.
    /// </summary>
    internal static object ReadRect(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Rect) value, reader) : (object) Read(default(UnityEngine.Rect), reader);
    }
    /// <summary>
    /// default(Matrix4x4) is all zeros, not the identity matrix.
    /// </summary>
    internal static object ReadMatrix4x4(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Matrix4x4) value, reader) : (object) Read(default(UnityEngine.Matrix4x4), reader);
    }
    /// <summary>
    /// Scene is a struct, so a null value never reaches the typed Read as null; default(Scene) is
    /// passed instead.
    /// </summary>
    internal static object ReadScene(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.SceneManagement.Scene) value, reader) : (object) Read(default(UnityEngine.SceneManagement.Scene), reader);
    }
    /// <summary>
    /// default(Bounds) has a zero center and zero extents.
    /// </summary>
    internal static object ReadBounds(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Bounds) value, reader) : (object) Read(default(UnityEngine.Bounds), reader);
    }
    /// <summary>
    /// Null starts from the zero vector (0, 0, 0, 0).
    /// </summary>
    internal static object ReadVector4(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Vector4) value, reader) : (object) Read(default(UnityEngine.Vector4), reader);
    }
    internal static object ReadNetworkViewID(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.NetworkViewID) value, reader) : (object) Read(default(UnityEngine.NetworkViewID), reader);
    }
    internal static object ReadNetworkPlayer(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.NetworkPlayer) value, reader) : (object) Read(default(UnityEngine.NetworkPlayer), reader);
    }
    internal static object ReadVector2(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Vector2) value, reader) : (object) Read(default(UnityEngine.Vector2), reader);
    }
    internal static object ReadRenderBuffer(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.RenderBuffer) value, reader) : (object) Read(default(UnityEngine.RenderBuffer), reader);
    }
    /// <summary>
    /// default(Quaternion) has x, y, z and w all 0, which differs from the identity rotation (0, 0,
    /// 0, 1).
    /// </summary>
    internal static object ReadQuaternion(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Quaternion) value, reader) : (object) Read(default(UnityEngine.Quaternion), reader);
    }
    internal static object ReadJointMotor(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointMotor) value, reader) : (object) Read(default(UnityEngine.JointMotor), reader);
    }
    internal static object ReadJointLimits(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointLimits) value, reader) : (object) Read(default(UnityEngine.JointLimits), reader);
    }
    internal static object ReadJointSpring(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointSpring) value, reader) : (object) Read(default(UnityEngine.JointSpring), reader);
    }
    internal static object ReadJointDrive(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointDrive) value, reader) : (object) Read(default(UnityEngine.JointDrive), reader);
    }
    internal static object ReadSoftJointLimitSpring(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.SoftJointLimitSpring) value, reader) : (object) Read(default(UnityEngine.SoftJointLimitSpring), reader);
    }
    internal static object ReadSoftJointLimit(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.SoftJointLimit) value, reader) : (object) Read(default(UnityEngine.SoftJointLimit), reader);
    }
    internal static object ReadJointMotor2D(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointMotor2D) value, reader) : (object) Read(default(UnityEngine.JointMotor2D), reader);
    }
    internal static object ReadJointAngleLimits2D(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointAngleLimits2D) value, reader) : (object) Read(default(UnityEngine.JointAngleLimits2D), reader);
    }
    internal static object ReadJointTranslationLimits2D(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointTranslationLimits2D) value, reader) : (object) Read(default(UnityEngine.JointTranslationLimits2D), reader);
    }
    internal static object ReadJointSuspension2D(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.JointSuspension2D) value, reader) : (object) Read(default(UnityEngine.JointSuspension2D), reader);
    }
    /// <summary>
    /// Null starts from a curve whose five values are all 0.
    /// </summary>
    internal static object ReadWheelFrictionCurve(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.WheelFrictionCurve) value, reader) : (object) Read(default(UnityEngine.WheelFrictionCurve), reader);
    }
    internal static object ReadOffMeshLinkData(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.AI.OffMeshLinkData) value, reader) : (object) Read(default(UnityEngine.AI.OffMeshLinkData), reader);
    }
    internal static object ReadPlayableGraph(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Playables.PlayableGraph) value, reader) : (object) Read(default(UnityEngine.Playables.PlayableGraph), reader);
    }
    /// <summary>
    /// Color32 defaults to four zero bytes.
    /// </summary>
    internal static object ReadColor32(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Color32) value, reader) : (object) Read(default(UnityEngine.Color32), reader);
    }
    internal static object ReadParticleSystemCollisionMode(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.ParticleSystemCollisionMode) value, reader) : (object) Read(default(UnityEngine.ParticleSystemCollisionMode), reader);
    }
    internal static object ReadParticleSystemCollisionQuality(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.ParticleSystemCollisionQuality) value, reader) : (object) Read(default(UnityEngine.ParticleSystemCollisionQuality), reader);
    }
    internal static object ReadParticleSystemCollisionType(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.ParticleSystemCollisionType) value, reader) : (object) Read(default(UnityEngine.ParticleSystemCollisionType), reader);
    }
    internal static object ReadParticleSystemOverlapAction(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.ParticleSystemOverlapAction) value, reader) : (object) Read(default(UnityEngine.ParticleSystemOverlapAction), reader);
    }
    /// <summary>
    /// Most adapters from here on handle enums, and null passes the enum's zero value, that is
    /// (T)0.
    /// </summary>
    internal static object ReadScrollbarVisibility(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.ScrollRect.ScrollbarVisibility) value, reader) : (object) Read(default(UnityEngine.UI.ScrollRect.ScrollbarVisibility), reader);
    }
    internal static object ReadMovementType(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.ScrollRect.MovementType) value, reader) : (object) Read(default(UnityEngine.UI.ScrollRect.MovementType), reader);
    }
    internal static object ReadTransition(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.Selectable.Transition) value, reader) : (object) Read(default(UnityEngine.UI.Selectable.Transition), reader);
    }
    internal static object ReadCharacterValidation(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.InputField.CharacterValidation) value, reader) : (object) Read(default(UnityEngine.UI.InputField.CharacterValidation), reader);
    }
    internal static object ReadContentType(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.InputField.ContentType) value, reader) : (object) Read(default(UnityEngine.UI.InputField.ContentType), reader);
    }
    internal static object ReadInputType(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.InputField.InputType) value, reader) : (object) Read(default(UnityEngine.UI.InputField.InputType), reader);
    }
    internal static object ReadTouchScreenKeyboardType(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.TouchScreenKeyboardType) value, reader) : (object) Read(default(UnityEngine.TouchScreenKeyboardType), reader);
    }
    internal static object ReadLineType(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.InputField.LineType) value, reader) : (object) Read(default(UnityEngine.UI.InputField.LineType), reader);
    }
    internal static object ReadScrollbarDirection(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.Scrollbar.Direction) value, reader) : (object) Read(default(UnityEngine.UI.Scrollbar.Direction), reader);
    }
    /// <summary>
    /// The typed Read for Slider.Direction reassigns the value in every accepted case, so the boxed
    /// input never affects the result. Wire 0 gives LeftToRight, 3 gives TopToBottom, and any other
    /// number raises through ThrowEnumException.
    /// </summary>
    internal static object ReadSliderDirection(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.Slider.Direction) value, reader) : (object) Read(default(UnityEngine.UI.Slider.Direction), reader);
    }
    /// <summary>
    /// Its typed Read accepts wire numbers 0 to 6. For example, 4 decodes to TexEnv no matter what
    /// value is passed in.
    /// </summary>
    internal static object ReadRTShaderPropertyType(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((global::Battlehub.RTSaveLoad.RTShaderPropertyType) value, reader) : (object) Read(default(global::Battlehub.RTSaveLoad.RTShaderPropertyType), reader);
    }
    /// <summary>
    /// Valid wire numbers are 0 to 4, and 4 means None.
    /// </summary>
    internal static object ReadProceduralCacheSize(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.ProceduralCacheSize) value, reader) : (object) Read(default(UnityEngine.ProceduralCacheSize), reader);
    }
    /// <summary>
    /// Its typed Read accepts -1 to 6, so -1 decodes to Unknown while 7 raises.
    /// </summary>
    internal static object ReadTextureDimension(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Rendering.TextureDimension) value, reader) : (object) Read(default(UnityEngine.Rendering.TextureDimension), reader);
    }
    /// <summary>
    /// Wire 0, 1 and 2 decode to Point, Bilinear and Trilinear, and the passed value is
    /// overwritten.
    /// </summary>
    internal static object ReadFilterMode(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.FilterMode) value, reader) : (object) Read(default(UnityEngine.FilterMode), reader);
    }
    /// <summary>
    /// Wire 0 to 3 map to Repeat, Clamp, Mirror and MirrorOnce.
    /// </summary>
    internal static object ReadTextureWrapMode(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.TextureWrapMode) value, reader) : (object) Read(default(UnityEngine.TextureWrapMode), reader);
    }
    /// <summary>
    /// Unlike the enum adapters, here the starting pair matters. Its key and value are kept for any
    /// field the stream lacks, and the existing DataContract is handed to the object reader. With
    /// null, both start as null, so a message carrying only field 1 yields a pair whose Value is
    /// null.
    /// </summary>
    internal static object ReadKeyValuePair(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((System.Collections.Generic.KeyValuePair<string, global::Battlehub.RTSaveLoad.DataContract>) value, reader) : (object) Read(default(System.Collections.Generic.KeyValuePair<string, global::Battlehub.RTSaveLoad.DataContract>), reader);
    }
    /// <summary>
    /// Its typed Read casts whatever integer it reads, so an unlisted number such as 99 comes back
    /// as an unnamed Navigation.Mode instead of raising.
    /// </summary>
    internal static object ReadNavigationMode(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.UI.Navigation.Mode) value, reader) : (object) Read(default(UnityEngine.UI.Navigation.Mode), reader);
    }
    /// <summary>
    /// Wire 0, 1 and 2 map to Off, EditorAndRuntime and RuntimeOnly.
    /// </summary>
    internal static object ReadUnityEventCallState(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Events.UnityEventCallState) value, reader) : (object) Read(default(UnityEngine.Events.UnityEventCallState), reader);
    }
    /// <summary>
    /// Wire 0 to 6 decode to EventDefined through Bool, in the order of the typed Read's switch.
    /// </summary>
    internal static object ReadPersistentListenerMode(object value, ProtoReader reader)
    {
				return (value != null) ? (object) Read((UnityEngine.Events.PersistentListenerMode) value, reader) : (object) Read(default(UnityEngine.Events.PersistentListenerMode), reader);
    }
 }
