using ESRI.ArcGIS.Mobile.Client;

using System;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Represents a StartPage page
  /// </summary>
  public interface IStartPage : IPage
  {
    /// <summary>
    /// Raised when StartPage has been completed.
    /// </summary>
    event EventHandler<CompletedEventArgs> Completed;
  }
}
