/*
 * Saves a 2D platform effector's arcs and rotational offset as floats and its one-way, grouping,
 * side-bounce and side-friction switches as booleans, on top of the inherited effector state.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPlatformEffector2D : PersistentEffector2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float rotationalOffset { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float sideArc { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float surfaceArc { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool useOneWay { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool useOneWayGrouping { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool useSideBounce { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool useSideFriction { get; set; }
    }
}
