/*
 * Saves a 2D rigidbody's physics state: body type, mass and inertia, drag, gravity scale, a
 * Vector2 position and a float rotation, velocities, and sleep, interpolation, collision and
 * constraint modes as raw uints. The physics material is held as a long rather than an object.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRigidbody2D : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public float angularDrag { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float angularVelocity { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint bodyType { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector2 centerOfMass { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint collisionDetectionMode { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public uint constraints { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float drag { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool freezeRotation { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float gravityScale { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float inertia { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint interpolation { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public bool isKinematic { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float mass { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.Vector2 position { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float rotation { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public long sharedMaterial { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public bool simulated { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public uint sleepMode { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public bool useAutoMass { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public bool useFullKinematicContacts { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public UnityEngine.Vector2 velocity { get; set; }
    }
}
