namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Adds a capsule's center, axis, height and radius to the fields saved by PersistentCollider.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCapsuleCollider : PersistentCollider
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Vector3 center { get; set; }
        /// <summary>
        /// direction is an int axis index here, while the 2D capsule stores its direction as a
        /// uint.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public int direction { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float height { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public float radius { get; set; }
    }
}
