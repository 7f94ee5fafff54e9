/*
 * Mirrors a UnityEngine.BoneWeight as a protobuf-net message and converts between the two with a
 * pair of implicit operators. This lets a mesh's per-vertex skinning data be written as plain
 * fields and turned back into the Unity struct unchanged.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class BoneWeightSurrogate
    {
        /// <summary>
        /// Tags 1 to 4 hold the four bone indices and tags 5 to 8 the matching weights. Saved data
        /// is keyed by these numbers, so renumbering one sends older values into the wrong member.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public int boneIndex0 { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int boneIndex1 { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int boneIndex2 { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int boneIndex3 { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float weight0 { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float weight1 { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float weight2 { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float weight3 { get; set; }

        public static implicit operator global::UnityEngine.BoneWeight(BoneWeightSurrogate value)
        {
            // A null surrogate yields default(BoneWeight), with every index and every weight 0.
            if (value == null) return default(global::UnityEngine.BoneWeight);
            return new global::UnityEngine.BoneWeight { boneIndex0 = value.boneIndex0, boneIndex1 = value.boneIndex1, boneIndex2 = value.boneIndex2, boneIndex3 = value.boneIndex3, weight0 = value.weight0, weight1 = value.weight1, weight2 = value.weight2, weight3 = value.weight3 };
        }

        public static implicit operator BoneWeightSurrogate(global::UnityEngine.BoneWeight value)
        {
            return new BoneWeightSurrogate { boneIndex0 = value.boneIndex0, boneIndex1 = value.boneIndex1, boneIndex2 = value.boneIndex2, boneIndex3 = value.boneIndex3, weight0 = value.weight0, weight1 = value.weight1, weight2 = value.weight2, weight3 = value.weight3 };
        }
    }
}
