namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves the four Vector3 values of a 3D constant force, covering world-space and relative
    /// force and torque, each under its own tag, on top of PersistentBehaviour.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentConstantForce : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3 force { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector3 relativeForce { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector3 relativeTorque { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector3 torque { get; set; }
    }
}
