namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    public partial class PersistentLayoutElement : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
    }
}
