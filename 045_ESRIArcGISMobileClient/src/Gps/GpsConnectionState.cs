namespace ESRI.ArcGIS.Mobile.Client.Gps
{
  /// <summary>
  /// The state of a Gps Connection.
  /// </summary>
  public enum GpsConnectionState
  {
    /// <summary>
    /// The connection is in the process of opening.
    /// </summary>
    Opening,

    /// <summary>
    /// The connection is open and ready to use.
    /// </summary>
    Opened,

    /// <summary>
    /// The connection is in the process of closing.
    /// </summary>
    Closing,

    /// <summary>
    /// The connection is closed.
    /// </summary>
    Closed
  }
}
