/*
 * Converts a UnityEngine.GradientColorKey to and from a protobuf-net message holding its color and
 * time.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class GradientColorKeySurrogate
    {
        /// <summary>
        /// This member is a UnityEngine.Color struct rather than a ColorSurrogate, so writing it
        /// needs protobuf-net to know how to handle UnityEngine.Color as well as this class.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Color color { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float time { get; set; }

        public static implicit operator global::UnityEngine.GradientColorKey(GradientColorKeySurrogate value)
        {
            // A null surrogate yields color (0,0,0,0) at time 0.
            if (value == null) return default(global::UnityEngine.GradientColorKey);
            return new global::UnityEngine.GradientColorKey { color = value.color, time = value.time };
        }

        public static implicit operator GradientColorKeySurrogate(global::UnityEngine.GradientColorKey value)
        {
            return new GradientColorKeySurrogate { color = value.color, time = value.time };
        }
    }
}
