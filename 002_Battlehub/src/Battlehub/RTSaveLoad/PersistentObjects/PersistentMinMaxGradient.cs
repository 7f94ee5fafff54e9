/*
 * Serializable form of a min/max gradient, with the same layout as the min/max curve but colors in
 * place of constants and gradients in place of curves.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMinMaxGradient : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public UnityEngine.Color color { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public UnityEngine.Color colorMax { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public UnityEngine.Color colorMin { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient gradient { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient gradientMax { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient gradientMin { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public uint mode { get; set; }
    }
}
