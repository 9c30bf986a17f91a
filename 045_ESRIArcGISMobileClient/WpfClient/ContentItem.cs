namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
  /// <summary>
  /// An item (a mobile package) shared on the sharing site.
  /// </summary>
  public class ContentItem
  {
    public string Id { get; set; }

    public string Title { get; set; }

    public string Name { get; set; }

    public string Type { get; set; }

    public string Owner { get; set; }

    public string Snippet { get; set; }
  }
}
