/*
 * Holds one GUI style state: a background and an array of scaled backgrounds, both as 64-bit
 * integers, plus the text color. A null or empty background array may load back as null.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGUIStyleState : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public long background { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long[] scaledBackgrounds { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color textColor { get; set; }
    }
}
