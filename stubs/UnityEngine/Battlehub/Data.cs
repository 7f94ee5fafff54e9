// Stand-in for the Unity data types that the persistent type model (002_Battlehub) reads and writes:
// math, physics and joint structs, Bounds, Matrix4x4, LayerMask, BoneWeight, and the enums with the values the model maps.
// Plain values: they keep what is set.
namespace UnityEngine
{
    public partial struct BoneWeight
    {
        public int boneIndex0, boneIndex1, boneIndex2, boneIndex3;
        public float weight0, weight1, weight2, weight3;
    }
    public partial struct Bounds
    {
        /// <summary>
        /// These are plain fields here. Unity's Bounds keeps m_Center and m_Extents behind the
        /// center and extents properties, which matters to code that finds members by reflection.
        /// </summary>
        public Vector3 center, extents;
        public Vector3 size { get { return new Vector3(extents.x * 2, extents.y * 2, extents.z * 2); } set { extents = new Vector3(value.x * 0.5f, value.y * 0.5f, value.z * 0.5f); } }
        public Vector3 min { get { return new Vector3(center.x - extents.x, center.y - extents.y, center.z - extents.z); } set { SetMinMax(value, max); } }
        public Vector3 max { get { return new Vector3(center.x + extents.x, center.y + extents.y, center.z + extents.z); } set { SetMinMax(min, value); } }
        public void SetMinMax(Vector3 min, Vector3 max)
        {
            extents = new Vector3((max.x - min.x) * 0.5f, (max.y - min.y) * 0.5f, (max.z - min.z) * 0.5f);
            center = new Vector3(min.x + extents.x, min.y + extents.y, min.z + extents.z);
        }
    }
    public partial struct CharacterInfo
    {
        public int advance, bearing, glyphHeight, glyphWidth, index, maxX, maxY, minX, minY, size;
        public uint style;
        public Vector2 uvBottomLeft, uvBottomRight, uvTopLeft, uvTopRight;
    }
    public partial struct ClothSkinningCoefficient
    {
        public float collisionSphereDistance, maxDistance;
    }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public partial struct GradientAlphaKey
    {
        public float alpha, time;
    }
    public partial struct GradientColorKey
    {
        public Color color;
        public float time;
    }
    public partial struct JointAngleLimits2D
    {
        public float max, min;
    }
    public partial struct JointDrive
    {
        public float maximumForce, positionDamper, positionSpring;
    }
    public partial struct JointLimits
    {
        public float bounceMinVelocity, bounciness, contactDistance, max, min;
    }
    public partial struct JointMotor
    {
        public float force, targetVelocity;
        public bool freeSpin;
    }
    public partial struct JointMotor2D
    {
        public float maxMotorTorque, motorSpeed;
    }
    public partial struct JointSpring
    {
        public float damper, spring, targetPosition;
    }
    public partial struct JointSuspension2D
    {
        public float angle, dampingRatio, frequency;
    }
    public partial struct JointTranslationLimits2D
    {
        public float max, min;
    }
    public partial struct LayerMask
    {
        /// <summary>
        /// In Unity, value is a property over a private mask field; here it is a plain field.
        /// </summary>
        public int value;
    }
    public partial struct Matrix4x4
    {
        public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
    }
    public partial struct NetworkPlayer { }
    public partial struct NetworkViewID { }
    public enum ParticleSystemCollisionMode { Collision3D = 0, Collision2D = 1 }
    public enum ParticleSystemCollisionQuality { High = 0, Medium = 1, Low = 2 }
    public enum ParticleSystemCollisionType { Planes = 0, World = 1 }
    public enum ParticleSystemOverlapAction { Ignore = 0, Kill = 1, Callback = 2 }
    public enum ProceduralCacheSize { Tiny = 0, Medium = 1, Heavy = 2, NoLimit = 3, None = 4 }
    public partial class RectOffset
    {
        /// <summary>
        /// Unity's RectOffset keeps these four values in native memory behind properties; here they
        /// are ordinary fields of a managed object.
        /// </summary>
        public int bottom, left, right, top;
    }
    public partial struct RenderBuffer { }
    public partial struct SoftJointLimit
    {
        public float bounciness, contactDistance, limit;
    }
    public partial struct SoftJointLimitSpring
    {
        public float damper, spring;
    }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2, MirrorOnce = 3 }
    public enum TouchScreenKeyboardType { Default = 0, ASCIICapable = 1, NumbersAndPunctuation = 2, URL = 3, NumberPad = 4, PhonePad = 5, NamePhonePad = 6, EmailAddress = 7, NintendoNetworkAccount = 8, Social = 9, Search = 10 }
    public partial struct TreeInstance
    {
        public Color32 color, lightmapColor;
        public float heightScale, rotation, widthScale;
        public Vector3 position;
        public int prototypeIndex;
    }
    public partial struct WheelFrictionCurve
    {
        public float asymptoteSlip, asymptoteValue, extremumSlip, extremumValue, stiffness;
    }
}

namespace UnityEngine.AI
{
    public partial class NavMeshPath { }
    public partial struct OffMeshLinkData { }
}

namespace UnityEngine.Events
{
    public enum PersistentListenerMode { EventDefined = 0, Void = 1, Object = 2, Int = 3, Float = 4, String = 5, Bool = 6 }
    public enum UnityEventCallState { Off = 0, EditorAndRuntime = 1, RuntimeOnly = 2 }
}

namespace UnityEngine.Playables
{
    public partial struct PlayableGraph { }
}

namespace UnityEngine.Rendering
{
    public enum TextureDimension { Unknown = -1, None = 0, Any = 1, Tex2D = 2, Tex3D = 3, Cube = 4, Tex2DArray = 5, CubeArray = 6 }
}
