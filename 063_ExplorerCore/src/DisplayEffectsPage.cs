/*
 * Property page that creates its display-effects control, hands it this page, keeps it, and passes
 * each update of the objects to that control.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class DisplayEffectsPage : PropertyPage
    {
        private DisplayEffectsPageControl _control;

        protected override Control OnCreateControl()
        {
            this._control = new DisplayEffectsPageControl(this);
            return this._control;
        }

        protected override void OnUpdateObjects()
        {
            // _control is null until OnCreateControl runs, so this call depends on the control
            // having been created first.
            this._control.UpdateObjects();
        }
    }
}
