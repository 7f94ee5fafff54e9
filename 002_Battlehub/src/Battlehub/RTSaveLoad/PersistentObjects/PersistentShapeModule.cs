/*
 * Saved settings of a particle system's shape module, in 28 tagged properties. Enum-like settings
 * such as arcMode, radiusMode, meshShapeType and shapeType are kept as unsigned numbers. The mesh
 * and both renderers are kept as long values, not as objects. Arc and radius each have a curve
 * plus a multiplier, and box and scale are stored as Vector3 values.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentShapeModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool alignToDirection { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float angle { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float arc { get; set; }
        /// <summary>
        /// Kept as a uint rather than an enum type, so the saved value is the enum's number.
        /// Reordering the enum on load would change its meaning.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public uint arcMode { get; set; }
        /// <summary>
        /// Nested curve message. arcSpeedMultiplier under tag 6 is saved beside it as a separate
        /// float.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve arcSpeed { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float arcSpeedMultiplier { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float arcSpread { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.Vector3 box { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float length { get; set; }
        /// <summary>
        /// A long number that refers to the mesh, not the mesh itself, so loading has to turn it
        /// back into an object. The same applies to meshRenderer and skinnedMeshRenderer.
        /// </summary>
        [ProtoBuf.ProtoMember(11)]
        public long mesh { get; set; }
        /// <summary>
        /// Saved next to useMeshMaterialIndex under tag 28. Both are stored independently, whatever
        /// their values.
        /// </summary>
        [ProtoBuf.ProtoMember(12)]
        public int meshMaterialIndex { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public long meshRenderer { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float meshScale { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public uint meshShapeType { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float normalOffset { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float radius { get; set; }
        /// <summary>
        /// Same uint encoding as arcMode, and it pairs with radiusSpeed and radiusSpeedMultiplier.
        /// </summary>
        [ProtoBuf.ProtoMember(18)]
        public uint radiusMode { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve radiusSpeed { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public float radiusSpeedMultiplier { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public float radiusSpread { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public float randomDirectionAmount { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public UnityEngine.Vector3 scale { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public uint shapeType { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public long skinnedMeshRenderer { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public float sphericalDirectionAmount { get; set; }
        [ProtoBuf.ProtoMember(27)]
        public bool useMeshColors { get; set; }
        [ProtoBuf.ProtoMember(28)]
        public bool useMeshMaterialIndex { get; set; }
    }
}
