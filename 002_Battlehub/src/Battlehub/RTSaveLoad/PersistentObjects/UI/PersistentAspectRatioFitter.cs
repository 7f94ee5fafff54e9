using Battlehub.RTSaveLoad.PersistentObjects;
using UnityEngine;



namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    /// <summary>
    /// <para>Resizes a RectTransform to fit a specified aspect ratio.</para>
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public partial class PersistentAspectRatioFitter
    {

	    /// <summary>
	    /// <para>An aspect mode determines the method used to recalculate the layout output.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(1)]
	    public uint aspectMode { get; set; }
	    /// <summary>
	    /// <para>The aspect ratio to enforce. This means the width divided by the height.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(2)]
	    public float aspectRatio { get; set; }
    }
}
