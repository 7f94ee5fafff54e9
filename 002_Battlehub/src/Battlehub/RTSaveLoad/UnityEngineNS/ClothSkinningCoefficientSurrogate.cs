/*
 * Stores a UnityEngine.ClothSkinningCoefficient as a two-field protobuf-net message and converts
 * it back and forth through implicit operators. Both floats are copied unchanged.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ClothSkinningCoefficientSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float collisionSphereDistance { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float maxDistance { get; set; }

        public static implicit operator global::UnityEngine.ClothSkinningCoefficient(ClothSkinningCoefficientSurrogate value)
        {
            // A null surrogate gives both collisionSphereDistance and maxDistance as 0, because
            // default(ClothSkinningCoefficient) is all zero.
            if (value == null) return default(global::UnityEngine.ClothSkinningCoefficient);
            return new global::UnityEngine.ClothSkinningCoefficient { collisionSphereDistance = value.collisionSphereDistance, maxDistance = value.maxDistance };
        }

        public static implicit operator ClothSkinningCoefficientSurrogate(global::UnityEngine.ClothSkinningCoefficient value)
        {
            return new ClothSkinningCoefficientSurrogate { collisionSphereDistance = value.collisionSphereDistance, maxDistance = value.maxDistance };
        }
    }
}
