using System.Windows;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Footer Interface
  /// </summary>
  public interface IPageFooter
  {

    /// <summary>
    /// Visibility of the footer
    /// </summary>
    Visibility FooterVisibility { get; set; }

  }
}
