/*
 * Extends the saved material state with procedural settings: animation update rate, cache size as
 * the engine's own enum type, readable and load-time flags, and a preset string.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentProceduralMaterial : PersistentMaterial
    {
        [ProtoBuf.ProtoMember(1)]
        public int animationUpdateRate { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.ProceduralCacheSize cacheSize { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool isLoadTimeGenerated { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool isReadable { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string preset { get; set; }
    }
}
