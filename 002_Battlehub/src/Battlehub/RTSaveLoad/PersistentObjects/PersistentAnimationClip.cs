/*
 * Protobuf contract under PersistentMotion holding a frame rate, a legacy flag, local Bounds and a
 * uint wrap mode under tags 1 to 4.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAnimationClip : PersistentMotion
    {
        [ProtoBuf.ProtoMember(1)]
        public float frameRate { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool legacy { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Bounds localBounds { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public uint wrapMode { get; set; }
    }
}
