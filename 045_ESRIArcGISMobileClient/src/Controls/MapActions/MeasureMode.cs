namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
  /// <summary>
  /// Description
  /// </summary>
  internal enum MeasureMode
  {
    /// <summary>
    /// None
    /// </summary>
    None,
    /// <summary>
    /// Length
    /// </summary>
    Length,
    /// <summary>
    /// Area
    /// </summary>
    Area
  }
}
