/*
 * Hosts a FindRouteControl in a dock view, saving the user's input on disposal and fixing the
 * search hint on deactivation.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    internal class FindRouteDockView: DockView
    {
        FindRouteControl _control;

        protected override System.Windows.Forms.Control OnCreateControl()
        {
            _control = new FindRouteControl();
            return _control;
        }

        /// <summary>
        /// The null check covers disposal before OnCreateControl has ever run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_control != null)
                _control.SaveInput();
        }

        /// <summary>
        /// Needs OnCreateControl to have run first, because _control is used without a null check.
        /// </summary>
        protected override void OnActivate(bool bActive)
        {
            if (!bActive)
                _control.FixSearchHint();
        }

    }
}
