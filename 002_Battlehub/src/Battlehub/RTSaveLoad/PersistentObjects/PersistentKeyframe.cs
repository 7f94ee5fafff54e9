/*
 * Stores one curve keyframe: its time and value, its in and out tangents, and the tangent mode as
 * a signed int.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentKeyframe : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public float inTangent { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float outTangent { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int tangentMode { get; set; }
        /// <summary>
        /// time and value carry tags 4 and 5 because tags follow property-name order.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public float time { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float value { get; set; }
    }
}
