/*
 * Adds the useGUILayout flag to the behaviour state saved for a script component.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentMonoBehaviour : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool useGUILayout { get; set; }
    }
}
