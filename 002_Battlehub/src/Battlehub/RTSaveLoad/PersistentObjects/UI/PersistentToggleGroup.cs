using Battlehub.RTSaveLoad.PersistentObjects;



namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    /// <summary>
    /// <para>A component used to manage a group of toggles. Ensures that only one toggle gets selected at a time out of the group.
    ///When adding object to it at runtime, use ToggleGroup.RegisterToggle is the newly added object will not be considered as part of the group by default.
    ///If the new Toggle is rendered on top of the existing ones, set Toggle.isOn to ensure that it becomes visible.</para>
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public partial class PersistentToggleGroup
    {

	    /// <summary>
	    /// <para>Are all the toggles in the group allowed to be switched off?</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(1)]
	    public bool allowSwitchOff { get; set; }
	    
    }
}
