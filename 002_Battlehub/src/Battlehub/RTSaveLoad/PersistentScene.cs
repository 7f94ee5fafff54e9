/*
 * Protobuf contract for a saved scene, holding two arrays: the data entries and the descriptors.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentScene
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentData[] Data { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentDescriptor[] Descriptors { get; set; }
    }
}
