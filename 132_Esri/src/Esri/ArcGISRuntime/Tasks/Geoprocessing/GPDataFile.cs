using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter whose underline value is a data file.
  /// A data file can be a ZIP file containing shapefiles, file geodatabases, and coverages;
  /// other individual files; or raster data such as images or grids.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public sealed class GPDataFile : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPDataFile"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="uri">The URL to the data file used as a parameter.</param>
    public GPDataFile(string name, Uri uri)
      : base(name)
    {
      Uri = uri;
    }

    /// <summary>
    /// Gets or sets the URL to the data file used as a parameter.
    /// </summary>
    public Uri Uri { get; set; }

    /// <summary>
    /// Writes {"url": ...}; a null Uri writes a null url.
    /// </summary>
    internal override string ToJson()
    {
      StringBuilder sb = new StringBuilder();
      using (StringWriter sw = new StringWriter(sb))
      {
        using (JsonWriter jw = new JsonWriter(sw))
        {
          jw.StartObject();
          // OriginalString sends the URL exactly as it was given.
          jw.WriteProperty("url", Uri == null ? null : Uri.OriginalString);
          jw.EndObject();
        }
      }

      return sb.ToString();
    }

    /// <summary>
    /// Returns null when "url" is missing; a "url" that is not a string reaches the Uri constructor
    /// as null.
    /// </summary>
    internal static GPDataFile FromJsonDictionary(string paramName, IDictionary<string, object> jsonDictionary)
    {
      if (jsonDictionary == null || !jsonDictionary.ContainsKey("url"))
      {
        return null;
      }

      string uriString = jsonDictionary["url"] as string;
      return new GPDataFile(paramName, new Uri(uriString));
    }
  }
}
