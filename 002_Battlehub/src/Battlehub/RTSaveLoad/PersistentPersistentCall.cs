/*
 * Protobuf contract for one saved event listener: its target, method, call state, mode, arguments
 * and a type name.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPersistentCall
    {
        /// <summary>
        /// Tags follow ordinal name order, which puts uppercase before lowercase, so TypeName gets
        /// 1 ahead of the m_ fields.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string TypeName { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentArgumentCache m_Arguments { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Events.UnityEventCallState m_CallState { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string m_MethodName { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Events.PersistentListenerMode m_Mode { get; set; }
        /// <summary>
        /// m_Target is a long in place of an object reference.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public long m_Target { get; set; }
    }
}
