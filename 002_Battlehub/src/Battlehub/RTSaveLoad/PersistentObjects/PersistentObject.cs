/*
 * Base saved state of an object, its name and hide flags; the mesh, physics material and settings
 * classes here derive from it.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentObject : Battlehub.RTSaveLoad.PersistentData
    {
        [ProtoBuf.ProtoMember(1)]
        public uint hideFlags { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string name { get; set; }
    }
}
