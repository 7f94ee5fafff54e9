using Battlehub.RTSaveLoad.PersistentObjects;


namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    /// <summary>
    /// <para>Resizes a RectTransform to fit the size of its content.</para>
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public partial class PersistentContentSizeFitter
    {

	    /// <summary>
	    /// <para>The size fit mode to use for x-axis.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(1)]
	    public uint horizontalFit { get; set; }
	    /// <summary>
	    /// <para>The size fit mode to use for y-axis.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(2)]
	    public uint verticalFit { get; set; }
    }
}
