namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentDescriptor
    {
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentDescriptor[] Children { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentDescriptor[] Components { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long InstanceId { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string TypeName { get; set; }

        // Called by the type model once a descriptor has been read; the descriptor keeps what was read.
        public void OnDeserialized()
        {
        }
    }
}
