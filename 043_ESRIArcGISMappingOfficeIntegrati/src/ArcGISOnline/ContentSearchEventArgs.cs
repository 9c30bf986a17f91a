// Written from its callers.
namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// One page of search results.
    /// </summary>
    public class ContentSearchEventArgs : RequestEventArgs
    {
        public SearchResult Result { get; set; }
    }
}
