namespace Esri.ArcGISRuntime.UI;

using System;

/// <summary>
/// Describes how a <see cref="SketchVertexEditMode"/> should behave when detecting users editing points.
/// </summary>
/// <remarks>
/// This enum is no longer in use.<br/>Please set the <see cref="GeometryEditor.InteractionConfiguration"/>
/// via the <see cref="GeometryEditor.VertexTool"/> instead.<br/>
/// E.g. To replicate existing behavior from PointPlacementMode=<c>InteractionEdit</c>, you can set the following...<br/>
/// <c>PointPlacementMode=InteractionEdit</c> -> <c>VertexTool.InteractionConfiguration.MarkerEditMode</c> = <c>Editable</c><br/>
/// <c>PointPlacementMode=SelectionOnly</c> -> <c>VertexTool.InteractionConfiguration.MarkerEditMode</c> = <c>TouchToSelectAndDrag</c>
/// </remarks>
[Obsolete("Use GeometryEditor.VertexTool to update InteractionConfiguration instead")]
public enum SketchVertexEditMode
{
    /// <summary>
    /// Users can only edit points that are selected.<br></br>
    /// Unselected points will pass touch events to the underlying <see cref="MapView"/>, to pan/rotate/etc.
    /// </summary>
    InteractionEdit,

    /// <summary>
    /// By default, the first point drawn will be <see cref="GeometryEditorElementState.Selected"/> (if the configuration allows).<br></br>
    /// Users can select existing points by tapping them, or dragging them to cause them to become selected.<br></br>
    /// Selected elements can be moved by dragging.<br></br>
    /// Unselected points will not allow users to edit, and will pass touch events to the underlying <see cref="MapView"/>, to pan/rotate/etc.
    /// </summary>
    SelectionOnly
}
