namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// Describes time offset units.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part specification.")]
  public enum TimeOffsetUnits
  {
    /// <summary>
    /// One hundred (100) years.
    /// </summary>
    Centuries,
    /// <summary>
    /// Day.
    /// </summary>
    Days,
    /// <summary>
    /// Ten (10) years.
    /// </summary>
    Decades,
    /// <summary>
    /// Hour.
    /// </summary>
    Hours,
    /// <summary>
    /// Millisecond.
    /// </summary>
    Milliseconds,
    /// <summary>
    /// Minute.
    /// </summary>
    Minutes,
    /// <summary>
    /// Month.
    /// </summary>
    Months,
    /// <summary>
    /// Second.
    /// </summary>
    Seconds,
    /// <summary>
    /// Week.
    /// </summary>
    Weeks,
    /// <summary>
    /// Year.
    /// </summary>
    Years,
    /// <summary>
    /// Units are unknown.
    /// </summary>
    Unknown
  }
}
