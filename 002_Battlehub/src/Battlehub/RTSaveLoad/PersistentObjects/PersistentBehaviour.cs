namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Adds an enabled flag to PersistentComponent; cameras, canvases, audio and 2D collider
    /// classes build on it.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBehaviour : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public bool enabled { get; set; }
    }
}
