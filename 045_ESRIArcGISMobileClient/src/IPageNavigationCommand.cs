namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Defines an image-based button that is bound to a IPage command
  /// </summary>
  public interface IPageNavigationCommand
  {

    /// <summary>
    /// The command type
    /// </summary>
    PageNavigationCommandType CommandType { get; }

  }
}
