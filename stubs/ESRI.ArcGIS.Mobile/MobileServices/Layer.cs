// Stand-in for the mobile GIS SDK (previous generation): Layer (ESRI.ArcGIS.Mobile.MobileServices).
namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// A layer of a mobile cache, found in MobileCache.Layers by its name.
    /// </summary>
    public interface Layer
    {
        string Name { get; }
    }
}
