namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// A source of geometries that a geometry editor can snap to.
    /// </summary>
    /// <remarks>
    /// Written from its implementers (FeatureLayer) and SnapSourceSettings.Source.
    /// </remarks>
    public interface ISnapSource
    {
    }
}
