/*
 * Stores a UnityEngine.LayerMask as its single integer bitmask in a protobuf-net message and
 * rebuilds the mask from it. For example, a mask of layers 0 and 3 is stored as 9.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class LayerMaskSurrogate
    {
        [ProtoBuf.ProtoMember(1)]
        public int value { get; set; }

        public static implicit operator global::UnityEngine.LayerMask(LayerMaskSurrogate value)
        {
            // A null surrogate yields mask 0, which selects no layers.
            if (value == null) return default(global::UnityEngine.LayerMask);
            return new global::UnityEngine.LayerMask { value = value.value };
        }

        public static implicit operator LayerMaskSurrogate(global::UnityEngine.LayerMask value)
        {
            return new LayerMaskSurrogate { value = value.value };
        }
    }
}
