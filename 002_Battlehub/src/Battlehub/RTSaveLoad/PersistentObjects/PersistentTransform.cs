namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved transform data, extending PersistentComponent. It holds hierarchy capacity, local
    /// scale, the parent as a long value, and position and rotation.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentTransform : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public int hierarchyCapacity { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Vector3 localScale { get; set; }
        /// <summary>
        /// A long value that refers to the parent, not the parent object, so loading has to resolve
        /// it.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long parent { get; set; }
        /// <summary>
        /// position and rotation are saved next to localScale, not as local position and rotation.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector3 position { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public UnityEngine.Quaternion rotation { get; set; }
    }
}
