/*
 * Converts UnityEngine.UI.AnimationTriggers, a reference type holding four trigger names, to and
 * from a protobuf-net message of four strings. null converts to null in both directions.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS.UINS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class AnimationTriggersSurrogate
    {
        /// <summary>
        /// Each name is assigned as is in both operators, without trimming or checking that a
        /// matching trigger exists.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string disabledTrigger { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string highlightedTrigger { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public string normalTrigger { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string pressedTrigger { get; set; }

        public static implicit operator global::UnityEngine.UI.AnimationTriggers(AnimationTriggersSurrogate value)
        {
            if (value == null) return null;
            return new global::UnityEngine.UI.AnimationTriggers { disabledTrigger = value.disabledTrigger, highlightedTrigger = value.highlightedTrigger, normalTrigger = value.normalTrigger, pressedTrigger = value.pressedTrigger };
        }

        public static implicit operator AnimationTriggersSurrogate(global::UnityEngine.UI.AnimationTriggers value)
        {
            if (value == null) return null;
            // A new instance is created on each call, and strings are immutable, so later edits to
            // the source object do not reach the copy.
            return new AnimationTriggersSurrogate { disabledTrigger = value.disabledTrigger, highlightedTrigger = value.highlightedTrigger, normalTrigger = value.normalTrigger, pressedTrigger = value.pressedTrigger };
        }
    }
}
