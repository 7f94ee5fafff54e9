/*
 * Holds a font's character metrics, its list of font names and its material as a protobuf-net
 * contract.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentFont : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.CharacterInfo[] characterInfo { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string[] fontNames { get; set; }
        /// <summary>
        /// The material is a plain 64-bit integer, not a Unity object.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long material { get; set; }
    }
}
