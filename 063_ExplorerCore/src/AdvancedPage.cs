/*
 * Property page that creates its Windows Forms control when asked and keeps it, so later update
 * requests reach the same control.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class AdvancedPage : PropertyPage
    {
        private AdvancedPageControl _control;

        protected override Control OnCreateControl()
        {
            _control = new AdvancedPageControl(this);
            return _control;
        }

        protected override void OnUpdateObjects()
        {
            _control.UpdateObjects();
        }
    }
}
