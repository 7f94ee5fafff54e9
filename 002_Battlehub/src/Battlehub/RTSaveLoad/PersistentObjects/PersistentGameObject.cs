/*
 * Adds a game object's static flag, its layer number and its tag string to the members that
 * PersistentObject serializes.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentGameObject : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public bool isStatic { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int layer { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public string tag { get; set; }
    }
}
