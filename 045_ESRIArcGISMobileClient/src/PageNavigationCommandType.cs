namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Defines the IPageNavigationCommand type
  /// </summary>
  public enum PageNavigationCommandType
  {

    /// <summary>
    /// Show the ApplicationCommandButtonStyle for IPageNavigationCommand
    /// </summary>
    Default,

    /// <summary>
    /// Show the OkCommandButtonStyle for IPageNavigationCommand
    /// </summary>
    Positive,

    /// <summary>
    /// Show the BackCommandButtonStyle for IPageNavigationCommand
    /// </summary>
    Negative,

    /// <summary>
    /// Show the ClickHereButtonStyle for IPageNavigationCommand
    /// </summary>
    Highlighted,

    /// <summary>
    /// Goes back to the previous page
    /// </summary>
    Back,

    /// <summary>
    /// Goes on to the next page
    /// </summary>
    Forward,

    /// <summary>
    /// Accepts the page
    /// </summary>
    OK,

    /// <summary>
    /// Drops the page's changes
    /// </summary>
    Cancel

  }
}
