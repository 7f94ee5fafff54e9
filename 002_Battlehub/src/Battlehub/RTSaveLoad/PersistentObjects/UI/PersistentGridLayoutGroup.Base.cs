namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    public partial class PersistentGridLayoutGroup : PersistentLayoutGroup
    {
    }
}
