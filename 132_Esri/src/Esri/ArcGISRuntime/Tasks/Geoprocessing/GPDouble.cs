namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter whose underline value is a double floating-point number.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public sealed class GPDouble : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPDouble"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="value">The geoprocessing parameter value, which is a double-precision floating-point number.</param>
    public GPDouble(string name, double value)
      : base(name)
    {
      Value = value;
    }

    /// <summary>
    /// Gets or sets the geoprocessing parameter value, which is a double-precision float-point number.
    /// </summary>
    public double Value { get; set; }

    internal override string ToJson()
    {
      // Invariant culture keeps the decimal point as "." whatever the device locale.
      return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
  }
}
