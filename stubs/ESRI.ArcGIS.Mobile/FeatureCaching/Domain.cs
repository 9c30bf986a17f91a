// Stand-in for the mobile GIS SDK: Domain (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Marker for the value rules of a column (coded values or a range).
    /// </summary>
    public interface IDomain
    {
        string Name { get; }
    }
}
