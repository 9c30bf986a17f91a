namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The data binding helpers of the map API. Written from its only caller, the design-time type
    /// handles (ESRI.ArcGIS.Client.Design.Types), which name the type and use no member.
    /// </summary>
    public static class DataBinding
    {
    }
}
