namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Serializes a character controller's shape and movement limits. Because it derives from
    /// PersistentCollider, the collider's trigger flag, material and enabled value are saved
    /// alongside these nine properties.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCharacterController : PersistentCollider
    {
        /// <summary>
        /// center, height and radius share names with members of PersistentCapsuleCollider, but
        /// here they are separate properties with their own tags.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3 center { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool detectCollisions { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool enableOverlapRecovery { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float height { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float minMoveDistance { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float radius { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float skinWidth { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float slopeLimit { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float stepOffset { get; set; }
    }
}
