using Battlehub.RTSaveLoad.PersistentObjects;

namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    /// <summary>
    /// <para>Layout class to arrange child elements in a grid.</para>
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public partial class PersistentGridLayoutGroup
    {

	    /// <summary>
	    /// <para>The size to use for each cell in the grid.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(1)]
	    public UnityEngine.Vector2 cellSize { get; set; }
	    /// <summary>
	    /// <para>Which constraint to use for the GridLayoutGroup.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(2)]
	    public uint constraint { get; set; }
	    /// <summary>
	    /// <para>How many cells there should be along the constrained axis.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(3)]
	    public int constraintCount { get; set; }
	    /// <summary>
	    /// <para>The spacing to use between layout elements in the grid.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(4)]
	    public UnityEngine.Vector2 spacing { get; set; }
	    /// <summary>
	    /// <para>Which axis should the GridLayoutGroup place elements along first. A vertically
	    ///oriented grid for instance would fill the first column first, then the second, etc.  With 5 cells and 2 columns the layout
	    ///would look like (1)(3)(5)
	    ///       (2)(4)</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(5)]
	    public uint startAxis { get; set; }
	    /// <summary>
	    /// <para>Which corner should the first layout element be placed in.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(6)]
	    public uint startCorner { get; set; }
    }
}
