namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Records a configurable joint's settings for protobuf-net, extending PersistentJoint with 31
    /// tagged properties. Drives, limits and limit springs are stored as Unity JointDrive,
    /// SoftJointLimit and SoftJointLimitSpring structs. Motion and mode choices are unsigned
    /// integers, and targets are vectors plus one quaternion.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentConfigurableJoint : PersistentJoint
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.JointDrive angularXDrive { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.SoftJointLimitSpring angularXLimitSpring { get; set; }
        /// <summary>
        /// angularXMotion, angularYMotion, angularZMotion and xMotion through zMotion hold numeric
        /// values, not enum types, and nothing here checks how they map to motion modes.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public uint angularXMotion { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.SoftJointLimit angularYLimit { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint angularYMotion { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.JointDrive angularYZDrive { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public UnityEngine.SoftJointLimitSpring angularYZLimitSpring { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.SoftJointLimit angularZLimit { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public uint angularZMotion { get; set; }
        /// <summary>
        /// configuredInWorldSpace only records the flag. Targets and axes are saved as given, with
        /// no conversion between spaces here.
        /// </summary>
        [ProtoBuf.ProtoMember(10)]
        public bool configuredInWorldSpace { get; set; }
        /// <summary>
        /// highAngularXLimit and lowAngularXLimit are separate structs under tags 11 and 14, and
        /// this class does not check their order.
        /// </summary>
        [ProtoBuf.ProtoMember(11)]
        public UnityEngine.SoftJointLimit highAngularXLimit { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.SoftJointLimit linearLimit { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public UnityEngine.SoftJointLimitSpring linearLimitSpring { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.SoftJointLimit lowAngularXLimit { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float projectionAngle { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float projectionDistance { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public uint projectionMode { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public uint rotationDriveMode { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public UnityEngine.Vector3 secondaryAxis { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public UnityEngine.JointDrive slerpDrive { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public bool swapBodies { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public UnityEngine.Vector3 targetAngularVelocity { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public UnityEngine.Vector3 targetPosition { get; set; }
        /// <summary>
        /// targetRotation is the only quaternion here; the other targets are Vector3 values.
        /// </summary>
        [ProtoBuf.ProtoMember(24)]
        public UnityEngine.Quaternion targetRotation { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public UnityEngine.Vector3 targetVelocity { get; set; }
        /// <summary>
        /// xDrive, yDrive and zDrive are each followed by their motion value under the next tag
        /// number.
        /// </summary>
        [ProtoBuf.ProtoMember(26)]
        public UnityEngine.JointDrive xDrive { get; set; }
        [ProtoBuf.ProtoMember(27)]
        public uint xMotion { get; set; }
        [ProtoBuf.ProtoMember(28)]
        public UnityEngine.JointDrive yDrive { get; set; }
        [ProtoBuf.ProtoMember(29)]
        public uint yMotion { get; set; }
        [ProtoBuf.ProtoMember(30)]
        public UnityEngine.JointDrive zDrive { get; set; }
        [ProtoBuf.ProtoMember(31)]
        public uint zMotion { get; set; }
    }
}
