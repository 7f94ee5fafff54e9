namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Adds a composite collider's edge radius, vertex spacing and two type settings to
    /// PersistentCollider2D. The type settings are unsigned integers rather than enums.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCompositeCollider2D : PersistentCollider2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float edgeRadius { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public uint generationType { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint geometryType { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float vertexDistance { get; set; }
    }
}
