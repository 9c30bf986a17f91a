// Written from its callers.
namespace ESRI.ArcGIS.Geoprocessing
{
    public enum esriGPParameterDirection
    {
        esriGPParameterDirectionInput,
        esriGPParameterDirectionOutput
    }
}
