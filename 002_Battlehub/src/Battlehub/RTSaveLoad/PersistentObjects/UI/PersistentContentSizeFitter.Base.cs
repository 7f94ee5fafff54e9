namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    public partial class PersistentContentSizeFitter : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
    }
}
