/*
 * Button that opens a single modeless time-animation window and points it at the selected KML
 * layer; it is enabled only when the first selected item is a KML layer with time data.
 */
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Mapping;

using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    internal class PlayTimeAnimationButton : Button
    {
        #region Fields

        private TimeAnimationForm _form;

        #endregion

        #region Methods

        protected override void OnClick()
        {
            if (_form == null)
            {
                // create time animation form
                _form = new TimeAnimationForm();
                _form.FormClosing += new FormClosingEventHandler(_form_FormClosing);
                System.Drawing.Rectangle r = MapView.ActiveView.MapControl.RectangleToScreen(MapView.ActiveView.MapControl.Bounds);
                // Centres the window horizontally over the map control's screen rectangle, 5
                // pixels below its top edge.
                _form.Location = new System.Drawing.Point(r.Left + (r.Width - _form.Width) / 2, r.Top + 5);
                _form.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            }

            // Runs on every click, so a click while the window is open retargets it to the current
            // selection.
            _form.KmlLayer = AppCore.Current.SelectedItems.GetFirst() as KmlLayer;
        }

        void _form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the field makes the next click create a fresh window.
            _form = null;
        }

        protected override void OnUpdate()
        {
            ESRI.ArcGISExplorer.Application.SelectedItemsCollection items = AppCore.Current.SelectedItems;
            base.Enabled = items.GetFirst() is KmlLayer && ((KmlLayer)items.GetFirst()).HasTimeData;
        }

        #endregion
    }
}
