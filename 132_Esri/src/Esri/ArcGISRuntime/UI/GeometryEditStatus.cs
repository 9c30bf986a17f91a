using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI;

/// <summary>
/// Represents the editor status for a geometry
/// </summary>
internal sealed class GeometryEditStatus
{
    #region Internals

    /// <summary>
    ///  Creates a new instance.
    /// </summary>
    /// <param name="geometryEditAction"></param>
    /// <param name="oldGeometry"></param>
    /// <param name="newGeometry"></param>
    /// <param name="oldVertex"></param>
    /// <param name="newVertex"></param>
    /// <param name="vertexPosition"></param>
    internal GeometryEditStatus(
      GeometryEditAction geometryEditAction,
      Geometry.Geometry oldGeometry = null,
      Geometry.Geometry newGeometry = null,
      MapPoint oldVertex = null,
      MapPoint newVertex = null,
      VertexPosition vertexPosition = null)
    {
        // Every part except the action is optional and stays null when not given, so readers must
        // check which fields the action fills.
        GeometryEditAction = geometryEditAction;
        OldGeometry = oldGeometry;
        NewGeometry = newGeometry;
        OldVertex = oldVertex;
        NewVertex = newVertex;
        VertexPosition = vertexPosition;
    }

    /// <summary>
    ///  Gets the used action
    /// </summary>
    internal GeometryEditAction GeometryEditAction { get; }

    /// <summary>
    /// Gets the old geometry
    /// </summary>
    internal Geometry.Geometry OldGeometry { get; }

    /// <summary>
    /// Gets the new geometry
    /// </summary>
    internal Geometry.Geometry NewGeometry { get; }

    /// <summary>
    /// Gets the old vertex
    /// </summary>
    internal MapPoint OldVertex { get; }

    /// <summary>
    /// Gets the new vertex
    /// </summary>
    internal MapPoint NewVertex { get; }

    /// <summary>
    /// Gets the vertext position
    /// </summary>
    internal VertexPosition VertexPosition { get; }

    #endregion
}
