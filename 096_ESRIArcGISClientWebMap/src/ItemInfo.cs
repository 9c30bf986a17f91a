/*
 * Builds a description of a portal item from a parsed JSON dictionary. Instances can only be made
 * through FromJson. FromJson copies the text fields, converts the numeric and epoch-time fields,
 * gathers string type keywords as tags, and adds a thumbnail image and a geographic extent when
 * the JSON has them. Every property has a private setter except Thumbnail.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap
{
  public sealed class ItemInfo
  {
    private ItemInfo()
    {
    }

    public string ID { get; private set; }
    public string Item { get; private set; }
    public string ItemType { get; private set; }
    public string Owner { get; private set; }
    public DateTime Uploaded { get; private set; }
    public string Title { get; private set; }
    public string Description { get; private set; }
    public ImageSource Thumbnail { get; set; }
    public Envelope Extent { get; private set; }
    public IEnumerable<string> Tags { get; private set; }
    public string Type { get; private set; }
    public string Snippet { get; private set; }
    public string LicenseInfo { get; private set; }
    public string AccessInformation { get; private set; }
    public int NumberOfComments { get; private set; }
    public int NumberOfRatings { get; private set; }
    public double AverageRating { get; private set; }

    /// <summary>
    /// Required keys are read with the indexer, so a missing key throws KeyNotFoundException. Only
    /// "thumbnail" and "extent" are checked with ContainsKey, which makes them optional.
    /// </summary>
    internal static ItemInfo FromJson(IDictionary<string, object> data, string baseItemUrl)
    {
      ItemInfo info = new ItemInfo();
      info.ID = data["id"] as string;
      info.Item = data["item"] as string;
      info.ItemType = data["itemType"] as string;
      info.Owner = data["owner"] as string;
      // "uploaded" counts milliseconds from the Unix epoch in UTC; for example, 86400000 gives
      // 1970-01-02 00:00 UTC.
      info.Uploaded = new DateTime(1970, 01, 01, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(Convert.ToDouble(data["uploaded"]));
      info.Title = data["title"] as string;

      // Tags stays null when typeKeywords is not enumerable, and entries that are not strings are
      // skipped.
      if (data["typeKeywords"] is System.Collections.IEnumerable)
      {
        List<string> tags= new List<string>();
        foreach (object o in data["typeKeywords"] as System.Collections.IEnumerable)
        {
          if (o is string)
            tags.Add(o as string);
        }
        info.Tags = tags;
      }
      
      info.Type = data["type"] as string;
      info.Description = data["description"] as string;
      info.LicenseInfo = data["licenseInfo"] as string;
      info.Snippet = data["snippet"] as string;
      info.AccessInformation = data["accessInformation"] as string;
      info.NumberOfComments = Convert.ToInt32(data["numComments"]);
      info.NumberOfRatings = Convert.ToInt32(data["numRatings"]);
      info.AverageRating = Convert.ToDouble(data["avgRating"]);

      if (data.ContainsKey("thumbnail"))
      {
        var thumbnail = data["thumbnail"] as string;
        System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
        image.BeginInit();
        // The thumbnail address is baseItemUrl plus "/info/" plus the thumbnail value, and it must
        // form an absolute URI or the Uri constructor throws.
        image.UriSource = new Uri(string.Format("{0}/info/{1}", baseItemUrl, thumbnail), UriKind.Absolute);
        image.EndInit();
        info.Thumbnail = image;
      }

      if (data.ContainsKey("extent"))
      {
        // The extent is flattened in order; for example, [[-120,30],[-110,40]] gives -120, 30,
        // -110, 40.
        var extent = data["extent"] as System.Collections.IEnumerable;
        List<double> vals = new List<double>(4);
        foreach (var zoo in extent)
        {
          foreach (var varble in zoo as System.Collections.IEnumerable)
          {
            vals.Add(Convert.ToDouble(varble));
          }
        }
        // Fewer than four values leave Extent null, and values after the fourth are ignored. The
        // envelope is tagged WKID 4326.
        if (vals.Count > 3)
          info.Extent = new Envelope(vals[0], vals[1], vals[2], vals[3]) { SpatialReference = new SpatialReference(4326) };
      }
      return info;
    }
  }
}
