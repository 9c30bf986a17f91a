namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
  /// <summary>
  /// A group on the sharing site; the groups page shows its title and description.
  /// </summary>
  public class Group
  {
    public Group(string id, string title, string description)
    {
      Id = id;
      Title = title;
      Description = description;
    }

    public string Id { get; private set; }

    public string Title { get; private set; }

    public string Description { get; private set; }
  }
}
