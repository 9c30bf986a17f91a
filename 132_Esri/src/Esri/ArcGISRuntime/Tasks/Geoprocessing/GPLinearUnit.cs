using Esri.ArcGISRuntime.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter with a value that is a combination of a distance and unit type.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public sealed class GPLinearUnit : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPLinearUnit"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="unit">The unit of measurement of the distance property.</param>
    /// <param name="distance">The measurement for the unit of measurement property.</param>
    public GPLinearUnit(string name, LinearUnit unit, double distance)
      : base(name)
    {
      Unit = unit;
      Distance = distance;
    }

    /// <summary>
    /// Gets or sets the unit of linear measurement.
    /// </summary>
    public LinearUnit Unit { get; set; }

    /// <summary>
    /// Gets or sets the linear distance of this unit.
    /// </summary>
    public double Distance { get; set; }

    /// <summary>
    /// Serialised as {"distance": d, "units": ...} using the service's unit name.
    /// </summary>
    internal override string ToJson()
    {
      StringBuilder sb = new StringBuilder();
      using (StringWriter sw = new StringWriter(sb))
      {
        using (JsonWriter jw = new JsonWriter(sw))
        {
          jw.StartObject();
          jw.WriteProperty("distance", this.Distance);
          jw.WriteProperty("units", ArcGISJsonWriter.LinearUnitToJson(this.Unit));
          jw.EndObject();
        }
      }

      return sb.ToString();
    }

    internal static GPLinearUnit FromJsonDictionary(string paramName, IDictionary<string, object> jsonDictionary)
    {
      // Both keys must be present, or the result is null.
      if (jsonDictionary == null || !jsonDictionary.ContainsKey("distance") || !jsonDictionary.ContainsKey("units"))
      {
        return null;
      }

      string resultUnit = jsonDictionary["units"] as string;
      LinearUnit unitValue = null;
      // An empty or missing unit name leaves Unit null while the distance is still read.
      if (!String.IsNullOrEmpty(resultUnit))
      {
        unitValue = ArcGISJsonWriter.EsriStringToLinearUnit(resultUnit);
      }

      // Invariant culture keeps number parsing independent of the device locale.
      Double distanceValue = Convert.ToDouble(jsonDictionary["distance"], CultureInfo.InvariantCulture);
      return new GPLinearUnit(paramName, unitValue, distanceValue);
    }
  }
}
