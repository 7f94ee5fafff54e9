/*
 * Empty protobuf contract. All of its saved fields come from the horizontal-or-vertical layout
 * base.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentVerticalLayoutGroup : PersistentHorizontalOrVerticalLayoutGroup
    {
    }
}
