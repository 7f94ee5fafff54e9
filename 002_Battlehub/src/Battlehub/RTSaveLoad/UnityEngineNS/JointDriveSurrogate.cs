/*
 * Converts UnityEngine.JointDrive to and from a protobuf-net message of three floats.
 * maximumForce, positionDamper and positionSpring are copied unchanged in both directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class JointDriveSurrogate
    {
        /// <summary>
        /// Tags 1 to 3 follow the alphabetical order of the member names and key the saved data.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public float maximumForce { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float positionDamper { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float positionSpring { get; set; }

        public static implicit operator global::UnityEngine.JointDrive(JointDriveSurrogate value)
        {
            // A null surrogate yields default(JointDrive), with all three values 0, maximumForce
            // included.
            if (value == null) return default(global::UnityEngine.JointDrive);
            return new global::UnityEngine.JointDrive { maximumForce = value.maximumForce, positionDamper = value.positionDamper, positionSpring = value.positionSpring };
        }

        public static implicit operator JointDriveSurrogate(global::UnityEngine.JointDrive value)
        {
            return new JointDriveSurrogate { maximumForce = value.maximumForce, positionDamper = value.positionDamper, positionSpring = value.positionSpring };
        }
    }
}
