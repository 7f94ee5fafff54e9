namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved shader data: the members of PersistentObject plus one integer LOD limit under tag 1.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentShader : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public int maximumLOD { get; set; }
    }
}
