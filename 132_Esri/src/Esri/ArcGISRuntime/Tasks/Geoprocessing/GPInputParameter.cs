using System.Collections.Generic;
using System.Globalization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines input parameters for Geoprocessing service tasks.
  /// </summary>
  public sealed class GPInputParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPInputParameter"/> class.
    /// </summary>
    public GPInputParameter()
    {
      GPParameters = new List<GPParameter>();
    }

    /// <summary>
    /// Gets or sets the geoprocessing parameters.
    /// </summary>
    public IList<GPParameter> GPParameters { get; set; }

    /// <summary>
    /// Gets or sets the spatial reference of the output geometry.
    /// </summary>
    public SpatialReference OutSpatialReference { get; set; }

    /// <summary>
    /// Gets or sets the spatial reference to use for geoprocessing.
    /// </summary>
    public SpatialReference ProcessSpatialReference { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the Z values are to be included in the results.
    /// </summary>
    public bool ReturnZ { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the M values are to be included in the results.
    /// </summary>
    public bool ReturnM { get; set; }

    /// <summary>
    /// Builds the request form fields keyed by parameter name; a later parameter with the same name
    /// overwrites the earlier one.
    /// </summary>
    internal IDictionary<string, string> GetParameters(bool autoNormalize)
    {
      var parameters = new Dictionary<string, string>();

      if (GPParameters != null && GPParameters.Count > 0)
      {
        foreach (var gpParm in GPParameters)
        {
          // Record sets take the caller's normalisation setting before they are serialised.
          if (gpParm is GPRecordSet)
          {
            (gpParm as GPRecordSet).AutoNormalize = autoNormalize;
          }

          parameters[gpParm.Name] = gpParm.ToJson();
        }
      }

      if (OutSpatialReference != null)
      {
        // A positive WKID is sent as a bare number; otherwise the full spatial reference JSON is
        // sent.
        parameters["env:outSR"] = OutSpatialReference.Wkid > 0
          ? OutSpatialReference.Wkid.ToString(CultureInfo.InvariantCulture)
          : OutSpatialReference.ToJson();
      }

      if (ProcessSpatialReference != null)
      {
        parameters["env:processSR"] = ProcessSpatialReference.Wkid > 0
          ? ProcessSpatialReference.Wkid.ToString(CultureInfo.InvariantCulture)
          : ProcessSpatialReference.ToJson();
      }

      // The flags are only sent when true, so the server default applies otherwise.
      if (ReturnZ)
      {
        parameters["returnZ"] = "true";
      }

      if (ReturnM)
      {
        parameters["returnM"] = "true";
      }

      return parameters;
    }
  }
}
