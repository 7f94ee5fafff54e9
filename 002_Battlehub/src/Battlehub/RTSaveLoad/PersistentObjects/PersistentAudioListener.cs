/*
 * Protobuf contract under PersistentBehaviour holding a uint velocity update mode under tag 1.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioListener : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public uint velocityUpdateMode { get; set; }
    }
}
