// Written from its callers.
namespace ESRI.ArcGIS.E2
{
    public enum esriE2ExportFormat
    {
    }
}
