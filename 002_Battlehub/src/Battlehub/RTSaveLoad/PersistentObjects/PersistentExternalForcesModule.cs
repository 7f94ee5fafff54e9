/*
 * Stores an on/off flag and a float multiplier as a two-member protobuf-net contract under tags 1
 * and 2.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentExternalForcesModule : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float multiplier { get; set; }
    }
}
