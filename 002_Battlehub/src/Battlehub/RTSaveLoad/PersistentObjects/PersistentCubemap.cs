namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Serializable cubemap type that adds no fields to PersistentTexture.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCubemap : PersistentTexture
    {
    }
}
