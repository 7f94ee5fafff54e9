namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved wheel collider settings, extending PersistentCollider. It stores torques, center,
    /// mass, radius, steering angle, suspension distance and damping rate. Two friction curves and
    /// the suspension spring are stored as whole Unity structs.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentWheelCollider : PersistentCollider
    {
        [ProtoBuf.ProtoMember(1)]
        public float brakeTorque { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector3 center { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float forceAppPointDistance { get; set; }
        /// <summary>
        /// A whole WheelFrictionCurve struct under one tag. sidewaysFriction under tag 8 uses the
        /// same type.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.WheelFrictionCurve forwardFriction { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float mass { get; set; }
        /// <summary>
        /// motorTorque and brakeTorque under tag 1 are separate floats, saved as given.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public float motorTorque { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float radius { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.WheelFrictionCurve sidewaysFriction { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float steerAngle { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float suspensionDistance { get; set; }
        /// <summary>
        /// The JointSpring struct is saved whole, apart from suspensionDistance under tag 10.
        /// </summary>
        [ProtoBuf.ProtoMember(11)]
        public UnityEngine.JointSpring suspensionSpring { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float wheelDampingRate { get; set; }
    }
}
