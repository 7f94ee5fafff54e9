/*
 * Protobuf contract holding one integer counter for the project.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ProjectMeta
    {
        [ProtoBuf.ProtoMember(1)]
        public int Counter { get; set; }
    }
}
