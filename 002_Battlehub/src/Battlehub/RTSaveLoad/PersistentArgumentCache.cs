/*
 * Protobuf contract carrying one argument of each kind (bool, float, int, long and string) plus a
 * type name string, under tags 1 to 6.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentArgumentCache
    {
        [ProtoBuf.ProtoMember(1)]
        public bool m_BoolArgument { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float m_FloatArgument { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int m_IntArgument { get; set; }
        /// <summary>
        /// Stored as a long, the same type as PersistentData.InstanceId, not as an object.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long m_ObjectArgument { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string m_ObjectArgumentAssemblyTypeName { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public string m_StringArgument { get; set; }
    }
}
