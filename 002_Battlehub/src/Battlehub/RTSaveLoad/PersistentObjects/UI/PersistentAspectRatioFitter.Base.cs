namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    public partial class PersistentAspectRatioFitter : Battlehub.RTSaveLoad.PersistentObjects.EventSystems.PersistentUIBehaviour
    {
    }
}
