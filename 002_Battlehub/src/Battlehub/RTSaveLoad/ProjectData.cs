/*
 * Empty protobuf contract with no saved fields.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class ProjectData
    {
    }
}
