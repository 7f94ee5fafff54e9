/*
 * Saves a 3D rigidbody's physics state: mass, drag, center of mass, position and rotation, linear
 * and angular velocity, solver and sleep settings, and flags for gravity, kinematic mode,
 * collisions and rotation freezing. Collision detection, constraints and interpolation are held as
 * raw uints rather than enum values.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRigidbody : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public float angularDrag { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector3 angularVelocity { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector3 centerOfMass { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public uint collisionDetectionMode { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint constraints { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool detectCollisions { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float drag { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool freezeRotation { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public uint interpolation { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool isKinematic { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float mass { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float maxAngularVelocity { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float maxDepenetrationVelocity { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.Vector3 position { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public UnityEngine.Quaternion rotation { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float sleepThreshold { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public int solverIterations { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public int solverVelocityIterations { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public bool useGravity { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public UnityEngine.Vector3 velocity { get; set; }
    }
}
