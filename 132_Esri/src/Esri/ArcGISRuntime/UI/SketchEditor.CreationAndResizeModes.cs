using System;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>The mode to use for editing sketches.</summary>
  [Obsolete("Use GeometryEditor with GeometryType instead")]
  public enum SketchCreationMode
  {
    /// <summary>Points can be placed on the map.</summary>
#pragma warning disable 1591
    Point = 0,
    /// <summary>Polyline segments (lines) can be added to a sketch.</summary>
    Polyline = 1,
    /// <summary>Polygon segments (areas) can be added to a sketch.</summary>
    Polygon = 2,
    /// <summary>An arrow can be drawn on the map.</summary>
    Arrow = 3,
    /// <summary>A circle can be drawn on the map.</summary>
    Circle = 4,
    /// <summary>An ellipse can be drawn on the map.</summary>
    Ellipse = 5,
    /// <summary>A rectangle can be drawn on the map.</summary>
    Rectangle = 6,
    /// <summary>A triangle can be drawn on the map.</summary>
    Triangle = 7,
    /// <summary>Polyline segments can be drawn using a freehand pattern.</summary>
    FreehandLine = 8,
    /// <summary>Polygon segments can be drawn using a freehand pattern.</summary>
    FreehandPolygon = 9,
    /// <summary>
    /// This member has no summary. Warning 1591 for a missing XML comment is turned off around
    /// these members, so the build does not report it. Its value is set explicitly like the rest,
    /// so member numbers stay fixed.
    /// </summary>
    Multipoint = 10
#pragma warning restore 1591
  }

  /// <summary>The resizing mode used for sketch editing.</summary>
  [Obsolete("Use GeometryEditor with GeometryEditorScaleMode instead")]
  public enum SketchResizeMode
  {
    /// <summary>
    /// Zero is the enum's default, so an unset SketchResizeMode field or default(SketchResizeMode)
    /// means None.
    /// </summary>
    None = 0,

    /// <summary>Stretches sketches when the resize tool is used (dragging a corner/edge stretches shape in the direction of the drag)</summary>
    Stretch = 1,

    /// <summary>Resizes sketches when the resize tool is used (dragging a corner/edge resizes proportional to the delta of the drag based on the corner/edge that is being used for resizing)</summary>
    Uniform = 2
  }

}
