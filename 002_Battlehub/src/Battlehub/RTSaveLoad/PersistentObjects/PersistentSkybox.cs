namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved skybox data: PersistentBehaviour's members plus the material, kept as a long value.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSkybox : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public long material { get; set; }
    }
}
