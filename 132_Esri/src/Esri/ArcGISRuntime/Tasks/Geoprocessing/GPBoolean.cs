using System;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter whose underline value is a Boolean.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public sealed class GPBoolean : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPBoolean"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="value">The geoprocessing parameter value, which is <c>true</c> or <c>false</c>.</param>
    public GPBoolean(string name, bool value)
      : base(name)
    {
      Value = value;
    }

    /// <summary>
    /// Gets or sets the geoprocessing input parameter value, which is <c>true</c> or <c>false</c>.
    /// </summary>
    public bool Value { get; set; }

    /// <summary>
    /// Written as a bare JSON literal: true or false in lower case.
    /// </summary>
    internal override string ToJson()
    {
      // Convert gives "True" or "False", and JSON needs lower case.
      return Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture).ToLower();
    }
  }
}
