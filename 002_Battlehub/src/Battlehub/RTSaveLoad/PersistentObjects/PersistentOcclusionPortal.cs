/*
 * Saves an occlusion portal's single open flag on top of the component state.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentOcclusionPortal : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public bool open { get; set; }
    }
}
