/*
 * Empty protobuf contract deriving from PersistentScriptableObject, adding no fields of its own.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Experimental.Rendering
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentRenderPipelineAsset : Battlehub.RTSaveLoad.PersistentObjects.PersistentScriptableObject
    {
    }
}
