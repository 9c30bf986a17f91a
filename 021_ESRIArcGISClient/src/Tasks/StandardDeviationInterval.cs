namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// Identifies the standard deviation interval.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part code.")]
  public enum StandardDeviationInterval
  {
    /// <summary>
    /// A one standard deviation interval.
    /// </summary>
    One,
    /// <summary>
    /// A one and a half standard deviation interval.
    /// </summary>
    OneHalf,
    /// <summary>
    /// A one third standard deviation interval.
    /// </summary>
    OneThird,
    /// <summary>
    /// A one forth standard deviation interval.
    /// </summary>
    OneQuarter
  }
}
