namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Records a canvas renderer's culling flag and its material counts. Only the counts are
    /// stored, not the materials themselves, and the class derives directly from
    /// PersistentComponent.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentCanvasRenderer : PersistentComponent
    {
        [ProtoBuf.ProtoMember(1)]
        public bool cull { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool hasPopInstruction { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int materialCount { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int popMaterialCount { get; set; }
    }
}
