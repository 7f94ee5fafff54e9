/*
 * Holds the members shared by 3D joints: anchor and connected anchor, axis, break force and break
 * torque, the connected body, and the collision and preprocessing flags. PersistentFixedJoint and
 * PersistentHingeJoint inherit all of them.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentJoint : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3 anchor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool autoConfigureConnectedAnchor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector3 axis { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float breakForce { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float breakTorque { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.Vector3 connectedAnchor { get; set; }
        /// <summary>
        /// connectedBody is a 64-bit integer rather than a Unity object, so the joint's partner is
        /// never embedded in its data.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public long connectedBody { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool enableCollision { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public bool enablePreprocessing { get; set; }
    }
}
