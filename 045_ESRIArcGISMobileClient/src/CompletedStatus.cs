namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Completed status
  /// </summary>
  public enum CompletedStatus
  {
    /// <summary>
    /// Completed without error
    /// </summary>
    NoError,

    /// <summary>
    /// Canceled
    /// </summary>
    Canceled
  }
}
