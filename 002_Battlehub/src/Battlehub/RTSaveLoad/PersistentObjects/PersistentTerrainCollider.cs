namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved terrain collider data: PersistentCollider's members plus terrainData, kept as a long
    /// value.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTerrainCollider : PersistentCollider
    {
        [ProtoBuf.ProtoMember(1)]
        public long terrainData { get; set; }
    }
}
