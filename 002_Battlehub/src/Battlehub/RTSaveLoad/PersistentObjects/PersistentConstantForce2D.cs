namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// The 2D counterpart, built on PersistentPhysicsUpdateBehaviour2D. Its forces are Vector2
    /// values, and torque is a single float because 2D rotation has only one axis.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentConstantForce2D : PersistentPhysicsUpdateBehaviour2D
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector2 force { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector2 relativeForce { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float torque { get; set; }
    }
}
