/*
 * Protobuf data entry derived straight from PersistentData, holding a keyframe array and uint pre-
 * and post-wrap modes. Program saves one with keys at time 0 and 1.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAnimationCurve : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe[] keys { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public uint postWrapMode { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint preWrapMode { get; set; }
    }
}
