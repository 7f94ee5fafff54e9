/*
 * Extends the saved texture state with render-target settings: anti-aliasing, depth, volume depth,
 * format as a raw uint, and the mip-map, random-write and power-of-two flags.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRenderTexture : PersistentTexture
    {
        [ProtoBuf.ProtoMember(1)]
        public int antiAliasing { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool autoGenerateMips { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int depth { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool enableRandomWrite { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public uint format { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool isPowerOfTwo { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool useMipMap { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public int volumeDepth { get; set; }
    }
}
