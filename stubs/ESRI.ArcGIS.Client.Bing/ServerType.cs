// Stands in for the Bing tile layer's server choice of the maker's Bing assembly (not here).
namespace ESRI.ArcGIS.Client.Bing
{
    /// <summary>The imagery servers.</summary>
    public enum ServerType
    {
        Production,
        Staging
    }
}
