namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Holds the float settings of a 2D buoyancy effector, on top of the collider mask that
    /// PersistentEffector2D keeps.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentBuoyancyEffector2D : PersistentEffector2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float angularDrag { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float density { get; set; }
        /// <summary>
        /// flowAngle, flowMagnitude and flowVariation are saved independently, each under its own
        /// tag. This class checks none of their ranges.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public float flowAngle { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float flowMagnitude { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float flowVariation { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float linearDrag { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float surfaceLevel { get; set; }
    }
}
