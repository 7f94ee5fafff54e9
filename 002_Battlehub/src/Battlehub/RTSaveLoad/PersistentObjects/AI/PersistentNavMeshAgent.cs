/*
 * Protobuf contract under PersistentBehaviour for a navigation agent's saved settings, with 21
 * members under tags 1 to 21. Floats hold speeds and sizes, bools hold update and braking
 * switches, and ints hold a mask and a priority. Vector3 values hold positions and velocity, a
 * uint holds the avoidance type, and one member is a NavMeshPath.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.AI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentNavMeshAgent : Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float acceleration { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float angularSpeed { get; set; }
        /// <summary>
        /// Under protobuf's default int encoding, a negative value such as -1 (all bits set) is
        /// written as a ten-byte varint.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public int areaMask { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool autoBraking { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool autoRepath { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool autoTraverseOffMeshLink { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public int avoidancePriority { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float baseOffset { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Vector3 destination { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float height { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public bool isStopped { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.Vector3 nextPosition { get; set; }
        /// <summary>
        /// Held as a uint rather than an enum type, so any 32-bit unsigned value reads back,
        /// whether or not it has a name.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public uint obstacleAvoidanceType { get; set; }
        /// <summary>
        /// The only member typed with a UnityEngine.AI type; it holds the path value itself, not a
        /// long.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.AI.NavMeshPath path { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float radius { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float speed { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float stoppingDistance { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public bool updatePosition { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public bool updateRotation { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public bool updateUpAxis { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public UnityEngine.Vector3 velocity { get; set; }
    }
}
