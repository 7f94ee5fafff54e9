/*
 * Protobuf contract under PersistentBehaviour for a link's settings under tags 1 to 7: activation
 * and direction switches, an area int, a cost float and two long ends.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.AI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentOffMeshLink : Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool activated { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int area { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool autoUpdatePositions { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool biDirectional { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float costOverride { get; set; }
        /// <summary>
        /// Both ends are longs, the type of InstanceId, not object references.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public long endTransform { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public long startTransform { get; set; }
    }
}
