// Stand-in for the mobile GIS SDK: MgrsConversionMode (ESRI.ArcGIS.Mobile.SpatialReferences).
namespace ESRI.ArcGIS.Mobile.SpatialReferences
{
    public enum MgrsConversionMode
    {
        Automatic,
        New180InZone01,
        Old180InZone01
    }
}
