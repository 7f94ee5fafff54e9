/*
 * Copies a UnityEngine.CharacterInfo glyph record into a protobuf-net message and back through two
 * implicit operators. Each of its fifteen members is carried one to one, with no conversion or
 * range check.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class CharacterInfoSurrogate
    {
        /// <summary>
        /// Tags 1 to 10 hold the integer metrics in alphabetical order of their names, tag 11 the
        /// unsigned style value and tags 12 to 15 the four UV corners. Saved data is keyed by these
        /// numbers, so after a renumbering an older value either lands in whichever member now has
        /// that number or is ignored.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public int advance { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int bearing { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int glyphHeight { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int glyphWidth { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public int index { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int maxX { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public int maxY { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public int minX { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public int minY { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public int size { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public uint style { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public UnityEngine.Vector2 uvBottomLeft { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public UnityEngine.Vector2 uvBottomRight { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public UnityEngine.Vector2 uvTopLeft { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public UnityEngine.Vector2 uvTopRight { get; set; }

        public static implicit operator global::UnityEngine.CharacterInfo(CharacterInfoSurrogate value)
        {
            // A null surrogate yields default(CharacterInfo), with every metric 0 and all four UV
            // corners at (0,0).
            if (value == null) return default(global::UnityEngine.CharacterInfo);
            return new global::UnityEngine.CharacterInfo { advance = value.advance, bearing = value.bearing, glyphHeight = value.glyphHeight, glyphWidth = value.glyphWidth, index = value.index, maxX = value.maxX, maxY = value.maxY, minX = value.minX, minY = value.minY, size = value.size, style = value.style, uvBottomLeft = value.uvBottomLeft, uvBottomRight = value.uvBottomRight, uvTopLeft = value.uvTopLeft, uvTopRight = value.uvTopRight };
        }

        /// <summary>
        /// The initializer assigns members left to right in the order written, which is also the
        /// order of the tags.
        /// </summary>
        public static implicit operator CharacterInfoSurrogate(global::UnityEngine.CharacterInfo value)
        {
            return new CharacterInfoSurrogate { advance = value.advance, bearing = value.bearing, glyphHeight = value.glyphHeight, glyphWidth = value.glyphWidth, index = value.index, maxX = value.maxX, maxY = value.maxY, minX = value.minX, minY = value.minY, size = value.size, style = value.style, uvBottomLeft = value.uvBottomLeft, uvBottomRight = value.uvBottomRight, uvTopLeft = value.uvTopLeft, uvTopRight = value.uvTopRight };
        }
    }
}
