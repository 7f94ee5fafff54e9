/*
 * Protobuf contract under PersistentBehaviour holding a single float distortion level under tag 1.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioDistortionFilter : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float distortionLevel { get; set; }
    }
}
