/*
 * Check buttons for overlays on the active map view, plus a button that gives the map control
 * focus. The navigator box mirrors ShowNavigator, is enabled only while the north arrow shows, and
 * re-reads its state when settings change. The scalebar box toggles ShowScaleBar.
 */
using System;

using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class NavigatorCheckBox : Button
    {
        public NavigatorCheckBox()
        {
            base.Checked = MapView.ActiveView.ShowNavigator;

            ESRI.ArcGISExplorer.Application.Application.SettingsChanged +=
                new EventHandler(Application_SettingsChanged);
        }

        protected override void OnClick()
        {
            // The checked state is flipped first and then pushed to the view, so the two stay
            // equal.
            base.Checked = !base.Checked;
            MapView.ActiveView.ShowNavigator = base.Checked;
        }

        protected override void OnUpdate()
        {
            base.Enabled = MapView.ActiveView.ShowNorthArrow;

            // While the box is checked, the navigator follows the north arrow, so hiding the arrow
            // also hides the navigator.
            if (base.Checked)
            {
                MapView.ActiveView.ShowNavigator =
                    MapView.ActiveView.ShowNorthArrow;
            }
        }

        private void Application_SettingsChanged(object sender, EventArgs e)
        {
            base.Checked = MapView.ActiveView.ShowNavigator;

        }
    }

    class ScalebarCheckBox : Button
    {
        public ScalebarCheckBox()
        {
            base.Checked = MapView.ActiveView.ShowScaleBar;
        }

        protected override void OnClick()
        {
            base.Checked = !base.Checked;
            MapView.ActiveView.ShowScaleBar = base.Checked;
        }
    }

    class GiveMapFocusButton : Button
    {
        protected override void OnClick()
        {
            MapView.ActiveView.MapControl.Focus();
        }
    }
}
