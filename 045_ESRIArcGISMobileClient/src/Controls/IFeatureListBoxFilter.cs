using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// IFeatureListBoxFilter
  /// </summary>
  public interface IFeatureListBoxFilter
  {
    /// <summary>
    /// Determines if the feature can be shown inside a ListBox
    /// </summary>
    /// <param name="feature">The feature.</param>
    /// <returns><b>true</b> the feature can be shown inside the ListBox; otherwise <b>false</b></returns>
    bool CanShow(Feature feature);
  }
}
