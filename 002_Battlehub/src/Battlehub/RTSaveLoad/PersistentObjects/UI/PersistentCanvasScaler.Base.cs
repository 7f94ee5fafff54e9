namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    public partial class PersistentCanvasScaler : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
    }
}
