// Stand-in for the mobile GIS SDK: Workspace (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// A store that holds feature sources; the mobile cache is one.
    /// </summary>
    public abstract class Workspace
    {
    }
}
