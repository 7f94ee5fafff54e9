/*
 * Extends PersistentBehaviour with a light's settings: type, color, color temperature, intensity,
 * bounce intensity, range and spot angle; the cookie and flare as 64-bit integers; the culling
 * mask and render mode; and shadow type, strength, resolution, bias, normal bias and near plane.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLight : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool alreadyLightmapped { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float bounceIntensity { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color color { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float colorTemperature { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long cookie { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float cookieSize { get; set; }
        /// <summary>
        /// cullingMask is a signed int, so a mask with all 32 bits set is stored and read back as
        /// -1.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public int cullingMask { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public long flare { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float intensity { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float range { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint renderMode { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public float shadowBias { get; set; }
        /// <summary>
        /// shadowCustomResolution is a signed int, kept separate from the unsigned shadowResolution
        /// setting.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
        public int shadowCustomResolution { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float shadowNearPlane { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public float shadowNormalBias { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public uint shadowResolution { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float shadowStrength { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public uint shadows { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public float spotAngle { get; set; }
        /// <summary>
        /// type and the other mode members are unsigned integers rather than Unity enum types.
        /// </summary>
        [ProtoBuf.ProtoMember(20)]
        public uint type { get; set; }
    }
}
