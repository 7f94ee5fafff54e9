/*
 * Protobuf contract under PersistentEffector2D for force settings under tags 1 to 7: two drag
 * values, angle, magnitude, variation, a uint target and a global-angle flag.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAreaEffector2D : PersistentEffector2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float angularDrag { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float drag { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float forceAngle { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float forceMagnitude { get; set; }
        /// <summary>
        /// A uint rather than an enum type, so the number is stored as is.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public uint forceTarget { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float forceVariation { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool useGlobalAngle { get; set; }
    }
}
