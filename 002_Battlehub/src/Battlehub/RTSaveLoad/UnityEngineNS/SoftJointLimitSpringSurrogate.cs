/*
 * Converts UnityEngine.SoftJointLimitSpring to and from a protobuf-net message holding its damper
 * and spring floats, both copied unchanged.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class SoftJointLimitSpringSurrogate
    {
        /// <summary>
        /// Tag 1 is damper and tag 2 is spring, and saved data depends on these numbers.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float damper { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float spring { get; set; }

        public static implicit operator global::UnityEngine.SoftJointLimitSpring(SoftJointLimitSpringSurrogate value)
        {
            // A null surrogate gives both damper and spring as 0.
            if (value == null) return default(global::UnityEngine.SoftJointLimitSpring);
            return new global::UnityEngine.SoftJointLimitSpring { damper = value.damper, spring = value.spring };
        }

        public static implicit operator SoftJointLimitSpringSurrogate(global::UnityEngine.SoftJointLimitSpring value)
        {
            return new SoftJointLimitSpringSurrogate { damper = value.damper, spring = value.spring };
        }
    }
}
