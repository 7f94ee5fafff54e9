namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved 2D slider joint settings, extending PersistentAnchoredJoint2D. It stores the angle and
    /// its auto-configure flag. It also stores the limits and motor as whole Unity structs, each
    /// with a separate enable flag.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSliderJoint2D : PersistentAnchoredJoint2D
    {
        [ProtoBuf.ProtoMember(1)]
        public float angle { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool autoConfigureAngle { get; set; }
        /// <summary>
        /// The whole JointTranslationLimits2D struct goes under one tag. useLimits under tag 5 is
        /// stored separately.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.JointTranslationLimits2D limits { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.JointMotor2D motor { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool useLimits { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool useMotor { get; set; }
    }
}
