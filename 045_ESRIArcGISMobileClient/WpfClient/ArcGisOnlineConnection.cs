using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
  /// <summary>
  /// Connection of the tablet client to the online sharing site chosen as package source: signs in
  /// with a user name and password (a token), reads the user's groups, lists the mobile packages
  /// shared with a group and downloads an item's data.
  /// </summary>
  public class ArcGisOnlineConnection
  {
    private string _token;

    /// <summary>
    /// Gets the sharing URL of the current package source.
    /// </summary>
    public string Url
    {
      get
      {
        ProjectPackageSource source = MobileApplication.Current.Settings.CurrentPackageSource;
        return source == null ? null : source.Url;
      }
    }

    /// <summary>
    /// Gets the signed-in user, null before sign-in.
    /// </summary>
    public User User { get; private set; }

    public bool IsSignedIn
    {
      get { return !string.IsNullOrEmpty(_token) && User != null; }
    }

    /// <summary>
    /// Signs in: gets a token for the user name and password, then reads the user and the groups.
    /// </summary>
    /// <exception cref="WebException"></exception>
    /// <exception cref="UnauthorizedAccessException">The site gave no token.</exception>
    public void SignIn(string userName, string password)
    {
      string body = "f=json&referer=mobileclient" +
        "&username=" + Uri.EscapeDataString(userName ?? string.Empty) +
        "&password=" + Uri.EscapeDataString(password ?? string.Empty);
      IDictionary<string, object> result = Post(Url + "/generateToken", body);
      object token;
      if (!result.TryGetValue("token", out token) || token == null)
        throw new UnauthorizedAccessException(Properties.Resources.LoginFailed);
      _token = token.ToString();

      IDictionary<string, object> user = Get(Url + "/community/users/" + Uri.EscapeDataString(userName) + "?f=json");
      User signedIn = new User(GetString(user, "username") ?? userName, GetString(user, "fullName"));
      object groups;
      if (user.TryGetValue("groups", out groups) && groups is IEnumerable)
      {
        foreach (object g in (IEnumerable)groups)
        {
          IDictionary<string, object> group = g as IDictionary<string, object>;
          if (group != null)
            signedIn.Groups.Add(new Group(GetString(group, "id"), GetString(group, "title"), GetString(group, "description")));
        }
      }
      User = signedIn;
    }

    public void SignOut()
    {
      _token = null;
      User = null;
    }

    /// <summary>
    /// Returns the mobile packages shared with the group.
    /// </summary>
    public IList<ContentItem> GetMobilePackages(string groupId)
    {
      string query = "group:" + groupId + " AND type:\"Windows Mobile Package\"";
      IDictionary<string, object> result = Get(Url + "/search?f=json&num=100&q=" + Uri.EscapeDataString(query));
      List<ContentItem> items = new List<ContentItem>();
      object results;
      if (result.TryGetValue("results", out results) && results is IEnumerable)
      {
        foreach (object r in (IEnumerable)results)
        {
          IDictionary<string, object> item = r as IDictionary<string, object>;
          if (item == null)
            continue;
          items.Add(new ContentItem()
          {
            Id = GetString(item, "id"),
            Title = GetString(item, "title"),
            Name = GetString(item, "name"),
            Type = GetString(item, "type"),
            Owner = GetString(item, "owner"),
            Snippet = GetString(item, "snippet"),
          });
        }
      }
      return items;
    }

    /// <summary>
    /// Downloads the item's data into the directory, named after the item. Returns false when the
    /// site answered with nothing.
    /// </summary>
    public bool GetItemData(ContentItem item, string directory, out string filePath)
    {
      string fileName = string.IsNullOrEmpty(item.Name) ? item.Id : item.Name;
      filePath = Path.Combine(directory, fileName);
      using (WebClient client = new WebClient())
      {
        client.DownloadFile(AddToken(Url + "/content/items/" + item.Id + "/data"), filePath);
      }
      FileInfo file = new FileInfo(filePath);
      return file.Exists && file.Length > 0;
    }

    private string AddToken(string url)
    {
      if (string.IsNullOrEmpty(_token))
        return url;
      return url + (url.IndexOf('?') < 0 ? "?" : "&") + "token=" + Uri.EscapeDataString(_token);
    }

    private IDictionary<string, object> Get(string url)
    {
      using (WebClient client = new WebClient())
      {
        return Parse(client.DownloadString(AddToken(url)));
      }
    }

    private static IDictionary<string, object> Post(string url, string body)
    {
      using (WebClient client = new WebClient())
      {
        client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
        return Parse(client.UploadString(url, body));
      }
    }

    private static IDictionary<string, object> Parse(string json)
    {
      IDictionary<string, object> result = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
      if (result == null)
        return new Dictionary<string, object>();
      object error;
      if (result.TryGetValue("error", out error) && error is IDictionary<string, object>)
        throw new WebException(GetString((IDictionary<string, object>)error, "message"));
      return result;
    }

    private static string GetString(IDictionary<string, object> values, string name)
    {
      object value;
      return values.TryGetValue(name, out value) && value != null ? value.ToString() : null;
    }
  }
}
