/*
 * Holds a mesh's geometry as plain arrays for protobuf serialization: per-vertex positions,
 * normals, tangents, colors, four UV sets and bone weights, plus bind poses, bounds and triangle
 * indices. Each property carries a fixed tag number, so renumbering one breaks reading data saved
 * earlier.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMesh : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Matrix4x4[] bindposes { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.BoneWeight[] boneWeights { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Bounds bounds { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Color[] colors { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.IntArray[] m_tris { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.Vector3[] normals { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public int subMeshCount { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public UnityEngine.Vector4[] tangents { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public int[] triangles { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public UnityEngine.Vector2[] uv { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public UnityEngine.Vector2[] uv2 { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.Vector2[] uv3 { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public UnityEngine.Vector2[] uv4 { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.Vector3[] vertices { get; set; }
    }
}
