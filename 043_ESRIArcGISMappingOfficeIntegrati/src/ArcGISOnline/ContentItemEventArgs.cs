// Written from its callers.
namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// One content item from the portal, or the id it was stored under.
    /// </summary>
    public class ContentItemEventArgs : RequestEventArgs
    {
        public ContentItem Item { get; set; }

        public string Id { get; set; }
    }
}
