/*
 * Pairs an item object of any type with a settable selection flag.
 */
namespace Battlehub.UIControls
{
    public class ItemContainerData
    {
        public bool IsSelected
        {
            get;
            set;
        }

        public object Item
        {
            get;
            set;
        }
    }
}
