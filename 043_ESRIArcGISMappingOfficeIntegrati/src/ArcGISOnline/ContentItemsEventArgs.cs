// Written from its callers.
namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// Several content items from the portal (related items).
    /// </summary>
    public class ContentItemsEventArgs : RequestEventArgs
    {
        public ContentItem[] Items { get; set; }
    }
}
