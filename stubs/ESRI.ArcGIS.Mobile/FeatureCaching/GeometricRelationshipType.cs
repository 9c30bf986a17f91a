// Stand-in for the mobile GIS SDK: GeometricRelationshipType (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    public enum GeometricRelationshipType
    {
        Intersect,
        EnvelopeIntersects
    }
}
