using ESRI.ArcGIS.Mobile.Client.Controls;


namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Provides properties and methods for Mobile .NET controls to interact with the mobile application container.
  /// </summary>
  public interface IMobileApplicationDisplay
  {
    /// <summary>
    /// Gets the current page.
    /// </summary>
    IPage CurrentPage { get; }

    /// <summary>
    /// Transitions from one page to a new page.
    /// </summary>
    /// <param name="page">The new page.</param>
    /// <param name="transition">The type of transition.</param>
    void Transition(IPage page, TransitionType transition);
  }
}
