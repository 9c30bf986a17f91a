namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents the action to apply on selected features.
    /// </summary>
    /// <param name="selectedFeature">The selected feature.</param>
    /// <param name="context">The page that contains the action.</param>
    public delegate void FeatureActionDelegate(Feature selectedFeature, IFeatureActionPage context);
}
