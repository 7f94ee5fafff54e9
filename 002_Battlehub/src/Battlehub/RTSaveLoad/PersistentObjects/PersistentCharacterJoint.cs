namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves a character joint's twist and swing limits, their springs and its projection settings,
    /// extending PersistentJoint. Limits are stored directly as Unity SoftJointLimit and
    /// SoftJointLimitSpring structs rather than wrapped in persistent types.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCharacterJoint : PersistentJoint
    {
        [ProtoBuf.ProtoMember(1)]
        public bool enableProjection { get; set; }
        /// <summary>
        /// The low and high twist limits are saved as separate structs, and nothing here checks
        /// that the low limit stays below the high one.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.SoftJointLimit highTwistLimit { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.SoftJointLimit lowTwistLimit { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float projectionAngle { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float projectionDistance { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.SoftJointLimit swing1Limit { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public UnityEngine.SoftJointLimit swing2Limit { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.Vector3 swingAxis { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.SoftJointLimitSpring swingLimitSpring { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public UnityEngine.SoftJointLimitSpring twistLimitSpring { get; set; }
    }
}
