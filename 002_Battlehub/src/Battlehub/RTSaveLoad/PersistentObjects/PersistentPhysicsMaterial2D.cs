/*
 * Saves a 2D physics material's two floats, bounciness and friction, on top of the inherited name
 * and hide flags.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPhysicsMaterial2D : PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public float bounciness { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float friction { get; set; }
    }
}
