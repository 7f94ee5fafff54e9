/*
 * Fieldless link between PersistentBaseInputModule and PersistentStandaloneInputModule in the
 * contract hierarchy.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.EventSystems
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentPointerInputModule : PersistentBaseInputModule
    {
    }
}
