using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter whose underlying value is a specified raster; for
  /// example, can represent elevations derived from a digital elevation model, weather-related data,
  /// or satellite imagery.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public class GPRasterData : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPRasterData"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="uri">The URL to the raster data used as a parameter.</param>
    /// <param name="format">The file format of the raster. The format must be specified. Can be TIFF, GIF, PNG, HDF, MRSID, JPEG, or IMAGINE_IMG.</param>
    public GPRasterData(string name, Uri uri, string format)
      : base(name)
    {
      Uri = uri;
      Format = format;
    }

    /// <summary>
    /// Gets or sets the URL to the raster data used as a parameter.
    /// </summary>
    public Uri Uri { get; set; }

    /// <summary>
    /// Gets or sets the file format of the raster. The format must be specified. Can be TIFF, GIF, PNG, HDF, MRSID, JPEG, or IMAGINE_IMG.
    /// </summary>
    public string Format { get; set; }

    /// <summary>
    /// Serialised as {"url": ..., "format": ...}.
    /// </summary>
    internal override string ToJson()
    {
      StringBuilder sb = new StringBuilder();
      using (StringWriter sw = new StringWriter(sb))
      {
        using (JsonWriter jw = new JsonWriter(sw))
        {
          jw.StartObject();
          jw.WriteProperty("url", Uri);
          jw.WriteProperty("format", Format);
          jw.EndObject();
        }
      }

      return sb.ToString();
    }

    internal static GPRasterData FromJsonDictionary(string paramName, IDictionary<string, object> jsonDictionary)
    {
      // Both "url" and "format" must be present, or the result is null.
      if (jsonDictionary == null || !jsonDictionary.ContainsKey("url") || !jsonDictionary.ContainsKey("format"))
      {
        return null;
      }

      string uriString = jsonDictionary["url"] as string;
      // A "url" that is not a string reaches the Uri constructor as null.
      return new GPRasterData(paramName, new Uri(uriString), jsonDictionary["format"] as string);
    }
  }
}
