/*
 * Pairs an integer object id with a string global id in one value.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public struct OidAndGlobalId
    {
        public int oid;
        public string globalId;
    }
}
