/*
 * Switches the active map view to 2D mode and keeps the button's checked state in step with the
 * current mode.
 */
using System.Windows.Controls;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Desktop.Framework;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// Button for change display mode to 2D mode.
    /// </summary>
    internal class DisplayMode2DButton : Button
    {
        private ChangeViewImageOverlay _changeViewOverlay;

        protected override void OnClick()
        {
            if (MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display2D)
            {
                return;
            }
            // Tilt and rotation are cleared before leaving 3D, and nothing happens if the view is
            // already 2D.
            MapView.ActiveView.MapDisplay.ResetTilt();
            MapView.ActiveView.MapDisplay.ResetRotation();

            _changeViewOverlay = new ChangeViewImageOverlay(MapView.ActiveView.MapDisplay);

            // The mode change runs inside the using block, so the overlay is disposed right after
            // the switch.
            using (_changeViewOverlay)
            {
                Util.SetDisplayMode(DisplayMode.Display2D);
            }
        }

        protected override void OnUpdate()
        {
            this.Checked = (MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display2D);
        }
    }
}
