/*
 * Extends the saved texture state with one flag telling whether the movie loops.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMovieTexture : PersistentTexture
    {
        [ProtoBuf.ProtoMember(1)]
        public bool loop { get; set; }
    }
}
