// Written from its callers.
namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Values are implicit: Required is 0, Optional 1, Derived 2, following declaration order.
    /// </summary>
    public enum esriGPParameterType
    {
        esriGPParameterTypeRequired,
        esriGPParameterTypeOptional,
        esriGPParameterTypeDerived
    }
}
