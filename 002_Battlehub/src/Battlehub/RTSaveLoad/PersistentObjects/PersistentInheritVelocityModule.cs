/*
 * Stores an enable flag, a mode kept as an unsigned integer, and a PersistentMinMaxCurve with its
 * float multiplier.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentInheritVelocityModule : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// A null curve writes nothing for tag 1 and stays null on load.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve curve { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float curveMultiplier { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool enabled { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public uint mode { get; set; }
    }
}
