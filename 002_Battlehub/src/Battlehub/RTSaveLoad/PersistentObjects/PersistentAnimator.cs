/*
 * Protobuf contract under PersistentBehaviour for an animator's saved state under tags 1 to 16.
 * Bools hold switches such as root motion, event firing and feet stabilisation, and floats hold
 * speed and recorder times. The root position and rotation are a Vector3 and a Quaternion, and
 * uint members hold the culling and update modes.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAnimator : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool applyRootMotion { get; set; }
        /// <summary>
        /// avatar and runtimeAnimatorController are longs, the type of InstanceId, not object
        /// references.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long avatar { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint cullingMode { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float feetPivotActive { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool fireEvents { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool layersAffectMassCenter { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool linearVelocityBlending { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool logWarnings { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float recorderStartTime { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float recorderStopTime { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public UnityEngine.Vector3 rootPosition { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.Quaternion rootRotation { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public long runtimeAnimatorController { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float speed { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public bool stabilizeFeet { get; set; }
        /// <summary>
        /// Modes are uints, not enum types, so the stored number is kept even when no named value
        /// matches it.
        /// </summary>
        [ProtoBuf.ProtoMember(16)]
        public uint updateMode { get; set; }
    }
}
