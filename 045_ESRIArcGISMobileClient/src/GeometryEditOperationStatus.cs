namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// GeometryEditOperation status
  /// </summary>
  public enum GeometryEditOperationStatus
  {
    /// <summary>
    /// Started geometry edit operation
    /// </summary>
    Started,

    /// <summary>
    /// Start point has been collected
    /// </summary>
    StartPointCollected,

    /// <summary>
    /// Portion has been collected
    /// </summary>
    PortionCollected,

    /// <summary>
    /// Geometry has been collected
    /// </summary>
    EndPointCollected,

    /// <summary>
    /// Geometry has been cleared
    /// </summary>
    GeometryCleared,

    /// <summary>
    /// Completed geometry edit operation
    /// </summary>
    Completed,

    /// <summary>
    /// Cancelled geometry edit operation
    /// </summary>
    Canceled,

    /// <summary>
    /// Polygon has been pre selected by the user.
    /// </summary>
    PolygonSelected,
  }
}
