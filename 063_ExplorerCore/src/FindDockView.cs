/*
 * Hosts a FindControl in a dockable window and passes window events on to it: losing activation
 * fixes the search hint, gaining it gives the control focus, hiding clears results, and disposal
 * saves its input.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// Dockable window implementation to house the find control.
    /// </summary>
    class FindDockView : DockView
    {
        FindControl _control;

        protected override Control OnCreateControl()
        {
            _control = new FindControl();
            return _control;
        }

        protected override void Dispose(bool disposing)
        {
            // The control exists only after OnCreateControl has run, so disposal before creation
            // saves nothing.
            if (_control != null)
                _control.SaveInput();
        }

        protected override void OnActivate(bool bActive)
        {
            if(!bActive)
            {
                _control.FixSearchHint();
            }
            else
            {
                _control.SetFocus();
            }
        }

        protected override bool OnShow(bool visible)
        {
            if (!visible)
                _control.ClearResults();

            return base.OnShow(visible);
        }
    }
}
