namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter whose underline value is a long integer.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public sealed class GPLong : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPLong"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="value">The geoprocessing parameter value, which is a long integer.</param>
    public GPLong(string name, long value)
      : base(name)
    {
      Value = value;
    }

    /// <summary>
    /// Gets or sets the geoprocessing parameter value, which is a long integer.
    /// </summary>
    public long Value { get; set; }

    internal override string ToJson()
    {
      // Invariant culture keeps digit formatting independent of the device locale.
      return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
  }
}
