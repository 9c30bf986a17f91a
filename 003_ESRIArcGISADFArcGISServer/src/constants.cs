/*
 * Service type names that DcomProxyFactory and the DcomProxy constructor match, ordinally and
 * case-sensitively, against their serviceType argument to choose the wrapper and the context type.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    class Constants
    {
        internal const string GeocodeServer = "GeocodeServer";
        internal const string MapServer = "MapServer";
        internal const string GPServer = "GPServer";
        internal const string NAServer = "NAServer";
        internal const string GeoDataServer = "GeoDataServer";
        internal const string GeometryServer = "GeometryServer";
        internal const string ImageServer = "ImageServer";
        internal const string GlobeServer = "GlobeServer";
        internal const string FeatureServer = "FeatureServer";
        internal const string MobileServer = "MobileServer";

    }
}
