/*
 * Converts UnityEngine.SoftJointLimit to and from a protobuf-net message of bounciness,
 * contactDistance and limit, copying each float as is.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class SoftJointLimitSurrogate
    {
        /// <summary>
        /// Tags 1 to 3 follow the alphabetical order of the names and key the saved data, so
        /// renumbering them breaks reading earlier saves.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float bounciness { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float contactDistance { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float limit { get; set; }

        public static implicit operator global::UnityEngine.SoftJointLimit(SoftJointLimitSurrogate value)
        {
            // A null surrogate yields bounciness, contactDistance and limit all 0.
            if (value == null) return default(global::UnityEngine.SoftJointLimit);
            return new global::UnityEngine.SoftJointLimit { bounciness = value.bounciness, contactDistance = value.contactDistance, limit = value.limit };
        }

        public static implicit operator SoftJointLimitSurrogate(global::UnityEngine.SoftJointLimit value)
        {
            return new SoftJointLimitSurrogate { bounciness = value.bounciness, contactDistance = value.contactDistance, limit = value.limit };
        }
    }
}
