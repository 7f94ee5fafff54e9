/*
 * Converts a UnityEngine.TreeInstance, one placed tree on a terrain, to and from a protobuf-net
 * message of its seven members. Each value is copied unchanged in both directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class TreeInstanceSurrogate
    {
        /// <summary>
        /// color and lightmapColor are Color32 and position is a Vector3, all held as Unity structs
        /// rather than surrogates. Writing them therefore needs protobuf-net to handle those types
        /// as well.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Color32 color { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float heightScale { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color32 lightmapColor { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public UnityEngine.Vector3 position { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public int prototypeIndex { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public float rotation { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public float widthScale { get; set; }

        public static implicit operator global::UnityEngine.TreeInstance(TreeInstanceSurrogate value)
        {
            // A null surrogate yields default(TreeInstance): prototypeIndex 0, zero scales and
            // rotation, position at the origin, and both colors (0,0,0,0).
            if (value == null) return default(global::UnityEngine.TreeInstance);
            return new global::UnityEngine.TreeInstance { color = value.color, heightScale = value.heightScale, lightmapColor = value.lightmapColor, position = value.position, prototypeIndex = value.prototypeIndex, rotation = value.rotation, widthScale = value.widthScale };
        }

        public static implicit operator TreeInstanceSurrogate(global::UnityEngine.TreeInstance value)
        {
            return new TreeInstanceSurrogate { color = value.color, heightScale = value.heightScale, lightmapColor = value.lightmapColor, position = value.position, prototypeIndex = value.prototypeIndex, rotation = value.rotation, widthScale = value.widthScale };
        }
    }
}
