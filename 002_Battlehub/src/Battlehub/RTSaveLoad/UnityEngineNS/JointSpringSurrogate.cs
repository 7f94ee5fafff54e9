/*
 * Converts UnityEngine.JointSpring to and from a three-float protobuf-net message of damper,
 * spring and targetPosition.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointSpringSurrogate
    {
        /// <summary>
        /// Tags 1 to 3 follow the alphabetical order of the names. Renumbering them would make
        /// earlier saves load into the wrong members.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float damper { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float spring { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float targetPosition { get; set; }

        public static implicit operator global::UnityEngine.JointSpring(JointSpringSurrogate value)
        {
            // A null surrogate yields damper, spring and targetPosition all 0.
            if (value == null) return default(global::UnityEngine.JointSpring);
            return new global::UnityEngine.JointSpring { damper = value.damper, spring = value.spring, targetPosition = value.targetPosition };
        }

        public static implicit operator JointSpringSurrogate(global::UnityEngine.JointSpring value)
        {
            return new JointSpringSurrogate { damper = value.damper, spring = value.spring, targetPosition = value.targetPosition };
        }
    }
}
