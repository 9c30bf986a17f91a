namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// Determines the MapZoom mode
  /// </summary>
  public enum ZoomMode
  {
    /// <summary>
    /// Drag a Zoom Rectangle
    /// </summary>
    DragRectangle,

    /// <summary>
    /// Drag a ZoomBox with a Zoom Factor.
    /// </summary>
    ZoomBox
  }

  /// <summary>
  /// Determines the MapPan mode
  /// </summary>
  public enum PanMode
  {
    /// <summary>
    /// Drag Map
    /// </summary>
    Drag,

    /// <summary>
    /// Recenter Map
    /// </summary>
    Recenter
  }
}
