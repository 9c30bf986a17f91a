/*
 * Names shared within the assembly: the three server object type strings, the "(default)" data
 * frame name, and two integer settings.
 */
namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    internal class Constants
    {
        internal const string DEFAULT_FOCUS_MAP = "(default)";
        internal const string AGS_GEOCODE_TYPE = "GeocodeServer";
        internal const string AGS_MAPSERVER_TYPE = "MapServer";
        internal const string AGS_GP_TYPE = "GPServer";

        internal const int MIME_CACHE_TIME_LIMIT = 5;
        internal const int DEFAULT_GC_INTERVAL = 10;
    }
}
