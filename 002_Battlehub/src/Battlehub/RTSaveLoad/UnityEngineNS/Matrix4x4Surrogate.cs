/*
 * Stores a UnityEngine.Matrix4x4 as sixteen float fields of a protobuf-net message and copies them
 * back element by element. A save and load therefore reproduces the matrix exactly.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class Matrix4x4Surrogate
    {
        /// <summary>
        /// Each mRC member is the element at row R, column C, and its tag is R*4 + C + 1, so the
        /// tags run row by row. For example, m00 is 1, m03 is 4, m10 is 5, and m23 is 2*4 + 3 + 1 =
        /// 12.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float m00 { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float m01 { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float m02 { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float m03 { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float m10 { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float m11 { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float m12 { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float m13 { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float m20 { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float m21 { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public float m22 { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float m23 { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float m30 { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float m31 { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float m32 { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public float m33 { get; set; }

        public static implicit operator global::UnityEngine.Matrix4x4(Matrix4x4Surrogate value)
        {
            // A null surrogate yields default(Matrix4x4), which is the all-zero matrix, not
            // Matrix4x4.identity.
            if (value == null) return default(global::UnityEngine.Matrix4x4);
            return new global::UnityEngine.Matrix4x4 { m00 = value.m00, m01 = value.m01, m02 = value.m02, m03 = value.m03, m10 = value.m10, m11 = value.m11, m12 = value.m12, m13 = value.m13, m20 = value.m20, m21 = value.m21, m22 = value.m22, m23 = value.m23, m30 = value.m30, m31 = value.m31, m32 = value.m32, m33 = value.m33 };
        }

        public static implicit operator Matrix4x4Surrogate(global::UnityEngine.Matrix4x4 value)
        {
            // Each element is read straight from its field, with no check that the result is a
            // valid transform.
            return new Matrix4x4Surrogate { m00 = value.m00, m01 = value.m01, m02 = value.m02, m03 = value.m03, m10 = value.m10, m11 = value.m11, m12 = value.m12, m13 = value.m13, m20 = value.m20, m21 = value.m21, m22 = value.m22, m23 = value.m23, m30 = value.m30, m31 = value.m31, m32 = value.m32, m33 = value.m33 };
        }
    }
}
