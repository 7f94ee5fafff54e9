/*
 * Converts UnityEngine.JointTranslationLimits2D to and from a two-float protobuf-net message. max
 * is stored under tag 1 and min under tag 2.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointTranslationLimits2DSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public float max { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float min { get; set; }

        public static implicit operator global::UnityEngine.JointTranslationLimits2D(JointTranslationLimits2DSurrogate value)
        {
            // A null surrogate gives both limits 0. Otherwise the values are copied unchecked, so
            // a min above max is kept.
            if (value == null) return default(global::UnityEngine.JointTranslationLimits2D);
            return new global::UnityEngine.JointTranslationLimits2D { max = value.max, min = value.min };
        }

        public static implicit operator JointTranslationLimits2DSurrogate(global::UnityEngine.JointTranslationLimits2D value)
        {
            return new JointTranslationLimits2DSurrogate { max = value.max, min = value.min };
        }
    }
}
