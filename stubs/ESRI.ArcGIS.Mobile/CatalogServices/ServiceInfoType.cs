// Stand-in for the mobile GIS SDK: ServiceInfoType (ESRI.ArcGIS.Mobile.CatalogServices).
namespace ESRI.ArcGIS.Mobile.CatalogServices
{
    /// <summary>
    /// The kind of a catalog entry.
    /// </summary>
    public enum ServiceInfoType
    {
        Service,
        MapService,
        Folder
    }
}
