/*
 * Protobuf contract under PersistentBehaviour for an obstacle's settings under tags 1 to 10. It
 * holds carving switches and thresholds, Vector3 values for centre, size and velocity, height and
 * radius floats, and a uint shape.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.AI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentNavMeshObstacle : Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool carveOnlyStationary { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool carving { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float carvingMoveThreshold { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float carvingTimeToStationary { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector3 center { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float height { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float radius { get; set; }
        /// <summary>
        /// A uint rather than an enum type, so the stored number is kept even if no shape matches
        /// it.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public uint shape { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public UnityEngine.Vector3 size { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public UnityEngine.Vector3 velocity { get; set; }
    }
}
