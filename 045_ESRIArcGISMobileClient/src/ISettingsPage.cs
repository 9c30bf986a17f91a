using System;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Represents a ISettingsPage page
  /// </summary>
  public interface ISettingsPage : IPage
  {
    /// <summary>
    /// Raised when SettingsPage has been completed.
    /// </summary>
    event EventHandler<CompletedEventArgs> Completed;
  }
}
