namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saves a canvas group's alpha and its raycast, interaction and parent-group flags. It derives
    /// directly from PersistentComponent, so it carries no enabled flag.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCanvasGroup : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public float alpha { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool blocksRaycasts { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool ignoreParentGroups { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool interactable { get; set; }
    }
}
