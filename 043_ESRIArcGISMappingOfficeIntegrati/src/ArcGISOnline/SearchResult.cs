// Written from its callers.
namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// A page of a portal search: the query, where the page starts, how many items match in all, and
    /// the page's items.
    /// </summary>
    public class SearchResult
    {
        public string Query { get; set; }

        public string Title { get; set; }

        public string Owner { get; set; }

        public int Start { get; set; }

        public int NextStart { get; set; }

        public int TotalCount { get; set; }

        public ContentItem[] Items { get; set; }
    }
}
