using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using System;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing recordset parameter, given either as features or as the URL
  /// of an ArcGIS service layer.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public class GPRecordSet : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPRecordSet"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    public GPRecordSet(string name)
      : base(name)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPRecordSet"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="features">The features to pass as a parameter.</param>
    public GPRecordSet(string name, FeatureSet features)
      : base(name)
    {
      FeatureSet = features;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPRecordSet"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="uri">The URL of an ArcGIS service layer to use as the parameter.</param>
    public GPRecordSet(string name, Uri uri)
      : base(name)
    {
      Uri = uri;
    }

    internal bool AutoNormalize { get; set; }

    /// <summary>
    /// Gets or sets the URL of an ArcGIS service layer used as the parameter.
    /// </summary>
    public Uri Uri { get; set; }

    /// <summary>
    /// Gets the features used as the parameter.
    /// </summary>
    public FeatureSet FeatureSet { get; protected set; }

    /// <summary>
    /// A Uri takes precedence over FeatureSet; with neither set the value is null.
    /// </summary>
    internal override string ToJson()
    {
      if (Uri != null)
      {
        StringBuilder sb = new StringBuilder();
        using (StringWriter sw = new StringWriter(sb))
        {
          using (JsonWriter jw = new JsonWriter(sw))
          {
            jw.StartObject();
            jw.WriteProperty("url", Uri);
            jw.EndObject();
          }
        }

        return sb.ToString();
      }

      if (FeatureSet != null)
      {
        // Features are always written with geonormalization, whatever AutoNormalize holds.
        return FeatureSet.ToJson(RuntimeCoreNet.CoreJsonFlags.Geonormalize);
      }

      return null;
    }

    internal static GPRecordSet FromJson(string paramName, string featureSetJson)
    {
      // A null or empty string gives a record set with no features rather than null.
      if (string.IsNullOrEmpty(featureSetJson))
      {
        return new GPRecordSet(paramName, (FeatureSet)null);
      }

      return new GPRecordSet(paramName, FeatureSet.FromJson(featureSetJson));
    }
  }
}
