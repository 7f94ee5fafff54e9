using Battlehub.RTSaveLoad.PersistentObjects;


namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    /// <summary>
    /// <para>A component that can be added to GameObjects that are directly controlled by a LayoutGroup component to give
    ///it control over the size and/or whether it should ignore the layout system.</para>
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public partial class PersistentLayoutElement
    {

	    /// <summary>
	    /// <para>The extra relative height of this layout element compared to other elements in the same layout group.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(1)]
	    public float flexibleHeight { get; set; }
	    /// <summary>
	    /// <para>The extra relative width of this layout element compared to other elements in the same layout group.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(2)]
	    public float flexibleWidth { get; set; }
	    /// <summary>
	    /// <para>Determines if this Layout Element should be considered for layout or if it should be ignored.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(3)]
	    public bool ignoreLayout { get; set; }
	    /// <summary>
	    /// <para>The minimum height this layout element should have.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(4)]
	    public float minHeight { get; set; }
	    /// <summary>
	    /// <para>The minimum width this layout element should have.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(5)]
	    public float minWidth { get; set; }
	    /// <summary>
	    /// <para>The preferred height this layout element should have before additional available height controlled by the flexibleHeight is added.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(6)]
	    public float preferredHeight { get; set; }
	    /// <summary>
	    /// <para>The preferred width this layout element should have before additional available width controlled by the flexibleWidth is added.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(7)]
	    public float preferredWidth { get; set; }
    }
}
