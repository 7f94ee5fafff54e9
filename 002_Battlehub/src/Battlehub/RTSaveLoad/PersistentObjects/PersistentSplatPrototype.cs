namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved data for one terrain texture layer. PersistentTerrainData stores these as elements of
    /// its splatPrototypes array. Unlike most contracts here, it derives from no persistent base
    /// class, so only its own seven tags are written.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentSplatPrototype
    {
        [ProtoBuf.ProtoMember(1)]
        public float metallic { get; set; }
        /// <summary>
        /// A long value that refers to the normal map, not the texture object. The texture property
        /// under tag 5 is stored the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long normalMap { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public float smoothness { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Color specular { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long texture { get; set; }
        /// <summary>
        /// tileOffset and tileSize are each one Vector2 holding the x and y values.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public UnityEngine.Vector2 tileOffset { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public UnityEngine.Vector2 tileSize { get; set; }
    }
}
