// Stand-in for the mobile GIS SDK: UtmConversionMode (ESRI.ArcGIS.Mobile.SpatialReferences).
namespace ESRI.ArcGIS.Mobile.SpatialReferences
{
    public enum UtmConversionMode
    {
        NorthSouth,
        Default
    }
}
