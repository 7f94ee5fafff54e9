using Battlehub.RTSaveLoad.PersistentObjects;
using UnityEngine;



namespace Battlehub.RTSaveLoad.PersistentObjects.UI
{
    /// <summary>
    /// <para>Scales the Canvas based on the Scaling Mode.</para>
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public partial class PersistentCanvasScaler
    {

	    /// <summary>
	    /// <para>In ConstantPixelSize mode, specifies the default Sprite DPI that should be assumed.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(1)]
	    public float defaultSpriteDPI { get; set; }
	    /// <summary>
	    /// <para>Scales all pixels per unit up by this factor (only affects Dynamic Pixels Per Unit).</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(2)]
	    public float dynamicPixelsPerUnit { get; set; }
	    /// <summary>
	    /// <para>If no screen is available, use this DPI as a fallback.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(3)]
	    public float fallbackScreenDPI { get; set; }
	    /// <summary>
	    /// <para>Determines if the scaling is using the width or height as reference, or a mix in between.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(4)]
	    public float matchWidthOrHeight { get; set; }
	    /// <summary>
	    /// <para>Determines which physical unit to use for sizes.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(5)]
	    public uint physicalUnit { get; set; }
	    /// <summary>
	    /// <para>The amount of pixels per unit to use for elements in the Canvas.
        ///
        /// This value can be overridden by SpriteRenderers under this Canvas based on their
        /// Sprite Import Settings by enabling DynamicPixelsPerUnit.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(6)]
	    public float referencePixelsPerUnit { get; set; }
	    /// <summary>
	    /// <para>The resolution the UI layout is designed for.
        ///
        /// If the screen resolution is larger, the UI is scaled up, and if it's smaller, the UI is scaled down.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(7)]
	    public Vector2 referenceResolution { get; set; }
	    /// <summary>
	    /// <para>Scales all UI elements in the Canvas by this factor.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(8)]
	    public float scaleFactor { get; set; }
	    /// <summary>
	    /// <para>A mode used to scale the canvas area if the reference resolution doesn’t match the current one.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(9)]
	    public uint screenMatchMode { get; set; }
	    /// <summary>
	    /// <para>Determines how UI elements in the Canvas are scaled.</para>
	    /// </summary>
	    [ProtoBuf.ProtoMember(10)]
	    public uint uiScaleMode { get; set; }
    }
}
