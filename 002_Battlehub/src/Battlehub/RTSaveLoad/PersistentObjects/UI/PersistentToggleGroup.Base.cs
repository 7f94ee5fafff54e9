namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    public partial class PersistentToggleGroup : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
    }
}
