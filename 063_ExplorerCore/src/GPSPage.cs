/*
 * Property page that creates its options control on demand and passes update requests on to it.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class GPSPage : PropertyPage
    {
        GPSOptionsPageControl _control;

        public GPSPage()
        { }

        protected override System.Windows.Forms.Control OnCreateControl()
        {
            _control = new GPSOptionsPageControl(this);
            return _control;
        }

        protected override void OnUpdateObjects()
        {
            // _control is assigned only in OnCreateControl, so this needs the control to have been
            // created first.
            _control.UpdateObjects();
        }
    }
}
