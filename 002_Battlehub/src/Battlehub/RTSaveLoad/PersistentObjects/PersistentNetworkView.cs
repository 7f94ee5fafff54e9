/*
 * Saves a network view's group, its synchronization mode as a raw uint, its view ID, and the
 * observed component as a long rather than an object.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentNetworkView : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public int group { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long observed { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint stateSynchronization { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.NetworkViewID viewID { get; set; }
    }
}
