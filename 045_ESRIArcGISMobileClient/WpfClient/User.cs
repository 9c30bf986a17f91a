using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
  /// <summary>
  /// The user signed in on the sharing site, with the groups the user belongs to.
  /// </summary>
  public class User
  {
    private readonly List<Group> _groups = new List<Group>();

    public User(string userName, string fullName)
    {
      UserName = userName;
      FullName = fullName;
    }

    public string UserName { get; private set; }

    public string FullName { get; private set; }

    public IList<Group> Groups
    {
      get { return _groups; }
    }
  }
}
