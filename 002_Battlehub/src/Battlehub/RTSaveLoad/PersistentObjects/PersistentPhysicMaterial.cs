/*
 * Saves a 3D physics material's friction and bounciness values, with bounceCombine and
 * frictionCombine held as raw uints rather than enum values.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPhysicMaterial : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public uint bounceCombine { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float bounciness { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float dynamicFriction { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public uint frictionCombine { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float staticFriction { get; set; }
    }
}
