using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
  /// <summary>
  /// FindDirectionsDockView.
  /// </summary>
  [Guid("b51af765-deb7-44be-9e52-7fa4dab16d0b")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  class FindDirectionsDockView : DockView
  {
    /// <summary>
    /// When overridden in a derived class, creates a user-defined object that is contained within the dockable window.
    /// </summary>
    /// <returns>
    /// An user-defined (or null if this method is not overridden).
    /// </returns>
    protected override Control OnCreateControl()
    {
      _control = new FindDirectionsControl();
      return _control;
    }

    /// <summary>
    /// Performs tasks associated with freeing, releasing, or resetting unmanaged resources. 
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Saves the control's input on disposal without calling base.Dispose; _control is null if
      // the view never created its control.
      if (_control != null)
        _control.SaveInput();
    }

    /// <summary>
    /// Called when the dock view is activated or deactivated.
    /// </summary>
    /// <param name="bActive">Whether the dock view is active.</param>
    protected override void OnActivate(bool bActive)
    {
      // Only on deactivation: the search hint is corrected when focus leaves the view.
      if (!bActive)
      {
        _control.FixSearchHint();
      }
    }

    private FindDirectionsControl _control;
  }
}
