namespace Esri.ArcGISRuntime.UI.Editing;

/// <summary>
/// Describes the state of the current position with respect to snapping.
/// </summary>
public enum SnapState
{
    /// <summary>
    /// The current position is not snapping to a feature or geometry guide line.
    /// </summary>
    Unsnapped,

    /// <summary>
    /// The current position is snapping to a feature.
    /// </summary>
    SnappedToFeature,

    /// <summary>
    /// The current position is snapping to a guide line which is generated from the neighboring vertices or segments of an edited feature.
    /// </summary>
    SnappedToGeometryGuide,
}
