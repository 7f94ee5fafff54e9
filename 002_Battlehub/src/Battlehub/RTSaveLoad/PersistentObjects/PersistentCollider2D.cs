namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Base for 2D collider data. It derives from PersistentBehaviour, so its enabled flag comes
    /// from there, unlike PersistentCollider, which declares its own.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCollider2D : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public float density { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool isTrigger { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Vector2 offset { get; set; }
        /// <summary>
        /// The shared material is a long here, as it is in PersistentCollider.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long sharedMaterial { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public bool usedByComposite { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool usedByEffector { get; set; }
    }
}
