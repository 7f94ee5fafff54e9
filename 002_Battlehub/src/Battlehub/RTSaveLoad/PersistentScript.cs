/*
 * Protobuf contract for a saved script. It holds a type name, the base object's data and the
 * script's fields.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentScript : Battlehub.RTSaveLoad.PersistentObjects.PersistentObject
    {
        [ProtoBuf.ProtoMember(1)]
        public string TypeName { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Battlehub.RTSaveLoad.PersistentData baseObjectData { get; set; }
        /// <summary>
        /// Each field value is a DataContract keyed by a string name.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public System.Collections.Generic.Dictionary<string, Battlehub.RTSaveLoad.DataContract> fields { get; set; }
    }
}
