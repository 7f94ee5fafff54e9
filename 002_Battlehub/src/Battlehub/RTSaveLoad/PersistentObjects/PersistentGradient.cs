/*
 * Stores a gradient as arrays of alpha keys and color keys, plus a mode kept as an unsigned
 * integer.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGradient : Battlehub.RTSaveLoad.PersistentData
    {
        /// <summary>
        /// A null key array and an empty one both write nothing.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.GradientAlphaKey[] alphaKeys { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.GradientColorKey[] colorKeys { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public uint mode { get; set; }
    }
}
