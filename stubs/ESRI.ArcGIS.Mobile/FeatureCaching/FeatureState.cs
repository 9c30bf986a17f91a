// Stand-in for the mobile GIS SDK: FeatureState (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Stored edit state of a row in its feature source.
    /// </summary>
    public enum FeatureState
    {
        Unchanged,
        Created,
        Modified,
        Deleted
    }
}
