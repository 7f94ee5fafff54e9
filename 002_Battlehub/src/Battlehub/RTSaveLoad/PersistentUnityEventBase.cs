/*
 * Protobuf contract for a saved event, holding its listeners as an array of persistent calls.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentUnityEventBase
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentPersistentCall[] m_calls { get; set; }
    }
}
