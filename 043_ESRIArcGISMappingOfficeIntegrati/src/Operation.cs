// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Operations whose use depends on the user's portal privileges.
    /// </summary>
    public enum Operation
    {
        PlaceLookup,
        BasemapLayers,
        Edit,
        Search
    }
}
