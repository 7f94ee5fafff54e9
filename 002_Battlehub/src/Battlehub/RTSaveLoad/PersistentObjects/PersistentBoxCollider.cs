namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves a 3D box collider's center and size as Unity Vector3 values, on top of the fields of
    /// PersistentCollider.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBoxCollider : PersistentCollider
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3 center { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector3 size { get; set; }
    }
}
