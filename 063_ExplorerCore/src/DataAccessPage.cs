/*
 * Property page that builds its data access control on request, keeps it, and passes each update
 * request through to that control.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class DataAccessPage : PropertyPage
    {
        private DataAccessPageControl _control;

        protected override Control OnCreateControl()
        {
            _control = new DataAccessPageControl(this);
            return _control;
        }

        protected override void OnUpdateObjects()
        {
            _control.UpdateObjects();
        }
    }
}
