/*
 * Extends PersistentBehaviour with a proxy volume's bounding box, resolution, probe position and
 * refresh modes, its custom origin and size, its probe density, and one grid resolution for each
 * axis.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLightProbeProxyVolume : PersistentBehaviour
    {
        /// <summary>
        /// All four mode members are unsigned integers rather than Unity enum types.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public uint boundingBoxMode { get; set; }
        /// <summary>
        /// The three grid resolutions are signed ints under tags 2 to 4.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public int gridResolutionX { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int gridResolutionY { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int gridResolutionZ { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Vector3 originCustom { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float probeDensity { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public uint probePositionMode { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public uint refreshMode { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public uint resolutionMode { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public UnityEngine.Vector3 sizeCustom { get; set; }
    }
}
