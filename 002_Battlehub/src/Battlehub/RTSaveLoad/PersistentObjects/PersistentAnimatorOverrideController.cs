/*
 * Protobuf contract under PersistentRuntimeAnimatorController adding one long,
 * runtimeAnimatorController, under tag 1.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAnimatorOverrideController : PersistentRuntimeAnimatorController
    {
        [ProtoBuf.ProtoMember(1)]
        public long runtimeAnimatorController { get; set; }
    }
}
