/*
 * Extends PersistentBehaviour with a flare's brightness, color and fade speed, plus the flare
 * asset held as a 64-bit integer.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentLensFlare : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float brightness { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Color color { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float fadeSpeed { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long flare { get; set; }
    }
}
