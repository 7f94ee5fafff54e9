namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Base for 2D effector data: a layer mask stored as an int, plus a flag saying whether that
    /// mask is used.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentEffector2D : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public int colliderMask { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool useColliderMask { get; set; }
    }
}
