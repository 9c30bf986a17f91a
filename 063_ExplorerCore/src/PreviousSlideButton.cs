using System.Runtime.InteropServices;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
  /// <summary>
  /// This button goes to the previous slide.
  /// </summary>
  [Guid("d0bd8537-2ae2-4be7-aecc-9bd0fca18706")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  class PreviousSlideButton : Button
  {
    /// <summary>
    /// When overridden in a derived class, specifies what action the derived command takes when it is clicked.
    /// </summary>
    protected override void OnClick()
    {
      // All slide navigation and bounds handling sit in the presentation manager; this button only
      // forwards the click.
      AppCore.Current.PresentationManager.SelectAndViewPreviousSlide();
    }
  }
}
