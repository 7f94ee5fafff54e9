/*
 * Holds the five float fields of UnityEngine.WheelFrictionCurve in a protobuf-net contract.
 * Implicit conversions copy those fields to and from the struct, so a curve can pass through
 * serialization as this class.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class WheelFrictionCurveSurrogate
    {
        /// <summary>
        /// Tags 1 to 5 follow the alphabetical order of the properties, and changing any tag
        /// changes how stored curves decode.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float asymptoteSlip { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float asymptoteValue { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float extremumSlip { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float extremumValue { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float stiffness { get; set; }

        public static implicit operator global::UnityEngine.WheelFrictionCurve(WheelFrictionCurveSurrogate value)
        {
            // Null yields a curve whose five values, stiffness included, are all 0.
            if (value == null) return default(global::UnityEngine.WheelFrictionCurve);
            return new global::UnityEngine.WheelFrictionCurve { asymptoteSlip = value.asymptoteSlip, asymptoteValue = value.asymptoteValue, extremumSlip = value.extremumSlip, extremumValue = value.extremumValue, stiffness = value.stiffness };
        }

        public static implicit operator WheelFrictionCurveSurrogate(global::UnityEngine.WheelFrictionCurve value)
        {
            return new WheelFrictionCurveSurrogate { asymptoteSlip = value.asymptoteSlip, asymptoteValue = value.asymptoteValue, extremumSlip = value.extremumSlip, extremumValue = value.extremumValue, stiffness = value.stiffness };
        }
    }
}
