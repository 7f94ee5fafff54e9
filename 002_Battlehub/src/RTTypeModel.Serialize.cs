public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Picks the writer purely from the integer key. Each case casts value to one fixed type, and
    /// C# overload resolution then binds the Write call to the overload whose parameter type
    /// matches that cast. So the key alone, not the runtime type of value, decides how the object
    /// is encoded into dest. The method adds no framing of its own: every byte that reaches dest
    /// comes from the chosen Write overload. Because it overrides the TypeModel member, a call made
    /// through a TypeModel reference on an RTTypeModel instance lands here by virtual dispatch.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
        // There is no default branch. A key that matches no case, such as -1 or 1031, falls out of
        // the switch, and the method returns without touching dest and without throwing, so the
        // object is silently left unwritten. Case labels must be distinct constants, so giving a
        // new type a key already in use is a compile error rather than a quiet replacement of the
        // old mapping. Nothing here catches exceptions, so a failing cast or a failing Write
        // propagates unchanged to the caller.
        switch (key) {
        // Every case casts, calls Write and returns at once, and no case falls through into the
        // next. Cases share no state, so their order in the text has no effect on behaviour; only
        // the numbers on them matter. Key 0 takes a single PersistentAnimationCurve, while its
        // array and List forms sit at 262 and 264, so the same element type is reachable through
        // three different keys.
        case 0:
            // When the cast target is a class, a null value passes the cast and reaches Write as
            // null, and an instance of a derived class also passes and is written by the overload
            // for the cast type, not by one for its own type. When value is of an unrelated type,
            // the cast throws InvalidCastException before any byte reaches dest. A key that
            // disagrees with the object therefore either fails loudly or writes the object through
            // a narrower overload.
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)value, dest);
            return;
        // Keys 1, 2 and 3 take types from the UI sub-namespace. Their array and List forms are far
        // later, at 861/862 for PersistentSpriteState, 851/852 for PersistentOptionData and
        // 849/850 for PersistentNavigation, so a change to one of these element types touches
        // three cases spread across the switch.
        case 1:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState)value, dest);
            return;
        case 2:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData)value, dest);
            return;
        case 3:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation)value, dest);
            return;
        // Key 4 writes a single PersistentObject; its array and List forms are 812 and 813, near
        // the end of the switch. A caller holding a collection must choose 812 or 813: the cast
        // here expects one PersistentObject and would reject a List or a PrimitiveContract wrapper
        // with InvalidCastException.
        case 4:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)value, dest);
            return;
        // PersistentScript sits directly in the RTSaveLoad namespace rather than under
        // PersistentObjects, yet it still has a low key here. Its collection keys are 833
        // (PrimitiveContract of an array) and 834 (List), in the late group that also holds the
        // Texture, Texture2D and Transform collections.
        case 5:
            Write((Battlehub.RTSaveLoad.PersistentScript)value, dest);
            return;
        // PersistentVideoClip is one of two types from the Video sub-namespace. The other,
        // PersistentVideoPlayer, is key 88. Their collection keys lie next to each other at
        // 670/671 and 672/673, because the collection run from 317 is ordered by simple type name
        // and ignores the namespace.
        case 6:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip)value, dest);
            return;
        // PersistentFont's array and List keys are 452 and 453, between Flare Layer entries and
        // FrictionJoint2D entries in the alphabetical collection run. Writing a List of fonts with
        // this key fails at the cast, since List<PersistentFont> is a different type from
        // PersistentFont.
        case 7:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentFont)value, dest);
            return;
        // Terrain data has three related single-object keys: 8 for PersistentTerrainData, 57 for
        // PersistentTerrainCollider and 90 for PersistentTerrain. Their collection pairs are
        // 643/644, 641/642 and 639/640. The prototype types used alongside them, DetailPrototype,
        // SplatPrototype and TreePrototype, have no key below 229 and get full triples at 431, 620
        // and 663.
        case 8:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData)value, dest);
            return;
        // PersistentMotion (9) and PersistentAnimationClip (10) are distinct keys even if one type
        // derives from the other. A clip sent with key 9 would pass the cast only when that
        // derivation exists, and would then be written by the Motion overload. Their collections
        // are 524/525 and 321/322.
        case 9:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion)value, dest);
            return;
        case 10:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip)value, dest);
            return;
        // The avatar keys are 11 for PersistentAvatarMask and 12 for PersistentAvatar. In the
        // alphabetical collection run their order flips: Avatar is 363/364 and AvatarMask is
        // 365/366. So the element keys and the collection keys cannot be derived from each other
        // by any fixed step.
        case 11:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask)value, dest);
            return;
        case 12:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar)value, dest);
            return;
        // Controller types take keys 13 and 14, with collection pairs 598/599 for
        // PersistentRuntimeAnimatorController and 325/326 for
        // PersistentAnimatorOverrideController. The Animator component itself is key 92 and the
        // Animation component key 91, so animation-related data is spread over several separate
        // parts of the switch.
        case 13:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController)value, dest);
            return;
        case 14:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController)value, dest);
            return;
        // The three Audio sub-namespace types take keys 15 (group), 16 (snapshot) and 17 (mixer).
        // In the collection run the mixer comes first: 351/352 for the mixer, 353/354 for the
        // group and 355/356 for the snapshot.
        case 15:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup)value, dest);
            return;
        case 16:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot)value, dest);
            return;
        case 17:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer)value, dest);
            return;
        // PersistentAudioClip is an asset key, separate from the audio components at 93–102. Its
        // array and List keys are 339 and 340, which sit between the chorus filter pair (337/338)
        // and the distortion filter pair (341/342).
        case 18:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip)value, dest);
            return;
        // PersistentNavMeshData comes from the AI sub-namespace, as do the components at 103–105.
        // Its collection keys are 530/531. The navigation value types have their own keys too:
        // NavMeshPath at 918 and NavMeshPathSurrogate at 702.
        case 19:
            Write((Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData)value, dest);
            return;
        // Keys 20 and 21 take two physics material types whose names differ only by "Physics…2D"
        // versus "Physic…": PersistentPhysicsMaterial2D and PersistentPhysicMaterial. Sending one
        // with the other's key throws at the cast unless one type derives from the other. Their
        // collections are 552/553 and 548/549.
        case 20:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D)value, dest);
            return;
        case 21:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial)value, dest);
            return;
        // Texture types occupy keys 22 to 32, each with its own cast. The base PersistentTexture
        // keeps its collection keys late, at 835/836, while most subtypes have theirs inside the
        // alphabetical run, for example 592/593 for RenderTexture and 616/617 for SparseTexture.
        case 22:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture)value, dest);
            return;
        // PersistentWebCamTexture's collection keys are 674/675. PersistentMovieTexture (key 24)
        // uses 526/527. Both follow the rule that holds for every element type below 229: one key
        // for a single object, and separate keys for the PrimitiveContract-of-array form and the
        // List form.
        case 23:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture)value, dest);
            return;
        case 24:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMovieTexture)value, dest);
            return;
        case 25:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture)value, dest);
            return;
        case 26:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture)value, dest);
            return;
        // PersistentCubemapArray (27) and PersistentCubemap (30) are separate casts with
        // collection pairs 427/428 and 425/426. Since these are distinct types, a
        // PrimitiveContract<PersistentCubemap[]> never satisfies the cast at 427: different type
        // arguments make different closed types.
        case 27:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray)value, dest);
            return;
        // Keys 28 and 29 are Texture2DArray and Texture3D, with collections 651/652 and 653/654.
        // Key 31 is plain Texture2D, whose collections are 837/838. Texture2D and Texture2DArray
        // differ only by a suffix, and their collection keys are more than a hundred apart.
        case 28:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray)value, dest);
            return;
        case 29:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D)value, dest);
            return;
        case 30:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap)value, dest);
            return;
        case 31:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D)value, dest);
            return;
        // Procedural types are split across keys 32 (PersistentProceduralTexture) and 37
        // (PersistentProceduralMaterial). Their collection keys are 570/571 and 814/815: the
        // material pair belongs to the late group at 806–815 rather than to the alphabetical run.
        case 32:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture)value, dest);
            return;
        // PersistentTextAsset (33) is unrelated by key to PersistentTextMesh (52) and the UI
        // PersistentText (164). Their collection pairs are adjacent in the run, at 647/648,
        // 649/650 and 645/646, because that run sorts the UI type by its simple name
        // "PersistentText".
        case 33:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset)value, dest);
            return;
        // Sprite data appears under three keys: 34 for PersistentSprite, 78 for
        // PersistentSpriteRenderer and 1 for the UI PersistentSpriteState. Their collection pairs
        // are 627/628, 629/630 and 861/862.
        case 34:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite)value, dest);
            return;
        // Shader-related keys are 35 for the variant collection, 38 for PersistentShader and 47
        // for PersistentComputeShader. Their collections are 604/605, 602/603 and 415/416.
        case 35:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection)value, dest);
            return;
        // PersistentMaterial's collection keys are 808/809, in the late group. That group holds
        // pairs for Cloth, Material, Mesh, PersistentObject and ProceduralMaterial in name order,
        // and those element types never appear inside the main alphabetical run at 317–683.
        case 36:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial)value, dest);
            return;
        case 37:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial)value, dest);
            return;
        case 38:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentShader)value, dest);
            return;
        // PersistentGraphicsSettings comes from the Rendering sub-namespace, like
        // PersistentSortingGroup at 133. Their collections are 462/463 and 614/615, each placed by
        // simple name inside the run.
        case 39:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings)value, dest);
            return;
        // Mesh data spans several keys: 40 for the PersistentMesh asset, 61 for
        // PersistentMeshCollider, 79 for PersistentMeshRenderer and 84 for PersistentMeshFilter.
        // Their collection pairs are 810/811, 516/517, 520/521 and 518/519.
        case 40:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh)value, dest);
            return;
        // Lighting assets use 41 for LightmapSettings and 42 for LightProbes. Light components use
        // 178 for the proxy volume, 179 for the probe group and 180 for PersistentLight. Their
        // collections are 502/503, 508/509, 506/507, 504/505 and 500/501.
        case 41:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings)value, dest);
            return;
        case 42:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes)value, dest);
            return;
        // Flare data is split across 43 (PersistentFlare asset), 187 (PersistentLensFlare) and 188
        // (PersistentFlareLayer). In the collection run they come out as 448/449, 498/499 and
        // 450/451.
        case 43:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare)value, dest);
            return;
        // Settings objects take keys 44 (PersistentQualitySettings) and 45
        // (PersistentRenderSettings), with collection pairs 574/575 and 590/591. A single settings
        // object must use its element key, because the casts at the collection keys expect
        // wrappers.
        case 44:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings)value, dest);
            return;
        case 45:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings)value, dest);
            return;
        // PersistentGameObject, key 46, has collection keys 456/457. A List<PersistentGameObject>
        // must go through 457: List<T> is a class and generic classes are invariant, so it does
        // not pass a cast to List of any other element type, even a base type.
        case 46:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject)value, dest);
            return;
        case 47:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader)value, dest);
            return;
        // PersistentComponent, key 48, has collections at 411/412. A List holding components of
        // more specific types must still be typed exactly List<PersistentComponent> to pass the
        // cast at 412. A List<PersistentBoxCollider>, for example, goes to 382 instead.
        case 48:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent)value, dest);
            return;
        // PersistentWorldAnchor comes from the VR.WSA sub-namespace. Its collection keys, 682/683,
        // close the alphabetical run because its simple name sorts last.
        case 49:
            Write((Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor)value, dest);
            return;
        // Canvas-related keys are 50 for PersistentCanvasRenderer, 51 for PersistentCanvasGroup
        // and 89 for PersistentCanvas. In the run they become 393/394, 391/392 and 389/390. The UI
        // PersistentCanvasScaler at 149 follows at 395/396.
        case 50:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer)value, dest);
            return;
        case 51:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup)value, dest);
            return;
        case 52:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh)value, dest);
            return;
        // PersistentTree (53) differs from PersistentTreePrototype (663) and from the value types
        // TreeInstance (927) and TreeInstanceSurrogate (711). Its collection keys are 661/662, and
        // they sit directly before the prototype triple at 663–665.
        case 53:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTree)value, dest);
            return;
        // PersistentCloth, key 54, has collection keys 806/807, which open the late group. The
        // per-vertex value types have their own keys: ClothSkinningCoefficient at 921 and
        // ClothSkinningCoefficientSurrogate at 705.
        case 54:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth)value, dest);
            return;
        // Rigidbody keys are 55 for the 2D body and 70 for the 3D body. Their collection pairs are
        // 596/597 and 594/595. A body of one dimension sent with the other's key fails at the cast
        // unless the types are related.
        case 55:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D)value, dest);
            return;
        // The 3D collider keys run from 56 (PersistentCollider) to 63 (PersistentBoxCollider),
        // with terrain, wheel, character controller, capsule, mesh and sphere in between. Each has
        // its own collection pair in the run, for example 407/408 for the base collider and
        // 381/382 for the box collider.
        case 56:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider)value, dest);
            return;
        case 57:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider)value, dest);
            return;
        case 58:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider)value, dest);
            return;
        case 59:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController)value, dest);
            return;
        case 60:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider)value, dest);
            return;
        case 61:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider)value, dest);
            return;
        case 62:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider)value, dest);
            return;
        case 63:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider)value, dest);
            return;
        // The 3D joint keys start at 64 (PersistentJoint) and go through Configurable, Character,
        // Fixed, Spring and Hinge up to 69. Their collection pairs include 490/491, 417/418,
        // 403/404, 444/445, 623/624 and 480/481.
        case 64:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint)value, dest);
            return;
        case 65:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint)value, dest);
            return;
        case 66:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint)value, dest);
            return;
        case 67:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint)value, dest);
            return;
        case 68:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint)value, dest);
            return;
        case 69:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint)value, dest);
            return;
        case 70:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody)value, dest);
            return;
        // PersistentParticleSystem, key 71, keeps its collection keys late, at 802/803, next to
        // the collision, emission and trigger module pairs. Its renderer, key 77, uses 546/547
        // inside the run.
        case 71:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem)value, dest);
            return;
        // PersistentTransform (72) and PersistentRectTransform (73) are consecutive element keys,
        // but their collections are far apart: 839/840 for Transform in the late group and 580/581
        // for RectTransform in the run.
        case 72:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform)value, dest);
            return;
        case 73:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform)value, dest);
            return;
        // PersistentWindZone (74) has collection keys 680/681. PersistentLODGroup (75) has
        // 512/513. Each element key below 229 maps to exactly one pair of collection keys, and no
        // element type there has two such pairs.
        case 74:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone)value, dest);
            return;
        case 75:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup)value, dest);
            return;
        // The renderer keys run from 76 (base PersistentRenderer) to 83 (BillboardRenderer),
        // covering particle system, sprite, mesh, line, trail and skinned mesh renderers in
        // between. Their collection pairs sit at 586/587, 546/547, 629/630, 520/521, 510/511,
        // 659/660, 608/609 and 379/380.
        case 76:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer)value, dest);
            return;
        case 77:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer)value, dest);
            return;
        case 78:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer)value, dest);
            return;
        case 79:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer)value, dest);
            return;
        case 80:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer)value, dest);
            return;
        case 81:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer)value, dest);
            return;
        case 82:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer)value, dest);
            return;
        case 83:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer)value, dest);
            return;
        case 84:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter)value, dest);
            return;
        // Occlusion keys are 85 for the portal and 86 for the area, with collections 540/541 and
        // 538/539. In the collection run the area pair comes before the portal pair, the reverse
        // of their element-key order.
        case 85:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal)value, dest);
            return;
        case 86:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea)value, dest);
            return;
        // PersistentBehaviour (87) is a separate key from PersistentMonoBehaviour (136) and the
        // audio base at 98. Their collection pairs are 375/376, 522/523 and 335/336.
        case 87:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)value, dest);
            return;
        // PersistentVideoPlayer, key 88, uses collection keys 672/673, right after the video clip
        // pair 670/671. Both element types come from the Video sub-namespace, which the run's
        // ordering ignores.
        case 88:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer)value, dest);
            return;
        case 89:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas)value, dest);
            return;
        case 90:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain)value, dest);
            return;
        // Animation components are 91 (PersistentAnimation) and 92 (PersistentAnimator), with
        // collection pairs 319/320 and 323/324. The clip pair 321/322 sits between them because of
        // name order.
        case 91:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation)value, dest);
            return;
        case 92:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator)value, dest);
            return;
        // The audio component keys run from 93 to 102 and cover chorus, echo, distortion, reverb
        // zone, listener, the audio base type, reverb filter, high-pass, low-pass and source. Each
        // has its own pair between 335 and 362.
        case 93:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter)value, dest);
            return;
        case 94:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter)value, dest);
            return;
        case 95:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter)value, dest);
            return;
        case 96:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone)value, dest);
            return;
        case 97:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener)value, dest);
            return;
        case 98:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour)value, dest);
            return;
        case 99:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter)value, dest);
            return;
        case 100:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter)value, dest);
            return;
        case 101:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter)value, dest);
            return;
        // PersistentAudioSource, key 102, closes the audio component group. Its collection keys
        // 361/362 also close the audio span of the run, right before the avatar pairs at 363–366.
        case 102:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource)value, dest);
            return;
        // The AI sub-namespace components take keys 103 (off-mesh link), 104 (obstacle) and 105
        // (agent), with collections 542/543, 532/533 and 528/529. The link data value type is
        // separate: UnityEngine.AI.OffMeshLinkData is 999, and OffMeshLinkDataSurrogate is 786.
        case 103:
            Write((Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink)value, dest);
            return;
        case 104:
            Write((Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle)value, dest);
            return;
        case 105:
            Write((Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent)value, dest);
            return;
        // The 2D effector keys run from 106 (base) through surface, point, buoyancy and platform
        // to area at 111. Their collection pairs are 438/439, 635/636, 562/563, 385/386, 558/559
        // and 327/328, so the area effector pair is the second in the whole run.
        case 106:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)value, dest);
            return;
        case 107:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D)value, dest);
            return;
        case 108:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D)value, dest);
            return;
        case 109:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D)value, dest);
            return;
        case 110:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D)value, dest);
            return;
        case 111:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D)value, dest);
            return;
        // Key 112 is the 2D physics update base. The constant force keys are 113 for 2D and 132
        // for 3D, with collections 421/422 and 419/420. The 3D pair comes first in the run because
        // "ConstantForce" sorts before "ConstantForce2D".
        case 112:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D)value, dest);
            return;
        case 113:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D)value, dest);
            return;
        // The 2D collider keys run from 114 (base) through polygon, composite, capsule, edge and
        // box to circle at 120. The 2D joints follow at 121–131. Each has its own collection pair,
        // for example 409/410 for the base collider.
        case 114:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)value, dest);
            return;
        case 115:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D)value, dest);
            return;
        case 116:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D)value, dest);
            return;
        case 117:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D)value, dest);
            return;
        case 118:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D)value, dest);
            return;
        case 119:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D)value, dest);
            return;
        case 120:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D)value, dest);
            return;
        // The 2D joint keys go from 121 (base) to 131 (spring). PersistentAnchoredJoint2D, key
        // 124, owns collection keys 317/318, which open the alphabetical run because its simple
        // name sorts first.
        case 121:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D)value, dest);
            return;
        case 122:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTargetJoint2D)value, dest);
            return;
        case 123:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D)value, dest);
            return;
        case 124:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAnchoredJoint2D)value, dest);
            return;
        case 125:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D)value, dest);
            return;
        case 126:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint2D)value, dest);
            return;
        case 127:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D)value, dest);
            return;
        case 128:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D)value, dest);
            return;
        case 129:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D)value, dest);
            return;
        case 130:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D)value, dest);
            return;
        case 131:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D)value, dest);
            return;
        case 132:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce)value, dest);
            return;
        // PersistentSortingGroup from the Rendering sub-namespace is key 133, with collections
        // 614/615 placed under "S". PersistentReflectionProbe follows at 134, with collections
        // 582/583.
        case 133:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup)value, dest);
            return;
        case 134:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe)value, dest);
            return;
        // PersistentNetworkView (135) differs from the value type NetworkViewID (951) and from
        // NetworkViewIDSurrogate (738). Each of the three has its own array and List keys:
        // 536/537, 952/953 and 739/740.
        case 135:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView)value, dest);
            return;
        // Script-style base types take keys 136 (PersistentMonoBehaviour), 191
        // (PersistentScriptableObject) and 195 (PersistentStateMachineBehaviour). Their collection
        // pairs are 522/523, 600/601 and 633/634.
        case 136:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour)value, dest);
            return;
        // PersistentUIBehaviour comes from the EventSystems sub-namespace, although the UI types
        // keyed after it come from the UI sub-namespace. Its collection keys, 666/667, sit under
        // "U" in the run.
        case 137:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour)value, dest);
            return;
        // The UI mesh effect keys are 138 (base), 139 (shadow), 140 (outline) and 141
        // (PositionAsUV1). Their collections are 371/372, 606/607, 544/545 and 568/569.
        case 138:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect)value, dest);
            return;
        case 139:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow)value, dest);
            return;
        case 140:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline)value, dest);
            return;
        case 141:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1)value, dest);
            return;
        // The layout group keys are 142 (base), 143 (horizontal-or-vertical), 144 (vertical), 145
        // (horizontal) and 146 (grid). Their collection pairs are 496/497, 486/487, 668/669,
        // 484/485 and 464/465.
        case 142:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup)value, dest);
            return;
        case 143:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup)value, dest);
            return;
        case 144:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup)value, dest);
            return;
        case 145:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup)value, dest);
            return;
        case 146:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup)value, dest);
            return;
        // The layout helper keys are 147 (LayoutElement), 148 (ContentSizeFitter), 149
        // (CanvasScaler) and 150 (AspectRatioFitter). Their collections are 494/495, 423/424,
        // 395/396 and 329/330.
        case 147:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement)value, dest);
            return;
        case 148:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter)value, dest);
            return;
        case 149:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler)value, dest);
            return;
        case 150:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter)value, dest);
            return;
        // Toggle data is split between 151 (PersistentToggleGroup) and 153 (PersistentToggle).
        // Their collection pairs 657/658 and 655/656 are adjacent, with the toggle pair first.
        case 151:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup)value, dest);
            return;
        // The selectable family runs from 152 (base) through toggle, slider, scrollbar, input
        // field and dropdown to button at 158. The collection pairs for the base, slider,
        // scrollbar, input field, dropdown and button sit in the late UI group at 841–860.
        case 152:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)value, dest);
            return;
        case 153:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle)value, dest);
            return;
        case 154:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider)value, dest);
            return;
        case 155:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar)value, dest);
            return;
        // PersistentInputField, key 156, has collections at 845/846. The enums it may store have
        // their own keys: CharacterValidation 1015, ContentType 1016, InputType 1017,
        // TouchScreenKeyboardType 1018 and LineType 1019.
        case 156:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField)value, dest);
            return;
        case 157:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown)value, dest);
            return;
        case 158:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton)value, dest);
            return;
        // PersistentScrollRect, key 159, has collections at 855/856. Its enums ScrollbarVisibility
        // and MovementType are written through keys 1012 and 1013.
        case 159:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect)value, dest);
            return;
        // UI masks take keys 160 (RectMask2D) and 161 (Mask), with collections 578/579 and
        // 514/515.
        case 160:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D)value, dest);
            return;
        case 161:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMask)value, dest);
            return;
        // The UI graphic keys are 162 (base), 163 (maskable), 164 (text), 165 (raw image) and 166
        // (image). Their collection pairs are 458/459, 847/848, 645/646, 576/577 and 488/489, so
        // the maskable pair lives in the late UI group and the rest live in the run.
        case 162:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic)value, dest);
            return;
        case 163:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic)value, dest);
            return;
        case 164:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText)value, dest);
            return;
        case 165:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage)value, dest);
            return;
        case 166:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage)value, dest);
            return;
        // The raycaster keys are 167 (EventSystems base), 168 (UI graphic raycaster), 169
        // (physics) and 170 (2D physics). Their collections are 373/374, 460/461, 554/555 and
        // 550/551.
        case 167:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster)value, dest);
            return;
        case 168:
            Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster)value, dest);
            return;
        case 169:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster)value, dest);
            return;
        case 170:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster)value, dest);
            return;
        // The input module keys run from 171 to 173: base, pointer and standalone. Key 174 is
        // PersistentBaseInput. Their collection pairs are 369/370, 564/565, 631/632 and 367/368.
        case 171:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule)value, dest);
            return;
        case 172:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule)value, dest);
            return;
        case 173:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule)value, dest);
            return;
        case 174:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput)value, dest);
            return;
        // The event system keys are 175 (PersistentEventSystem) and 176 (PersistentEventTrigger),
        // with collections 440/441 and 442/443.
        case 175:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem)value, dest);
            return;
        case 176:
            Write((Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger)value, dest);
            return;
        // PersistentNetworkMatch sits two namespace levels down, in Networking.Match. Its
        // collection keys are 534/535. The only other Networking type here is
        // PersistentPlayerConnection, at 193 and 560/561.
        case 177:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch)value, dest);
            return;
        case 178:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume)value, dest);
            return;
        case 179:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup)value, dest);
            return;
        case 180:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLight)value, dest);
            return;
        // The GUI keys run from 181 to 184: layer, element, text and texture. Their collections
        // are 468/469, 466/467, 476/477 and 478/479.
        case 181:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer)value, dest);
            return;
        case 182:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement)value, dest);
            return;
        case 183:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText)value, dest);
            return;
        case 184:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture)value, dest);
            return;
        // Camera add-on keys are 185 (Skybox), 186 (Projector), 187 and 188 (flares). The camera
        // itself is 189, with collections 387/388.
        case 185:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox)value, dest);
            return;
        case 186:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector)value, dest);
            return;
        case 187:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare)value, dest);
            return;
        case 188:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer)value, dest);
            return;
        case 189:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera)value, dest);
            return;
        // PersistentBillboardAsset (190) is separate from PersistentBillboardRenderer (83). Their
        // collection pairs are 377/378 and 379/380.
        case 190:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset)value, dest);
            return;
        case 191:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject)value, dest);
            return;
        // PersistentRenderPipelineAsset sits under Experimental.Rendering. Its collection keys are
        // 588/589, filed under "R" in the run.
        case 192:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset)value, dest);
            return;
        case 193:
            Write((Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection)value, dest);
            return;
        // The GUI style keys are 194 (GUISkin), 201 (GUIStyleState) and 202 (GUIStyle). The two
        // style keys sit between particle module keys, so neighbouring keys do not imply related
        // types. Their collections are 470/471, 474/475 and 472/473.
        case 194:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin)value, dest);
            return;
        case 195:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour)value, dest);
            return;
        // The asset bundle keys are 196 (manifest) and 197 (bundle), with collection pairs 333/334
        // and 331/332. AssetBundleDescriptor is an unrelated key at 881, with its own triple up to
        // 883.
        case 196:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest)value, dest);
            return;
        case 197:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle)value, dest);
            return;
        // The particle module keys run from 198 to 228, with GUIStyleState and GUIStyle at 201 and
        // 202 inside that span. Most module collection pairs are at 265–316. Trigger, emission and
        // collision modules keep theirs at 804/805, 800/801 and 798/799 instead.
        case 198:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule)value, dest);
            return;
        case 199:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)value, dest);
            return;
        case 200:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule)value, dest);
            return;
        case 201:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)value, dest);
            return;
        case 202:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle)value, dest);
            return;
        case 203:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)value, dest);
            return;
        case 204:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)value, dest);
            return;
        case 205:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule)value, dest);
            return;
        case 206:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule)value, dest);
            return;
        case 207:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule)value, dest);
            return;
        case 208:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule)value, dest);
            return;
        case 209:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)value, dest);
            return;
        case 210:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule)value, dest);
            return;
        case 211:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule)value, dest);
            return;
        // PersistentParticle, key 212, has collections at 297/298. It sits in the module
        // collection span because that span is ordered by simple name, and "Particle" falls
        // between "NoiseModule" and "RotationBySpeedModule".
        case 212:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle)value, dest);
            return;
        case 213:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule)value, dest);
            return;
        // The min-max keys are 214 for the gradient and 215 for the curve. Their collections are
        // 293/294 and 291/292: the curve pair comes first in name order, although its element key
        // is higher.
        case 214:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)value, dest);
            return;
        case 215:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)value, dest);
            return;
        case 216:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)value, dest);
            return;
        case 217:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule)value, dest);
            return;
        case 218:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule)value, dest);
            return;
        // PersistentKeyframe (219) is the element type that a curve holds, but its keys are
        // separate from the curve's (0, 262, 264). Keyframe collections go through 283/284.
        case 219:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe)value, dest);
            return;
        case 220:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule)value, dest);
            return;
        // PersistentGradient is key 221, with collections 279/280. The gradient key types are
        // separate again: UnityEngine.GradientAlphaKey 900 and GradientColorKey 903, and the
        // surrogates at 684 and 687.
        case 221:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)value, dest);
            return;
        case 222:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule)value, dest);
            return;
        case 223:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule)value, dest);
            return;
        case 224:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams)value, dest);
            return;
        case 225:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule)value, dest);
            return;
        case 226:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule)value, dest);
            return;
        case 227:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule)value, dest);
            return;
        // PersistentBurst, key 228, closes the element-key span. Its collection pair 265/266 opens
        // the module collection span at 265–316, which is sorted by simple name.
        case 228:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst)value, dest);
            return;
        // Keys 229 to 234 wrap three Unity value types in PrimitiveContract, array form first and
        // then scalar form: Vector4 at 229/230, Vector3 at 231/232 and Color at 233/234. Because
        // these array keys exist, the Unity-side keys for these three types later hold only the
        // raw value and a List: 949/950, 933/934 and 935/936.
        case 229:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector4[]>)value, dest);
            return;
        case 230:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector4>)value, dest);
            return;
        // Vector3 data alone can reach Write through seven keys: 231
        // (PrimitiveContract<Vector3[]>), 232 (PrimitiveContract<Vector3>), 717, 718 and 719
        // (Vector3Surrogate, its array wrapper and its List), 933 (raw boxed Vector3) and 934
        // (List<Vector3>). Each key casts to a different type, so a caller must pick the key
        // matching the exact wrapper it built.
        case 231:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector3[]>)value, dest);
            return;
        case 232:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector3>)value, dest);
            return;
        case 233:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color[]>)value, dest);
            return;
        case 234:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color>)value, dest);
            return;
        // The primitive array wrappers run from 235 to 247 in this order: decimal, double, float,
        // string, ulong, uint, ushort, long, int, short, byte, char, bool. Keys 248–260 give the
        // scalar wrappers in the same order, so a scalar key is always the array key plus 13. For
        // example, int[] is 243 and int is 256.
        case 235:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<decimal[]>)value, dest);
            return;
        case 236:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<double[]>)value, dest);
            return;
        case 237:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<float[]>)value, dest);
            return;
        // string takes its place among the numeric types here: the array wrapper is 238, the
        // scalar wrapper 251 and List<string> 896. The key-plus-13 rule between array and scalar
        // wrappers holds for it as for the others: 238 + 13 = 251.
        case 238:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<string[]>)value, dest);
            return;
        case 239:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<ulong[]>)value, dest);
            return;
        case 240:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<uint[]>)value, dest);
            return;
        case 241:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<ushort[]>)value, dest);
            return;
        case 242:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<long[]>)value, dest);
            return;
        case 243:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<int[]>)value, dest);
            return;
        case 244:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<short[]>)value, dest);
            return;
        // Byte data has three distinct keys: 245 for PrimitiveContract<byte[]>, 258 for
        // PrimitiveContract<byte> and 889 for List<byte>. A bare byte[] matches none of these
        // casts, because each expects a wrapper or a List rather than the array itself.
        case 245:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<byte[]>)value, dest);
            return;
        case 246:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<char[]>)value, dest);
            return;
        case 247:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<bool[]>)value, dest);
            return;
        // Whatever kind of type PrimitiveContract is, different type arguments make different
        // closed types. A PrimitiveContract<double> sent with this decimal key therefore fails the
        // cast with InvalidCastException rather than being converted, since casting from object
        // never applies numeric conversions.
        case 248:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<decimal>)value, dest);
            return;
        case 249:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<double>)value, dest);
            return;
        case 250:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<float>)value, dest);
            return;
        case 251:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<string>)value, dest);
            return;
        case 252:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<ulong>)value, dest);
            return;
        case 253:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<uint>)value, dest);
            return;
        case 254:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<ushort>)value, dest);
            return;
        case 255:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<long>)value, dest);
            return;
        // PrimitiveContract<int> is key 256. Following the rules of this switch, int data has a
        // scalar wrapper at 256, an array wrapper at 256 - 13 = 243 and a List at 891. IntArray,
        // at 825, is another type again and does not pass any of those three casts.
        case 256:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<int>)value, dest);
            return;
        case 257:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<short>)value, dest);
            return;
        case 258:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<byte>)value, dest);
            return;
        case 259:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<char>)value, dest);
            return;
        // Key 260, the bool wrapper, ends the scalar primitive run. The matching List<bool> is
        // 887, which starts the List run. That run reverses the order, so bool comes first there
        // and decimal last at 899.
        case 260:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<bool>)value, dest);
            return;
        // PersistentData is a single-object key, separate from the PersistentObject hierarchy
        // keyed at 4. Its collection pair, 429/430, is filed under "D" inside the alphabetical
        // run.
        case 261:
            Write((Battlehub.RTSaveLoad.PersistentData)value, dest);
            return;
        // From 262 the switch mostly alternates between PrimitiveContract-of-array and List forms.
        // The parity of a key does not show which form it is, because single-element entries at
        // 263, 431, 620 and 663 shift the alternation: 265 is an array wrapper (odd), but 434 is
        // one too (even).
        case 262:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve[]>)value, dest);
            return;
        // The non-generic PrimitiveContract is a separate type from every PrimitiveContract<T>, so
        // a closed generic instance passes this cast only if it derives from the non-generic type.
        // Its own collection keys are 828 (PrimitiveContract<PrimitiveContract[]>) and 829
        // (List<PrimitiveContract>).
        case 263:
            Write((Battlehub.RTSaveLoad.PrimitiveContract)value, dest);
            return;
        // List<T> is a class, so a null value passes this cast and reaches Write as null. A List
        // of any other element type fails the cast, because generic classes are invariant. This
        // holds for every List key in the switch.
        case 264:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve>)value, dest);
            return;
        // Keys 265 to 316 hold array and List pairs for the particle system value types, sorted by
        // simple name from Burst to VelocityOverLifetimeModule. That span is separate from the
        // later span at 317 that covers components and assets.
        case 265:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst[]>)value, dest);
            return;
        case 266:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst>)value, dest);
            return;
        case 267:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule[]>)value, dest);
            return;
        case 268:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule>)value, dest);
            return;
        case 269:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule[]>)value, dest);
            return;
        case 270:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule>)value, dest);
            return;
        case 271:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule[]>)value, dest);
            return;
        case 272:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule>)value, dest);
            return;
        case 273:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams[]>)value, dest);
            return;
        case 274:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams>)value, dest);
            return;
        case 275:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule[]>)value, dest);
            return;
        case 276:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule>)value, dest);
            return;
        case 277:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule[]>)value, dest);
            return;
        case 278:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule>)value, dest);
            return;
        case 279:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient[]>)value, dest);
            return;
        case 280:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient>)value, dest);
            return;
        case 281:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule[]>)value, dest);
            return;
        case 282:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule>)value, dest);
            return;
        // The Keyframe pair at 283/284 shows how the module span interleaves non-module types by
        // name: it falls between InheritVelocityModule (281/282) and LightsModule (285/286).
        case 283:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe[]>)value, dest);
            return;
        case 284:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe>)value, dest);
            return;
        case 285:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule[]>)value, dest);
            return;
        case 286:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule>)value, dest);
            return;
        case 287:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule[]>)value, dest);
            return;
        case 288:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule>)value, dest);
            return;
        case 289:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule[]>)value, dest);
            return;
        case 290:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule>)value, dest);
            return;
        case 291:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve[]>)value, dest);
            return;
        case 292:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve>)value, dest);
            return;
        case 293:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient[]>)value, dest);
            return;
        case 294:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient>)value, dest);
            return;
        case 295:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule[]>)value, dest);
            return;
        case 296:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule>)value, dest);
            return;
        // PersistentParticle's array wrapper at 297 holds PersistentParticle elements. It is
        // unrelated to PersistentParticleSystem's wrapper at 802: the two element types differ, so
        // neither cast accepts the other's value.
        case 297:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle[]>)value, dest);
            return;
        case 298:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle>)value, dest);
            return;
        case 299:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule[]>)value, dest);
            return;
        case 300:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule>)value, dest);
            return;
        case 301:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule[]>)value, dest);
            return;
        case 302:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule>)value, dest);
            return;
        case 303:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule[]>)value, dest);
            return;
        case 304:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule>)value, dest);
            return;
        case 305:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule[]>)value, dest);
            return;
        case 306:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule>)value, dest);
            return;
        case 307:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule[]>)value, dest);
            return;
        case 308:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule>)value, dest);
            return;
        case 309:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule[]>)value, dest);
            return;
        case 310:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule>)value, dest);
            return;
        case 311:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule[]>)value, dest);
            return;
        case 312:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule>)value, dest);
            return;
        case 313:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule[]>)value, dest);
            return;
        case 314:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule>)value, dest);
            return;
        case 315:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule[]>)value, dest);
            return;
        case 316:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule>)value, dest);
            return;
        // Keys 317 to 683 give one array/List pair for each component or asset type, sorted by
        // simple type name from AnchoredJoint2D to WorldAnchor. Namespaces are ignored in the
        // sort, so types from UI, AI, Audio and EventSystems mix with the rest.
        case 317:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnchoredJoint2D[]>)value, dest);
            return;
        case 318:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnchoredJoint2D>)value, dest);
            return;
        case 319:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation[]>)value, dest);
            return;
        case 320:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation>)value, dest);
            return;
        case 321:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip[]>)value, dest);
            return;
        case 322:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationClip>)value, dest);
            return;
        case 323:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator[]>)value, dest);
            return;
        case 324:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator>)value, dest);
            return;
        case 325:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController[]>)value, dest);
            return;
        case 326:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimatorOverrideController>)value, dest);
            return;
        case 327:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D[]>)value, dest);
            return;
        case 328:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D>)value, dest);
            return;
        // This pair wraps the UI PersistentAspectRatioFitter, yet it sits between AreaEffector2D
        // (327/328) and AssetBundle (331/332). This is a worked case of the run sorting by simple
        // name and ignoring the UI namespace.
        case 329:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter[]>)value, dest);
            return;
        case 330:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentAspectRatioFitter>)value, dest);
            return;
        case 331:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle[]>)value, dest);
            return;
        case 332:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundle>)value, dest);
            return;
        case 333:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest[]>)value, dest);
            return;
        case 334:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAssetBundleManifest>)value, dest);
            return;
        case 335:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour[]>)value, dest);
            return;
        case 336:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour>)value, dest);
            return;
        case 337:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter[]>)value, dest);
            return;
        case 338:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter>)value, dest);
            return;
        case 339:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip[]>)value, dest);
            return;
        case 340:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioClip>)value, dest);
            return;
        case 341:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter[]>)value, dest);
            return;
        case 342:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter>)value, dest);
            return;
        case 343:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter[]>)value, dest);
            return;
        case 344:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter>)value, dest);
            return;
        case 345:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter[]>)value, dest);
            return;
        case 346:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter>)value, dest);
            return;
        case 347:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener[]>)value, dest);
            return;
        case 348:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener>)value, dest);
            return;
        case 349:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter[]>)value, dest);
            return;
        case 350:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter>)value, dest);
            return;
        // The audio mixer pairs run 351–356. "AudioMixer" sorts before "AudioMixerGroup" and
        // "AudioMixerSnapshot", so the mixer's wrapper is 351 even though its element key, 17, is
        // the highest of the three.
        case 351:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer[]>)value, dest);
            return;
        case 352:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixer>)value, dest);
            return;
        case 353:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup[]>)value, dest);
            return;
        case 354:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerGroup>)value, dest);
            return;
        case 355:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot[]>)value, dest);
            return;
        case 356:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Audio.PersistentAudioMixerSnapshot>)value, dest);
            return;
        case 357:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter[]>)value, dest);
            return;
        case 358:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter>)value, dest);
            return;
        case 359:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone[]>)value, dest);
            return;
        case 360:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone>)value, dest);
            return;
        case 361:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource[]>)value, dest);
            return;
        case 362:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource>)value, dest);
            return;
        case 363:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar[]>)value, dest);
            return;
        case 364:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatar>)value, dest);
            return;
        case 365:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask[]>)value, dest);
            return;
        case 366:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentAvatarMask>)value, dest);
            return;
        case 367:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput[]>)value, dest);
            return;
        case 368:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInput>)value, dest);
            return;
        case 369:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule[]>)value, dest);
            return;
        case 370:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseInputModule>)value, dest);
            return;
        case 371:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect[]>)value, dest);
            return;
        case 372:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentBaseMeshEffect>)value, dest);
            return;
        case 373:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster[]>)value, dest);
            return;
        case 374:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentBaseRaycaster>)value, dest);
            return;
        case 375:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour[]>)value, dest);
            return;
        case 376:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour>)value, dest);
            return;
        case 377:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset[]>)value, dest);
            return;
        case 378:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardAsset>)value, dest);
            return;
        case 379:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer[]>)value, dest);
            return;
        case 380:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBillboardRenderer>)value, dest);
            return;
        case 381:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider[]>)value, dest);
            return;
        case 382:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider>)value, dest);
            return;
        case 383:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D[]>)value, dest);
            return;
        case 384:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBoxCollider2D>)value, dest);
            return;
        case 385:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D[]>)value, dest);
            return;
        case 386:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D>)value, dest);
            return;
        case 387:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera[]>)value, dest);
            return;
        case 388:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera>)value, dest);
            return;
        case 389:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas[]>)value, dest);
            return;
        case 390:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas>)value, dest);
            return;
        case 391:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup[]>)value, dest);
            return;
        case 392:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasGroup>)value, dest);
            return;
        case 393:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer[]>)value, dest);
            return;
        case 394:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvasRenderer>)value, dest);
            return;
        case 395:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler[]>)value, dest);
            return;
        case 396:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentCanvasScaler>)value, dest);
            return;
        case 397:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider[]>)value, dest);
            return;
        case 398:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider>)value, dest);
            return;
        case 399:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D[]>)value, dest);
            return;
        case 400:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCapsuleCollider2D>)value, dest);
            return;
        case 401:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController[]>)value, dest);
            return;
        case 402:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterController>)value, dest);
            return;
        case 403:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint[]>)value, dest);
            return;
        case 404:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint>)value, dest);
            return;
        case 405:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D[]>)value, dest);
            return;
        case 406:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCircleCollider2D>)value, dest);
            return;
        case 407:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider[]>)value, dest);
            return;
        case 408:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider>)value, dest);
            return;
        case 409:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D[]>)value, dest);
            return;
        case 410:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D>)value, dest);
            return;
        // The component collections here take exactly PrimitiveContract<PersistentComponent[]> and
        // List<PersistentComponent>. If PrimitiveContract<T> is a class, its closed types are
        // invariant like List<T>, so a wrapper built over a more specific element array would not
        // pass this cast.
        case 411:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent[]>)value, dest);
            return;
        case 412:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentComponent>)value, dest);
            return;
        case 413:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D[]>)value, dest);
            return;
        case 414:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCompositeCollider2D>)value, dest);
            return;
        case 415:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader[]>)value, dest);
            return;
        case 416:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentComputeShader>)value, dest);
            return;
        case 417:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint[]>)value, dest);
            return;
        case 418:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint>)value, dest);
            return;
        case 419:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce[]>)value, dest);
            return;
        case 420:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce>)value, dest);
            return;
        case 421:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D[]>)value, dest);
            return;
        case 422:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce2D>)value, dest);
            return;
        case 423:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter[]>)value, dest);
            return;
        case 424:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentContentSizeFitter>)value, dest);
            return;
        case 425:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap[]>)value, dest);
            return;
        case 426:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemap>)value, dest);
            return;
        case 427:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray[]>)value, dest);
            return;
        case 428:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCubemapArray>)value, dest);
            return;
        // PersistentData's collection pair 429/430 is the last entry before the first
        // single-element insert at 431. From there on, the array wrappers in the run move from odd
        // to even keys.
        case 429:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentData[]>)value, dest);
            return;
        case 430:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentData>)value, dest);
            return;
        // PersistentDetailPrototype has no element key below 229, so it gets a full triple here:
        // 431 for the single object, 432 for the array wrapper and 433 for the List.
        // SplatPrototype at 620 and TreePrototype at 663 follow the same three-key pattern.
        case 431:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype)value, dest);
            return;
        case 432:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype[]>)value, dest);
            return;
        case 433:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDetailPrototype>)value, dest);
            return;
        case 434:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D[]>)value, dest);
            return;
        case 435:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentDistanceJoint2D>)value, dest);
            return;
        case 436:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D[]>)value, dest);
            return;
        case 437:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEdgeCollider2D>)value, dest);
            return;
        case 438:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D[]>)value, dest);
            return;
        case 439:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D>)value, dest);
            return;
        case 440:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem[]>)value, dest);
            return;
        case 441:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventSystem>)value, dest);
            return;
        case 442:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger[]>)value, dest);
            return;
        case 443:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentEventTrigger>)value, dest);
            return;
        case 444:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint[]>)value, dest);
            return;
        case 445:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint>)value, dest);
            return;
        case 446:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint2D[]>)value, dest);
            return;
        case 447:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint2D>)value, dest);
            return;
        case 448:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare[]>)value, dest);
            return;
        case 449:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFlare>)value, dest);
            return;
        case 450:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer[]>)value, dest);
            return;
        case 451:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer>)value, dest);
            return;
        case 452:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont[]>)value, dest);
            return;
        case 453:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFont>)value, dest);
            return;
        case 454:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D[]>)value, dest);
            return;
        case 455:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentFrictionJoint2D>)value, dest);
            return;
        // PersistentGameObject's collection keys sit here. The element key 46 writes one game
        // object, and these two keys write many at once, either as an array inside
        // PrimitiveContract or as a List.
        case 456:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject[]>)value, dest);
            return;
        case 457:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGameObject>)value, dest);
            return;
        case 458:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic[]>)value, dest);
            return;
        case 459:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphic>)value, dest);
            return;
        case 460:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster[]>)value, dest);
            return;
        case 461:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGraphicRaycaster>)value, dest);
            return;
        case 462:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings[]>)value, dest);
            return;
        case 463:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentGraphicsSettings>)value, dest);
            return;
        case 464:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup[]>)value, dest);
            return;
        case 465:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentGridLayoutGroup>)value, dest);
            return;
        case 466:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement[]>)value, dest);
            return;
        case 467:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement>)value, dest);
            return;
        case 468:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer[]>)value, dest);
            return;
        case 469:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer>)value, dest);
            return;
        case 470:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin[]>)value, dest);
            return;
        case 471:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUISkin>)value, dest);
            return;
        case 472:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle[]>)value, dest);
            return;
        case 473:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle>)value, dest);
            return;
        case 474:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState[]>)value, dest);
            return;
        case 475:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState>)value, dest);
            return;
        case 476:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText[]>)value, dest);
            return;
        case 477:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIText>)value, dest);
            return;
        case 478:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture[]>)value, dest);
            return;
        case 479:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentGUITexture>)value, dest);
            return;
        case 480:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint[]>)value, dest);
            return;
        case 481:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint>)value, dest);
            return;
        case 482:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D[]>)value, dest);
            return;
        case 483:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentHingeJoint2D>)value, dest);
            return;
        case 484:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup[]>)value, dest);
            return;
        case 485:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalLayoutGroup>)value, dest);
            return;
        case 486:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup[]>)value, dest);
            return;
        case 487:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentHorizontalOrVerticalLayoutGroup>)value, dest);
            return;
        case 488:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage[]>)value, dest);
            return;
        case 489:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentImage>)value, dest);
            return;
        // Collections of the base PersistentJoint are 490/491, and those of PersistentJoint2D are
        // 492/493. Since the element types differ, a List<PersistentJoint2D> cannot go through
        // 491.
        case 490:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint[]>)value, dest);
            return;
        case 491:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint>)value, dest);
            return;
        case 492:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D[]>)value, dest);
            return;
        case 493:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D>)value, dest);
            return;
        case 494:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement[]>)value, dest);
            return;
        case 495:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutElement>)value, dest);
            return;
        case 496:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup[]>)value, dest);
            return;
        case 497:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentLayoutGroup>)value, dest);
            return;
        case 498:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare[]>)value, dest);
            return;
        case 499:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare>)value, dest);
            return;
        case 500:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight[]>)value, dest);
            return;
        case 501:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLight>)value, dest);
            return;
        case 502:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings[]>)value, dest);
            return;
        case 503:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightmapSettings>)value, dest);
            return;
        case 504:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup[]>)value, dest);
            return;
        case 505:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup>)value, dest);
            return;
        case 506:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume[]>)value, dest);
            return;
        case 507:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume>)value, dest);
            return;
        case 508:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes[]>)value, dest);
            return;
        case 509:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbes>)value, dest);
            return;
        case 510:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer[]>)value, dest);
            return;
        case 511:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLineRenderer>)value, dest);
            return;
        case 512:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup[]>)value, dest);
            return;
        case 513:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentLODGroup>)value, dest);
            return;
        case 514:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMask[]>)value, dest);
            return;
        case 515:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMask>)value, dest);
            return;
        case 516:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider[]>)value, dest);
            return;
        case 517:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshCollider>)value, dest);
            return;
        case 518:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter[]>)value, dest);
            return;
        case 519:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshFilter>)value, dest);
            return;
        case 520:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer[]>)value, dest);
            return;
        case 521:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMeshRenderer>)value, dest);
            return;
        case 522:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour[]>)value, dest);
            return;
        case 523:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour>)value, dest);
            return;
        case 524:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion[]>)value, dest);
            return;
        case 525:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMotion>)value, dest);
            return;
        case 526:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMovieTexture[]>)value, dest);
            return;
        case 527:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMovieTexture>)value, dest);
            return;
        case 528:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent[]>)value, dest);
            return;
        case 529:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent>)value, dest);
            return;
        case 530:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData[]>)value, dest);
            return;
        case 531:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshData>)value, dest);
            return;
        case 532:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle[]>)value, dest);
            return;
        case 533:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle>)value, dest);
            return;
        // The NetworkMatch pair, 534/535, is filed by its simple name under "N" next to
        // NetworkView (536/537), although the two element types come from different namespaces.
        case 534:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch[]>)value, dest);
            return;
        case 535:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Networking.Match.PersistentNetworkMatch>)value, dest);
            return;
        case 536:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView[]>)value, dest);
            return;
        case 537:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView>)value, dest);
            return;
        case 538:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea[]>)value, dest);
            return;
        case 539:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionArea>)value, dest);
            return;
        case 540:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal[]>)value, dest);
            return;
        case 541:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentOcclusionPortal>)value, dest);
            return;
        case 542:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink[]>)value, dest);
            return;
        case 543:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink>)value, dest);
            return;
        case 544:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline[]>)value, dest);
            return;
        case 545:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOutline>)value, dest);
            return;
        case 546:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer[]>)value, dest);
            return;
        case 547:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystemRenderer>)value, dest);
            return;
        case 548:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial[]>)value, dest);
            return;
        case 549:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicMaterial>)value, dest);
            return;
        case 550:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster[]>)value, dest);
            return;
        case 551:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysics2DRaycaster>)value, dest);
            return;
        case 552:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D[]>)value, dest);
            return;
        case 553:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsMaterial2D>)value, dest);
            return;
        case 554:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster[]>)value, dest);
            return;
        case 555:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPhysicsRaycaster>)value, dest);
            return;
        case 556:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D[]>)value, dest);
            return;
        case 557:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D>)value, dest);
            return;
        case 558:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D[]>)value, dest);
            return;
        case 559:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D>)value, dest);
            return;
        // The PlayerConnection pair at 560/561 is filed under "P" between PlatformEffector2D and
        // PointEffector2D. Its element key is 193.
        case 560:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection[]>)value, dest);
            return;
        case 561:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Networking.PlayerConnection.PersistentPlayerConnection>)value, dest);
            return;
        case 562:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D[]>)value, dest);
            return;
        case 563:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D>)value, dest);
            return;
        case 564:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule[]>)value, dest);
            return;
        case 565:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentPointerInputModule>)value, dest);
            return;
        case 566:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D[]>)value, dest);
            return;
        case 567:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentPolygonCollider2D>)value, dest);
            return;
        case 568:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1[]>)value, dest);
            return;
        case 569:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentPositionAsUV1>)value, dest);
            return;
        case 570:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture[]>)value, dest);
            return;
        case 571:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralTexture>)value, dest);
            return;
        case 572:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector[]>)value, dest);
            return;
        case 573:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector>)value, dest);
            return;
        case 574:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings[]>)value, dest);
            return;
        case 575:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentQualitySettings>)value, dest);
            return;
        case 576:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage[]>)value, dest);
            return;
        case 577:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRawImage>)value, dest);
            return;
        case 578:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D[]>)value, dest);
            return;
        case 579:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentRectMask2D>)value, dest);
            return;
        case 580:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform[]>)value, dest);
            return;
        case 581:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRectTransform>)value, dest);
            return;
        case 582:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe[]>)value, dest);
            return;
        case 583:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe>)value, dest);
            return;
        case 584:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D[]>)value, dest);
            return;
        case 585:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRelativeJoint2D>)value, dest);
            return;
        case 586:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer[]>)value, dest);
            return;
        case 587:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderer>)value, dest);
            return;
        // The RenderPipelineAsset pair (588/589) sits between Renderer (586/587) and
        // RenderSettings (590/591). "RenderPipelineAsset" sorts after "Renderer" because the
        // comparison goes letter by letter, and the seventh letter, "P", sorts before "r" and "S"
        // only in ordinal order.
        case 588:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset[]>)value, dest);
            return;
        case 589:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering.PersistentRenderPipelineAsset>)value, dest);
            return;
        case 590:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings[]>)value, dest);
            return;
        case 591:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderSettings>)value, dest);
            return;
        case 592:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture[]>)value, dest);
            return;
        case 593:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRenderTexture>)value, dest);
            return;
        case 594:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody[]>)value, dest);
            return;
        case 595:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody>)value, dest);
            return;
        case 596:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D[]>)value, dest);
            return;
        case 597:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRigidbody2D>)value, dest);
            return;
        case 598:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController[]>)value, dest);
            return;
        case 599:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentRuntimeAnimatorController>)value, dest);
            return;
        case 600:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject[]>)value, dest);
            return;
        case 601:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject>)value, dest);
            return;
        case 602:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentShader[]>)value, dest);
            return;
        case 603:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShader>)value, dest);
            return;
        case 604:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection[]>)value, dest);
            return;
        case 605:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentShaderVariantCollection>)value, dest);
            return;
        case 606:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow[]>)value, dest);
            return;
        case 607:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentShadow>)value, dest);
            return;
        case 608:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer[]>)value, dest);
            return;
        case 609:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkinnedMeshRenderer>)value, dest);
            return;
        case 610:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox[]>)value, dest);
            return;
        case 611:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox>)value, dest);
            return;
        case 612:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D[]>)value, dest);
            return;
        case 613:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSliderJoint2D>)value, dest);
            return;
        case 614:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup[]>)value, dest);
            return;
        case 615:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup>)value, dest);
            return;
        case 616:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture[]>)value, dest);
            return;
        case 617:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSparseTexture>)value, dest);
            return;
        case 618:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider[]>)value, dest);
            return;
        case 619:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSphereCollider>)value, dest);
            return;
        // PersistentSplatPrototype is the second type with a full triple inside the run: 620 for a
        // single object, 621 for the array wrapper and 622 for the List. After this insert, array
        // wrappers move back to odd keys, such as 623 for SpringJoint.
        case 620:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype)value, dest);
            return;
        case 621:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype[]>)value, dest);
            return;
        case 622:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSplatPrototype>)value, dest);
            return;
        case 623:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint[]>)value, dest);
            return;
        case 624:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint>)value, dest);
            return;
        case 625:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D[]>)value, dest);
            return;
        case 626:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpringJoint2D>)value, dest);
            return;
        case 627:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite[]>)value, dest);
            return;
        case 628:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSprite>)value, dest);
            return;
        case 629:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer[]>)value, dest);
            return;
        case 630:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSpriteRenderer>)value, dest);
            return;
        case 631:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule[]>)value, dest);
            return;
        case 632:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentStandaloneInputModule>)value, dest);
            return;
        case 633:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour[]>)value, dest);
            return;
        case 634:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentStateMachineBehaviour>)value, dest);
            return;
        case 635:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D[]>)value, dest);
            return;
        case 636:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D>)value, dest);
            return;
        case 637:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTargetJoint2D[]>)value, dest);
            return;
        case 638:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTargetJoint2D>)value, dest);
            return;
        case 639:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain[]>)value, dest);
            return;
        case 640:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain>)value, dest);
            return;
        case 641:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider[]>)value, dest);
            return;
        case 642:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainCollider>)value, dest);
            return;
        case 643:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData[]>)value, dest);
            return;
        case 644:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrainData>)value, dest);
            return;
        case 645:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText[]>)value, dest);
            return;
        case 646:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentText>)value, dest);
            return;
        case 647:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset[]>)value, dest);
            return;
        case 648:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTextAsset>)value, dest);
            return;
        case 649:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh[]>)value, dest);
            return;
        case 650:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTextMesh>)value, dest);
            return;
        case 651:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray[]>)value, dest);
            return;
        case 652:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2DArray>)value, dest);
            return;
        case 653:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D[]>)value, dest);
            return;
        case 654:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture3D>)value, dest);
            return;
        case 655:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle[]>)value, dest);
            return;
        case 656:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle>)value, dest);
            return;
        case 657:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup[]>)value, dest);
            return;
        case 658:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggleGroup>)value, dest);
            return;
        case 659:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer[]>)value, dest);
            return;
        case 660:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailRenderer>)value, dest);
            return;
        case 661:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTree[]>)value, dest);
            return;
        case 662:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTree>)value, dest);
            return;
        // PersistentTreePrototype is the third triple: 663, 664 and 665. It comes right after the
        // Tree pair at 661/662. After it, array wrappers sit on even keys again until the run ends
        // at 683.
        case 663:
            Write((Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype)value, dest);
            return;
        case 664:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype[]>)value, dest);
            return;
        case 665:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTreePrototype>)value, dest);
            return;
        case 666:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour[]>)value, dest);
            return;
        case 667:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour>)value, dest);
            return;
        case 668:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup[]>)value, dest);
            return;
        case 669:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentVerticalLayoutGroup>)value, dest);
            return;
        case 670:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip[]>)value, dest);
            return;
        case 671:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoClip>)value, dest);
            return;
        case 672:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer[]>)value, dest);
            return;
        case 673:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer>)value, dest);
            return;
        case 674:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture[]>)value, dest);
            return;
        case 675:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWebCamTexture>)value, dest);
            return;
        case 676:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider[]>)value, dest);
            return;
        case 677:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelCollider>)value, dest);
            return;
        case 678:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D[]>)value, dest);
            return;
        case 679:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWheelJoint2D>)value, dest);
            return;
        case 680:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone[]>)value, dest);
            return;
        case 681:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentWindZone>)value, dest);
            return;
        // The WorldAnchor pair (682/683) ends the component and asset run. The next key, 684,
        // begins a different group that covers types from the UnityEngineNS namespace.
        case 682:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor[]>)value, dest);
            return;
        case 683:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.VR.WSA.PersistentWorldAnchor>)value, dest);
            return;
        // Keys 684 to 794 give 37 UnityEngineNS types a triple each: the type itself, a
        // PrimitiveContract of its array and a List. Keys 900–1007 repeat the same 37 types in the
        // same order for the matching UnityEngine types. The offset is not constant:
        // GradientAlphaKey is 684 against 900 (216 apart), and Color32 is 792 against 1005 (213
        // apart).
        case 684:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate)value, dest);
            return;
        case 685:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate[]>)value, dest);
            return;
        case 686:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientAlphaKeySurrogate>)value, dest);
            return;
        case 687:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate)value, dest);
            return;
        case 688:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate[]>)value, dest);
            return;
        case 689:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.GradientColorKeySurrogate>)value, dest);
            return;
        // LayerMaskSurrogate (690) and UnityEngine.LayerMask (906) are separate keys. LayerMask is
        // a struct, so its key unboxes value, and a null there throws NullReferenceException. This
        // key casts to the LayerMaskSurrogate type instead.
        case 690:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate)value, dest);
            return;
        case 691:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate[]>)value, dest);
            return;
        case 692:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.LayerMaskSurrogate>)value, dest);
            return;
        // RectOffsetSurrogate's triple (693–695) pairs with UnityEngine.RectOffset at 909–911. On
        // the Unity side the element is a class, so a null RectOffset passes the cast at 909 and
        // reaches Write as null.
        case 693:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate)value, dest);
            return;
        case 694:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate[]>)value, dest);
            return;
        case 695:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.RectOffsetSurrogate>)value, dest);
            return;
        // The UINS sub-namespace gives two triples: AnimationTriggersSurrogate at 696–698 and
        // ColorBlockSurrogate at 699–701. They match UnityEngine.UI.AnimationTriggers at 912 and
        // ColorBlock at 915.
        case 696:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate)value, dest);
            return;
        case 697:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate[]>)value, dest);
            return;
        case 698:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.UINS.AnimationTriggersSurrogate>)value, dest);
            return;
        case 699:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate)value, dest);
            return;
        case 700:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate[]>)value, dest);
            return;
        case 701:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.UINS.ColorBlockSurrogate>)value, dest);
            return;
        // NavMeshPathSurrogate (702) from the AINS sub-namespace matches
        // UnityEngine.AI.NavMeshPath at 918, which is a class. OffMeshLinkDataSurrogate at 786 is
        // the other AINS type.
        case 702:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.AINS.NavMeshPathSurrogate)value, dest);
            return;
        case 703:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.AINS.NavMeshPathSurrogate[]>)value, dest);
            return;
        case 704:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.AINS.NavMeshPathSurrogate>)value, dest);
            return;
        case 705:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.ClothSkinningCoefficientSurrogate)value, dest);
            return;
        case 706:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ClothSkinningCoefficientSurrogate[]>)value, dest);
            return;
        case 707:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.ClothSkinningCoefficientSurrogate>)value, dest);
            return;
        // BoneWeightSurrogate (708) matches UnityEngine.BoneWeight at 924. A
        // PrimitiveContract<BoneWeightSurrogate[]> (709) and a PrimitiveContract<BoneWeight[]>
        // (925) are different closed types, so each must use its own key.
        case 708:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.BoneWeightSurrogate)value, dest);
            return;
        case 709:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoneWeightSurrogate[]>)value, dest);
            return;
        case 710:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.BoneWeightSurrogate>)value, dest);
            return;
        case 711:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.TreeInstanceSurrogate)value, dest);
            return;
        case 712:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.TreeInstanceSurrogate[]>)value, dest);
            return;
        case 713:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.TreeInstanceSurrogate>)value, dest);
            return;
        case 714:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate)value, dest);
            return;
        case 715:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate[]>)value, dest);
            return;
        case 716:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.CharacterInfoSurrogate>)value, dest);
            return;
        // Vector3Surrogate's triple, 717–719, is the first of three vector-like types whose
        // Unity-side partners lose one key. UnityEngine.Vector3 has only 933 and 934, because its
        // array wrapper already exists at 231. Every later Unity-side key shifts down by one as a
        // result.
        case 717:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate)value, dest);
            return;
        case 718:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate[]>)value, dest);
            return;
        case 719:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.Vector3Surrogate>)value, dest);
            return;
        // ColorSurrogate (720) matches UnityEngine.Color at 935. Color also has PrimitiveContract
        // keys at 233 (array) and 234 (scalar), and Color32 data uses the separate keys 792 and
        // 1005.
        case 720:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate)value, dest);
            return;
        case 721:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate[]>)value, dest);
            return;
        case 722:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.ColorSurrogate>)value, dest);
            return;
        case 723:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate)value, dest);
            return;
        case 724:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate[]>)value, dest);
            return;
        case 725:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.RectSurrogate>)value, dest);
            return;
        case 726:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate)value, dest);
            return;
        case 727:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate[]>)value, dest);
            return;
        case 728:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.Matrix4x4Surrogate>)value, dest);
            return;
        // Scene data has three unrelated keys: SceneSurrogate at 729,
        // UnityEngine.SceneManagement.Scene at 943 and PersistentScene at 863. Each one's cast
        // accepts only its own type.
        case 729:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate)value, dest);
            return;
        case 730:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate[]>)value, dest);
            return;
        case 731:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.SceneManagementNS.SceneSurrogate>)value, dest);
            return;
        case 732:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate)value, dest);
            return;
        case 733:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate[]>)value, dest);
            return;
        case 734:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.BoundsSurrogate>)value, dest);
            return;
        // Vector4Surrogate (735) matches UnityEngine.Vector4 at 949. Like Vector3 and Color,
        // Vector4 has only a raw key and a List key on the Unity side (949/950), while its array
        // wrapper is 229. The surrogate keeps a full triple here.
        case 735:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate)value, dest);
            return;
        case 736:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate[]>)value, dest);
            return;
        case 737:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.Vector4Surrogate>)value, dest);
            return;
        // NetworkViewIDSurrogate (738) and NetworkPlayerSurrogate (741) match
        // UnityEngine.NetworkViewID at 951 and NetworkPlayer at 954. From NetworkViewID on, each
        // Unity-side key is its surrogate key plus 213.
        case 738:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate)value, dest);
            return;
        case 739:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate[]>)value, dest);
            return;
        case 740:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.NetworkViewIDSurrogate>)value, dest);
            return;
        case 741:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate)value, dest);
            return;
        case 742:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate[]>)value, dest);
            return;
        case 743:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.NetworkPlayerSurrogate>)value, dest);
            return;
        case 744:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate)value, dest);
            return;
        case 745:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate[]>)value, dest);
            return;
        case 746:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.Vector2Surrogate>)value, dest);
            return;
        case 747:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate)value, dest);
            return;
        case 748:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate[]>)value, dest);
            return;
        case 749:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.RenderBufferSurrogate>)value, dest);
            return;
        // QuaternionSurrogate (750) matches UnityEngine.Quaternion at 963. By the plus-213 rule
        // that holds from 738, 750 + 213 = 963.
        case 750:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate)value, dest);
            return;
        case 751:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate[]>)value, dest);
            return;
        case 752:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.QuaternionSurrogate>)value, dest);
            return;
        // The joint value triples run from 753 (JointMotorSurrogate) to 770
        // (SoftJointLimitSurrogate). The 2D joint triples follow at 771–782, and
        // WheelFrictionCurveSurrogate at 783–785. Their Unity-side partners sit at 966–998, each
        // 213 higher.
        case 753:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate)value, dest);
            return;
        case 754:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate[]>)value, dest);
            return;
        case 755:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotorSurrogate>)value, dest);
            return;
        case 756:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate)value, dest);
            return;
        case 757:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate[]>)value, dest);
            return;
        case 758:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointLimitsSurrogate>)value, dest);
            return;
        case 759:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate)value, dest);
            return;
        case 760:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate[]>)value, dest);
            return;
        case 761:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointSpringSurrogate>)value, dest);
            return;
        case 762:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate)value, dest);
            return;
        case 763:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate[]>)value, dest);
            return;
        case 764:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointDriveSurrogate>)value, dest);
            return;
        case 765:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate)value, dest);
            return;
        case 766:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate[]>)value, dest);
            return;
        case 767:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSpringSurrogate>)value, dest);
            return;
        case 768:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate)value, dest);
            return;
        case 769:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate[]>)value, dest);
            return;
        case 770:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.SoftJointLimitSurrogate>)value, dest);
            return;
        case 771:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate)value, dest);
            return;
        case 772:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate[]>)value, dest);
            return;
        case 773:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointMotor2DSurrogate>)value, dest);
            return;
        case 774:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate)value, dest);
            return;
        case 775:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate[]>)value, dest);
            return;
        case 776:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointAngleLimits2DSurrogate>)value, dest);
            return;
        case 777:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate)value, dest);
            return;
        case 778:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate[]>)value, dest);
            return;
        case 779:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointTranslationLimits2DSurrogate>)value, dest);
            return;
        case 780:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate)value, dest);
            return;
        case 781:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate[]>)value, dest);
            return;
        case 782:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.JointSuspension2DSurrogate>)value, dest);
            return;
        case 783:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate)value, dest);
            return;
        case 784:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate[]>)value, dest);
            return;
        case 785:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.WheelFrictionCurveSurrogate>)value, dest);
            return;
        case 786:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate)value, dest);
            return;
        case 787:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate[]>)value, dest);
            return;
        case 788:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.AINS.OffMeshLinkDataSurrogate>)value, dest);
            return;
        // PlayableGraphSurrogate sits in the ExperimentalNS.DirectorNS sub-namespace, while its
        // Unity-side partner at 1002 is UnityEngine.Playables.PlayableGraph. The namespaces
        // differ, but the order and the plus-213 rule still line them up: 789 + 213 = 1002.
        case 789:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate)value, dest);
            return;
        case 790:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate[]>)value, dest);
            return;
        case 791:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.ExperimentalNS.DirectorNS.PlayableGraphSurrogate>)value, dest);
            return;
        // Color32Surrogate (792–794) is the last triple in this group and matches
        // UnityEngine.Color32 at 1005–1007. It is distinct from ColorSurrogate (720) and from the
        // PrimitiveContract<Color> wrapper (234).
        case 792:
            Write((Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate)value, dest);
            return;
        case 793:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate[]>)value, dest);
            return;
        case 794:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.UnityEngineNS.Color32Surrogate>)value, dest);
            return;
        // PersistentDescriptor is a single-object key with a full triple, 795–797, because it has
        // no element key below 229.
        case 795:
            Write((Battlehub.RTSaveLoad.PersistentDescriptor)value, dest);
            return;
        case 796:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentDescriptor[]>)value, dest);
            return;
        case 797:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentDescriptor>)value, dest);
            return;
        // Keys 798 to 805 hold collection pairs for CollisionModule, EmissionModule,
        // ParticleSystem and TriggerModule, whose element keys are 200, 199, 71 and 198. These
        // pairs sit outside the module span at 265–316, so a search there for these types finds
        // nothing.
        case 798:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule[]>)value, dest);
            return;
        case 799:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule>)value, dest);
            return;
        case 800:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule[]>)value, dest);
            return;
        case 801:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule>)value, dest);
            return;
        case 802:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem[]>)value, dest);
            return;
        case 803:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem>)value, dest);
            return;
        case 804:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule[]>)value, dest);
            return;
        case 805:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule>)value, dest);
            return;
        // Keys 806 to 815 hold collection pairs for Cloth, Material, Mesh, PersistentObject and
        // ProceduralMaterial, in name order. Like 798–805, this group stands apart from the main
        // run, so the position of a key does not reveal the kind of type it carries.
        case 806:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth[]>)value, dest);
            return;
        case 807:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentCloth>)value, dest);
            return;
        case 808:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial[]>)value, dest);
            return;
        case 809:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMaterial>)value, dest);
            return;
        case 810:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh[]>)value, dest);
            return;
        case 811:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentMesh>)value, dest);
            return;
        // PersistentObject's collection keys, 812/813, take exactly PersistentObject as the
        // element type. Under generic invariance, a List<PersistentGameObject> does not pass the
        // cast at 813 and must use 457.
        case 812:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject[]>)value, dest);
            return;
        case 813:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentObject>)value, dest);
            return;
        case 814:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial[]>)value, dest);
            return;
        case 815:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentProceduralMaterial>)value, dest);
            return;
        // The event-related triples are PersistentArgumentCache at 816–818,
        // PersistentPersistentCall at 819–821 and PersistentUnityEventBase at 822–824. The enums
        // UnityEventCallState and PersistentListenerMode have their own keys at 1029 and 1030.
        case 816:
            Write((Battlehub.RTSaveLoad.PersistentArgumentCache)value, dest);
            return;
        case 817:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentArgumentCache[]>)value, dest);
            return;
        case 818:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentArgumentCache>)value, dest);
            return;
        case 819:
            Write((Battlehub.RTSaveLoad.PersistentPersistentCall)value, dest);
            return;
        case 820:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentPersistentCall[]>)value, dest);
            return;
        case 821:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentPersistentCall>)value, dest);
            return;
        case 822:
            Write((Battlehub.RTSaveLoad.PersistentUnityEventBase)value, dest);
            return;
        case 823:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentUnityEventBase[]>)value, dest);
            return;
        case 824:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentUnityEventBase>)value, dest);
            return;
        // IntArray (825–827) is a separate type from int[]. A PrimitiveContract<int[]> goes to 243
        // and a List<int> to 891, and neither passes the cast here.
        case 825:
            Write((Battlehub.RTSaveLoad.IntArray)value, dest);
            return;
        case 826:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.IntArray[]>)value, dest);
            return;
        case 827:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.IntArray>)value, dest);
            return;
        // This wrapper nests: PrimitiveContract<PrimitiveContract[]> holds an array of the
        // non-generic PrimitiveContract type. It is the array partner of 263, and 829 is the List
        // partner.
        case 828:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PrimitiveContract[]>)value, dest);
            return;
        case 829:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PrimitiveContract>)value, dest);
            return;
        // DataContract has a full triple at 830–832. The only other key that names it is 1027,
        // where it appears as the value type of a KeyValuePair with a string key.
        case 830:
            Write((Battlehub.RTSaveLoad.DataContract)value, dest);
            return;
        case 831:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.DataContract[]>)value, dest);
            return;
        case 832:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.DataContract>)value, dest);
            return;
        // Keys 833 to 862 hold late collection pairs for PersistentScript, Texture, Texture2D,
        // Transform and then the UI types from Button to SpriteState, in name order. Their element
        // keys are low numbers spread between 1 and 163.
        case 833:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScript[]>)value, dest);
            return;
        case 834:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScript>)value, dest);
            return;
        case 835:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture[]>)value, dest);
            return;
        case 836:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture>)value, dest);
            return;
        case 837:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D[]>)value, dest);
            return;
        case 838:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTexture2D>)value, dest);
            return;
        case 839:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform[]>)value, dest);
            return;
        case 840:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.PersistentTransform>)value, dest);
            return;
        // The UI collection span here runs Button, Dropdown, InputField, MaskableGraphic,
        // Navigation, OptionData, Scrollbar, ScrollRect, Selectable, Slider and SpriteState.
        // Scrollbar (853) precedes ScrollRect (855) in this ordering.
        case 841:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton[]>)value, dest);
            return;
        case 842:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton>)value, dest);
            return;
        case 843:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown[]>)value, dest);
            return;
        case 844:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown>)value, dest);
            return;
        case 845:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField[]>)value, dest);
            return;
        case 846:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField>)value, dest);
            return;
        case 847:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic[]>)value, dest);
            return;
        case 848:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentMaskableGraphic>)value, dest);
            return;
        // The Navigation pair (849/850) carries PersistentNavigation values. The
        // UnityEngine.UI.Navigation.Mode enum that such values may hold is written through key
        // 1028.
        case 849:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation[]>)value, dest);
            return;
        case 850:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation>)value, dest);
            return;
        case 851:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData[]>)value, dest);
            return;
        case 852:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData>)value, dest);
            return;
        case 853:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar[]>)value, dest);
            return;
        case 854:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar>)value, dest);
            return;
        case 855:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect[]>)value, dest);
            return;
        case 856:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollRect>)value, dest);
            return;
        case 857:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable[]>)value, dest);
            return;
        case 858:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable>)value, dest);
            return;
        case 859:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider[]>)value, dest);
            return;
        case 860:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider>)value, dest);
            return;
        case 861:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState[]>)value, dest);
            return;
        case 862:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState>)value, dest);
            return;
        // PersistentScene has a full triple at 863–865. The project-level types that follow, from
        // NilContainer to ProjectItem, also take three keys each, up to 886.
        case 863:
            Write((Battlehub.RTSaveLoad.PersistentScene)value, dest);
            return;
        case 864:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.PersistentScene[]>)value, dest);
            return;
        case 865:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.PersistentScene>)value, dest);
            return;
        // NilContainer takes keys 866–868 like any other triple. When the cast target is a class,
        // a null value passes the cast here too, so a NilContainer key is not needed to write a
        // null reference.
        case 866:
            Write((Battlehub.RTSaveLoad.NilContainer)value, dest);
            return;
        case 867:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.NilContainer[]>)value, dest);
            return;
        case 868:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.NilContainer>)value, dest);
            return;
        // The project triples are ProjectItemMeta (869–871), ProjectItemData (872–874),
        // ProjectMeta (875–877) and ProjectData (878–880). The item forms come before the project
        // forms, so the names give no fixed offset between the meta and data keys.
        case 869:
            Write((Battlehub.RTSaveLoad.ProjectItemMeta)value, dest);
            return;
        case 870:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.ProjectItemMeta[]>)value, dest);
            return;
        case 871:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectItemMeta>)value, dest);
            return;
        case 872:
            Write((Battlehub.RTSaveLoad.ProjectItemData)value, dest);
            return;
        case 873:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.ProjectItemData[]>)value, dest);
            return;
        case 874:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectItemData>)value, dest);
            return;
        case 875:
            Write((Battlehub.RTSaveLoad.ProjectMeta)value, dest);
            return;
        case 876:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.ProjectMeta[]>)value, dest);
            return;
        case 877:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectMeta>)value, dest);
            return;
        case 878:
            Write((Battlehub.RTSaveLoad.ProjectData)value, dest);
            return;
        case 879:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.ProjectData[]>)value, dest);
            return;
        case 880:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectData>)value, dest);
            return;
        // AssetBundleDescriptor (881–883) is unrelated by key to PersistentAssetBundle (197) and
        // PersistentAssetBundleManifest (196). Each cast accepts only its own type.
        case 881:
            Write((Battlehub.RTSaveLoad.AssetBundleDescriptor)value, dest);
            return;
        case 882:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.AssetBundleDescriptor[]>)value, dest);
            return;
        case 883:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.AssetBundleDescriptor>)value, dest);
            return;
        // ProjectItem's triple, 884–886, closes the group of types declared directly in the
        // RTSaveLoad namespace. Lists of primitives come next.
        case 884:
            Write((Battlehub.RTSaveLoad.ProjectItem)value, dest);
            return;
        case 885:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<Battlehub.RTSaveLoad.ProjectItem[]>)value, dest);
            return;
        case 886:
            Write((System.Collections.Generic.List<Battlehub.RTSaveLoad.ProjectItem>)value, dest);
            return;
        // Keys 887 to 899 give List<T> for the thirteen primitives in the reverse of the wrapper
        // order: bool, char, byte, short, int, long, ushort, uint, ulong, string, float, double,
        // decimal. For example, long is 892 here, 242 as an array wrapper and 255 as a scalar
        // wrapper.
        case 887:
            Write((System.Collections.Generic.List<bool>)value, dest);
            return;
        case 888:
            Write((System.Collections.Generic.List<char>)value, dest);
            return;
        case 889:
            Write((System.Collections.Generic.List<byte>)value, dest);
            return;
        case 890:
            Write((System.Collections.Generic.List<short>)value, dest);
            return;
        case 891:
            Write((System.Collections.Generic.List<int>)value, dest);
            return;
        case 892:
            Write((System.Collections.Generic.List<long>)value, dest);
            return;
        case 893:
            Write((System.Collections.Generic.List<ushort>)value, dest);
            return;
        case 894:
            Write((System.Collections.Generic.List<uint>)value, dest);
            return;
        case 895:
            Write((System.Collections.Generic.List<ulong>)value, dest);
            return;
        // List<string> is 896. A List<object> holding strings does not pass this cast, because
        // List<T> is invariant, so the caller must build a List<string> to use this key.
        case 896:
            Write((System.Collections.Generic.List<string>)value, dest);
            return;
        case 897:
            Write((System.Collections.Generic.List<float>)value, dest);
            return;
        case 898:
            Write((System.Collections.Generic.List<double>)value, dest);
            return;
        // List<decimal> at 899 ends the primitive List run. Decimal's wrappers are 235 (array) and
        // 248 (scalar), the first entries of their own runs.
        case 899:
            Write((System.Collections.Generic.List<decimal>)value, dest);
            return;
        // From 900 the keys cover raw UnityEngine types, mostly as triples: the value itself, a
        // PrimitiveContract of its array and a List. For a struct, the cast unboxes value: a null
        // value throws NullReferenceException, and a boxed value of a different struct type throws
        // InvalidCastException.
        case 900:
            Write((UnityEngine.GradientAlphaKey)value, dest);
            return;
        case 901:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientAlphaKey[]>)value, dest);
            return;
        case 902:
            Write((System.Collections.Generic.List<UnityEngine.GradientAlphaKey>)value, dest);
            return;
        case 903:
            Write((UnityEngine.GradientColorKey)value, dest);
            return;
        case 904:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.GradientColorKey[]>)value, dest);
            return;
        case 905:
            Write((System.Collections.Generic.List<UnityEngine.GradientColorKey>)value, dest);
            return;
        // LayerMask is a struct, so key 906 unboxes. The array wrapper at 907 and the List at 908
        // are reference-typed containers that may hold many masks.
        case 906:
            Write((UnityEngine.LayerMask)value, dest);
            return;
        case 907:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.LayerMask[]>)value, dest);
            return;
        case 908:
            Write((System.Collections.Generic.List<UnityEngine.LayerMask>)value, dest);
            return;
        // RectOffset is a class, unlike most Unity types in this group. A null RectOffset
        // therefore passes the cast here and reaches Write as null instead of throwing during
        // unboxing.
        case 909:
            Write((UnityEngine.RectOffset)value, dest);
            return;
        case 910:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RectOffset[]>)value, dest);
            return;
        case 911:
            Write((System.Collections.Generic.List<UnityEngine.RectOffset>)value, dest);
            return;
        // AnimationTriggers (912) is a class, and ColorBlock (915) is a struct. Only the
        // ColorBlock key unboxes, so only there does a null value throw NullReferenceException at
        // the cast.
        case 912:
            Write((UnityEngine.UI.AnimationTriggers)value, dest);
            return;
        case 913:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.UI.AnimationTriggers[]>)value, dest);
            return;
        case 914:
            Write((System.Collections.Generic.List<UnityEngine.UI.AnimationTriggers>)value, dest);
            return;
        case 915:
            Write((UnityEngine.UI.ColorBlock)value, dest);
            return;
        case 916:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.UI.ColorBlock[]>)value, dest);
            return;
        case 917:
            Write((System.Collections.Generic.List<UnityEngine.UI.ColorBlock>)value, dest);
            return;
        // NavMeshPath is a class, so key 918 passes a null value through to Write. Its surrogate
        // partner sits at 702, and the two keys are not interchangeable.
        case 918:
            Write((UnityEngine.AI.NavMeshPath)value, dest);
            return;
        case 919:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.AI.NavMeshPath[]>)value, dest);
            return;
        case 920:
            Write((System.Collections.Generic.List<UnityEngine.AI.NavMeshPath>)value, dest);
            return;
        case 921:
            Write((UnityEngine.ClothSkinningCoefficient)value, dest);
            return;
        case 922:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.ClothSkinningCoefficient[]>)value, dest);
            return;
        case 923:
            Write((System.Collections.Generic.List<UnityEngine.ClothSkinningCoefficient>)value, dest);
            return;
        // BoneWeight, TreeInstance and CharacterInfo (924, 927 and 930) are structs, so each key
        // unboxes value. A boxed BoneWeight sent with 927 throws InvalidCastException before
        // anything is written.
        case 924:
            Write((UnityEngine.BoneWeight)value, dest);
            return;
        case 925:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.BoneWeight[]>)value, dest);
            return;
        case 926:
            Write((System.Collections.Generic.List<UnityEngine.BoneWeight>)value, dest);
            return;
        case 927:
            Write((UnityEngine.TreeInstance)value, dest);
            return;
        case 928:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.TreeInstance[]>)value, dest);
            return;
        case 929:
            Write((System.Collections.Generic.List<UnityEngine.TreeInstance>)value, dest);
            return;
        case 930:
            Write((UnityEngine.CharacterInfo)value, dest);
            return;
        case 931:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.CharacterInfo[]>)value, dest);
            return;
        case 932:
            Write((System.Collections.Generic.List<UnityEngine.CharacterInfo>)value, dest);
            return;
        // UnityEngine.Vector3 has only two keys here, the raw value (933) and List<Vector3> (934).
        // Its array wrapper is 231 and its scalar wrapper 232. Sending a Vector3 boxed directly
        // uses 933, while a PrimitiveContract<Vector3> must use 232.
        case 933:
            Write((UnityEngine.Vector3)value, dest);
            return;
        case 934:
            Write((System.Collections.Generic.List<UnityEngine.Vector3>)value, dest);
            return;
        // UnityEngine.Color also has two keys here, 935 and 936, with wrappers at 233 and 234.
        // Color and Color32 are different structs, so a boxed Color32 fails the unboxing cast here
        // with InvalidCastException.
        case 935:
            Write((UnityEngine.Color)value, dest);
            return;
        case 936:
            Write((System.Collections.Generic.List<UnityEngine.Color>)value, dest);
            return;
        // From Rect at 937, each Unity-side key is its surrogate key plus 214, because the Vector3
        // and Color entries above each dropped one key. For example, RectSurrogate 723 + 214 =
        // 937, and Matrix4x4Surrogate 726 + 214 = 940.
        case 937:
            Write((UnityEngine.Rect)value, dest);
            return;
        case 938:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Rect[]>)value, dest);
            return;
        case 939:
            Write((System.Collections.Generic.List<UnityEngine.Rect>)value, dest);
            return;
        case 940:
            Write((UnityEngine.Matrix4x4)value, dest);
            return;
        case 941:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Matrix4x4[]>)value, dest);
            return;
        case 942:
            Write((System.Collections.Generic.List<UnityEngine.Matrix4x4>)value, dest);
            return;
        // UnityEngine.SceneManagement.Scene is a struct, so key 943 unboxes. Its wrapper and List
        // keys, 944 and 945, are unrelated to PersistentScene's 864 and 865.
        case 943:
            Write((UnityEngine.SceneManagement.Scene)value, dest);
            return;
        case 944:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.SceneManagement.Scene[]>)value, dest);
            return;
        case 945:
            Write((System.Collections.Generic.List<UnityEngine.SceneManagement.Scene>)value, dest);
            return;
        case 946:
            Write((UnityEngine.Bounds)value, dest);
            return;
        case 947:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Bounds[]>)value, dest);
            return;
        case 948:
            Write((System.Collections.Generic.List<UnityEngine.Bounds>)value, dest);
            return;
        // Vector4, like Vector3 and Color, has only the raw key (949) and the List key (950) here.
        // Its array wrapper is 229 and its scalar wrapper 230. After this entry the Unity-side
        // offset from the surrogate keys drops from 214 to 213.
        case 949:
            Write((UnityEngine.Vector4)value, dest);
            return;
        case 950:
            Write((System.Collections.Generic.List<UnityEngine.Vector4>)value, dest);
            return;
        // NetworkViewID (951) and NetworkPlayer (954) are structs with full triples. They are
        // unrelated to PersistentNetworkView at 135, whose collections use 536 and 537.
        case 951:
            Write((UnityEngine.NetworkViewID)value, dest);
            return;
        case 952:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.NetworkViewID[]>)value, dest);
            return;
        case 953:
            Write((System.Collections.Generic.List<UnityEngine.NetworkViewID>)value, dest);
            return;
        case 954:
            Write((UnityEngine.NetworkPlayer)value, dest);
            return;
        case 955:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.NetworkPlayer[]>)value, dest);
            return;
        case 956:
            Write((System.Collections.Generic.List<UnityEngine.NetworkPlayer>)value, dest);
            return;
        // Vector2 has a full triple, 957–959, unlike Vector3, Color and Vector4. A
        // PrimitiveContract<Vector2[]> goes through 958, which is 213 above Vector2Surrogate's
        // array wrapper at 745.
        case 957:
            Write((UnityEngine.Vector2)value, dest);
            return;
        case 958:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector2[]>)value, dest);
            return;
        case 959:
            Write((System.Collections.Generic.List<UnityEngine.Vector2>)value, dest);
            return;
        case 960:
            Write((UnityEngine.RenderBuffer)value, dest);
            return;
        case 961:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.RenderBuffer[]>)value, dest);
            return;
        case 962:
            Write((System.Collections.Generic.List<UnityEngine.RenderBuffer>)value, dest);
            return;
        // Quaternion is a struct, so key 963 unboxes. A boxed Vector4 has four floats like a
        // Quaternion but is a different type, so sending it here throws InvalidCastException.
        case 963:
            Write((UnityEngine.Quaternion)value, dest);
            return;
        case 964:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Quaternion[]>)value, dest);
            return;
        case 965:
            Write((System.Collections.Generic.List<UnityEngine.Quaternion>)value, dest);
            return;
        // The 3D joint structs run from 966 (JointMotor) through JointLimits, JointSpring,
        // JointDrive and SoftJointLimitSpring to SoftJointLimit at 981. Each has a triple, and
        // each Unity key is its surrogate key plus 213.
        case 966:
            Write((UnityEngine.JointMotor)value, dest);
            return;
        case 967:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointMotor[]>)value, dest);
            return;
        case 968:
            Write((System.Collections.Generic.List<UnityEngine.JointMotor>)value, dest);
            return;
        case 969:
            Write((UnityEngine.JointLimits)value, dest);
            return;
        case 970:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointLimits[]>)value, dest);
            return;
        case 971:
            Write((System.Collections.Generic.List<UnityEngine.JointLimits>)value, dest);
            return;
        case 972:
            Write((UnityEngine.JointSpring)value, dest);
            return;
        case 973:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointSpring[]>)value, dest);
            return;
        case 974:
            Write((System.Collections.Generic.List<UnityEngine.JointSpring>)value, dest);
            return;
        case 975:
            Write((UnityEngine.JointDrive)value, dest);
            return;
        case 976:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointDrive[]>)value, dest);
            return;
        case 977:
            Write((System.Collections.Generic.List<UnityEngine.JointDrive>)value, dest);
            return;
        case 978:
            Write((UnityEngine.SoftJointLimitSpring)value, dest);
            return;
        case 979:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.SoftJointLimitSpring[]>)value, dest);
            return;
        case 980:
            Write((System.Collections.Generic.List<UnityEngine.SoftJointLimitSpring>)value, dest);
            return;
        case 981:
            Write((UnityEngine.SoftJointLimit)value, dest);
            return;
        case 982:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.SoftJointLimit[]>)value, dest);
            return;
        case 983:
            Write((System.Collections.Generic.List<UnityEngine.SoftJointLimit>)value, dest);
            return;
        // The 2D joint structs are JointMotor2D (984), JointAngleLimits2D (987),
        // JointTranslationLimits2D (990) and JointSuspension2D (993). A JointMotor boxed and sent
        // with 984 fails to unbox, because JointMotor and JointMotor2D are separate structs.
        case 984:
            Write((UnityEngine.JointMotor2D)value, dest);
            return;
        case 985:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointMotor2D[]>)value, dest);
            return;
        case 986:
            Write((System.Collections.Generic.List<UnityEngine.JointMotor2D>)value, dest);
            return;
        case 987:
            Write((UnityEngine.JointAngleLimits2D)value, dest);
            return;
        case 988:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointAngleLimits2D[]>)value, dest);
            return;
        case 989:
            Write((System.Collections.Generic.List<UnityEngine.JointAngleLimits2D>)value, dest);
            return;
        case 990:
            Write((UnityEngine.JointTranslationLimits2D)value, dest);
            return;
        case 991:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointTranslationLimits2D[]>)value, dest);
            return;
        case 992:
            Write((System.Collections.Generic.List<UnityEngine.JointTranslationLimits2D>)value, dest);
            return;
        case 993:
            Write((UnityEngine.JointSuspension2D)value, dest);
            return;
        case 994:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.JointSuspension2D[]>)value, dest);
            return;
        case 995:
            Write((System.Collections.Generic.List<UnityEngine.JointSuspension2D>)value, dest);
            return;
        // WheelFrictionCurve, at 996–998, matches WheelFrictionCurveSurrogate at 783 (783 + 213 =
        // 996). The wheel collider component that holds it is the element key 58.
        case 996:
            Write((UnityEngine.WheelFrictionCurve)value, dest);
            return;
        case 997:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.WheelFrictionCurve[]>)value, dest);
            return;
        case 998:
            Write((System.Collections.Generic.List<UnityEngine.WheelFrictionCurve>)value, dest);
            return;
        // UnityEngine.AI.OffMeshLinkData (999) is a struct and unrelated by key to the
        // PersistentOffMeshLink component (103). Its surrogate partner is 786.
        case 999:
            Write((UnityEngine.AI.OffMeshLinkData)value, dest);
            return;
        case 1000:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.AI.OffMeshLinkData[]>)value, dest);
            return;
        case 1001:
            Write((System.Collections.Generic.List<UnityEngine.AI.OffMeshLinkData>)value, dest);
            return;
        // PlayableGraph sits in the Playables namespace and is a struct, so this key unboxes. Its
        // wrapper and List keys are 1003 and 1004.
        case 1002:
            Write((UnityEngine.Playables.PlayableGraph)value, dest);
            return;
        case 1003:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Playables.PlayableGraph[]>)value, dest);
            return;
        case 1004:
            Write((System.Collections.Generic.List<UnityEngine.Playables.PlayableGraph>)value, dest);
            return;
        // Color32 closes the Unity value triples at 1005–1007. Everything after this is a single
        // key per type, with no array wrapper or List.
        case 1005:
            Write((UnityEngine.Color32)value, dest);
            return;
        case 1006:
            Write((Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color32[]>)value, dest);
            return;
        case 1007:
            Write((System.Collections.Generic.List<UnityEngine.Color32>)value, dest);
            return;
        // From 1008, each key takes a single enum value, boxed, and unboxes it to the named enum
        // type. A null value throws NullReferenceException at the unboxing cast. The four particle
        // collision enums here, 1008 to 1011, fit with the collision module written at 200.
        case 1008:
            Write((UnityEngine.ParticleSystemCollisionMode)value, dest);
            return;
        case 1009:
            Write((UnityEngine.ParticleSystemCollisionQuality)value, dest);
            return;
        case 1010:
            Write((UnityEngine.ParticleSystemCollisionType)value, dest);
            return;
        case 1011:
            Write((UnityEngine.ParticleSystemOverlapAction)value, dest);
            return;
        // The ScrollRect enums ScrollbarVisibility (1012) and MovementType (1013) are nested
        // types. The cast must name the nesting class, so a different nested enum with the same
        // simple name would be a different type with its own key.
        case 1012:
            Write((UnityEngine.UI.ScrollRect.ScrollbarVisibility)value, dest);
            return;
        case 1013:
            Write((UnityEngine.UI.ScrollRect.MovementType)value, dest);
            return;
        // Selectable.Transition at 1014 is a nested enum of the selectable family, whose element
        // keys run from 152 to 158.
        case 1014:
            Write((UnityEngine.UI.Selectable.Transition)value, dest);
            return;
        // The InputField enums take 1015, 1016, 1017 and 1019. UnityEngine.TouchScreenKeyboardType
        // sits between them at 1018, so the input field's settings span five consecutive keys even
        // though one enum comes from a different type.
        case 1015:
            Write((UnityEngine.UI.InputField.CharacterValidation)value, dest);
            return;
        case 1016:
            Write((UnityEngine.UI.InputField.ContentType)value, dest);
            return;
        case 1017:
            Write((UnityEngine.UI.InputField.InputType)value, dest);
            return;
        case 1018:
            Write((UnityEngine.TouchScreenKeyboardType)value, dest);
            return;
        case 1019:
            Write((UnityEngine.UI.InputField.LineType)value, dest);
            return;
        // Scrollbar.Direction (1020) and Slider.Direction (1021) share the simple name Direction
        // but are distinct nested types. A boxed Slider.Direction sent with 1020 is therefore not
        // unboxed as Scrollbar.Direction.
        case 1020:
            Write((UnityEngine.UI.Scrollbar.Direction)value, dest);
            return;
        case 1021:
            Write((UnityEngine.UI.Slider.Direction)value, dest);
            return;
        // RTShaderPropertyType is the only type from the RTSaveLoad namespace in this last group,
        // and it uses the single key 1022.
        case 1022:
            Write((Battlehub.RTSaveLoad.RTShaderPropertyType)value, dest);
            return;
        // Keys 1023 to 1026 cover ProceduralCacheSize, Rendering.TextureDimension, FilterMode and
        // TextureWrapMode. Each takes one boxed value and has no collection key.
        case 1023:
            Write((UnityEngine.ProceduralCacheSize)value, dest);
            return;
        case 1024:
            Write((UnityEngine.Rendering.TextureDimension)value, dest);
            return;
        case 1025:
            Write((UnityEngine.FilterMode)value, dest);
            return;
        case 1026:
            Write((UnityEngine.TextureWrapMode)value, dest);
            return;
        // KeyValuePair<string, DataContract> is a generic struct, so this cast unboxes. Only a
        // boxed pair with exactly those type arguments passes: a KeyValuePair<string, object>
        // throws InvalidCastException, and a null value throws NullReferenceException.
        case 1027:
            Write((System.Collections.Generic.KeyValuePair<string, Battlehub.RTSaveLoad.DataContract>)value, dest);
            return;
        // Navigation.Mode at 1028 is the enum stored in navigation data. Those navigation values
        // themselves go through key 3, or 849 and 850 for collections.
        case 1028:
            Write((UnityEngine.UI.Navigation.Mode)value, dest);
            return;
        // UnityEventCallState (1029) and PersistentListenerMode (1030) close the switch. They fit
        // with the event-related triples at 816–824.
        case 1029:
            Write((UnityEngine.Events.UnityEventCallState)value, dest);
            return;
        // Key 1030 is the highest handled. Any larger key reaches the end of the switch and the
        // method returns without writing anything. A new type therefore needs its own case with an
        // unused number before Serialize will write it.
        case 1030:
            Write((UnityEngine.Events.PersistentListenerMode)value, dest);
            return;
        }
    }
}
