/*
 * Protobuf contract under PersistentBehaviour for an animation component: a physics flag, a long
 * clip, uint culling and wrap modes, local Bounds and an autoplay flag, under tags 1 to 6.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAnimation : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool animatePhysics { get; set; }
        /// <summary>
        /// A long, the type of InstanceId, rather than a clip object.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long clip { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint cullingType { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Bounds localBounds { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool playAutomatically { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public uint wrapMode { get; set; }
    }
}
