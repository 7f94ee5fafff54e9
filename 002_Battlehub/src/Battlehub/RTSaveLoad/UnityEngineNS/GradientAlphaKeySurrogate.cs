/*
 * Converts a UnityEngine.GradientAlphaKey to and from a two-field protobuf-net message. Alpha and
 * time are copied unchanged in both directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class GradientAlphaKeySurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float alpha { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float time { get; set; }

        public static implicit operator global::UnityEngine.GradientAlphaKey(GradientAlphaKeySurrogate value)
        {
            // A null surrogate yields a key with alpha 0 at time 0.
            if (value == null) return default(global::UnityEngine.GradientAlphaKey);
            return new global::UnityEngine.GradientAlphaKey { alpha = value.alpha, time = value.time };
        }

        public static implicit operator GradientAlphaKeySurrogate(global::UnityEngine.GradientAlphaKey value)
        {
            return new GradientAlphaKeySurrogate { alpha = value.alpha, time = value.time };
        }
    }
}
