/*
 * Toolbar buttons that open the selected links and switch map display options on the active map
 * view. Each toggle flips its own Checked state and writes that value to the matching
 * MapView.ActiveView property. Stars, sun lighting, halo and fog matter only in 3D, so their
 * OnUpdate keeps them disabled and unchecked in other display modes. Graticule, target position
 * and position text read their state once when built, and only the last two resync when
 * application settings change.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    /// <summary>
    /// Tries to launch each selected item in turn.
    /// </summary>
    internal class OpenLinkButton : Button
    {
        protected override void OnClick()
        {
            foreach (Link item in AppCore.Current.SelectedItems)
            {
                string text;
                try
                {
                    // Any exception from Launch is caught, so one bad link shows its own warning
                    // and the loop carries on with the next item.
                    item.Launch();
                }
                catch
                {
                    // The item's name is passed as the argument to the resource format string, so
                    // the warning names the link that failed.
                    text = string.Format(Properties.Resources.LinkNotFoundMsg, item.Name);
                    MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, text, Properties.Resources.LinkNotFound, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }

    internal class StarsCheckBox : Button
    {
        protected override void OnClick()
        {
            // The flipped button state is the source of truth and is pushed to the view, so the
            // button and the view stay in step after a click.
            base.Checked = !base.Checked;
            MapView.ActiveView.ShowStars = base.Checked;
        }

        protected override void OnUpdate()
        {
            // Enabled is set first because the next line uses it. Outside 3D the button shows
            // unchecked even when ShowStars is still true, and the view property is left
            // unchanged.
            base.Enabled = MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display3D;
            base.Checked = (MapView.ActiveView.ShowStars && base.Enabled);
        }
    }

    internal class SunLightingCheckBox : Button
    {
        protected override void OnClick()
        {
            base.Checked = !(base.Checked);
            MapView.ActiveView.ShowSunLighting = base.Checked;
        }

        protected override void OnUpdate()
        {
            base.Enabled = MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display3D;
            base.Checked = (MapView.ActiveView.ShowSunLighting && base.Enabled);
        }
    }

    internal class AtmosphericHaloCheckBox : Button
    {
        protected override void OnClick()
        {
            base.Checked = !(base.Checked);
            MapView.ActiveView.ShowHalo = base.Checked;
        }

        protected override void OnUpdate()
        {
            base.Enabled = MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display3D;
            base.Checked = (MapView.ActiveView.ShowHalo && base.Enabled);
        }
    }

    internal class GraticuleCheckBox : Button
    {
        /// <summary>
        /// With no OnUpdate, the check mark reflects ShowGraticule only as read here and after
        /// clicks on this button.
        /// </summary>
        public GraticuleCheckBox()
        {
            base.Checked = MapView.ActiveView.ShowGraticule;
        }

        protected override void OnClick()
        {
            base.Checked = !base.Checked;
            MapView.ActiveView.ShowGraticule = base.Checked;
        }
    }

    internal class FogCheckBox : Button
    {
        protected override void OnClick()
        {
            base.Checked = !(base.Checked);
            MapView.ActiveView.ShowFog = base.Checked;
        }

        protected override void OnUpdate()
        {
            base.Enabled = MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display3D;
            base.Checked = (MapView.ActiveView.ShowFog && base.Enabled);
        }
    }

    internal class TargetPositionCheckBox : Button
    {
        public TargetPositionCheckBox()
        {
            base.Checked = MapView.ActiveView.ShowTargetPosition;
            // Changes to the view made outside this button are picked up through SettingsChanged.
            ESRI.ArcGISExplorer.Application.Application.SettingsChanged += new EventHandler(Application_SettingsChanged);
        }

        protected override void OnClick()
        {
            base.Checked = !(base.Checked);
            MapView.ActiveView.ShowTargetPosition = base.Checked;
        }

        /// <summary>
        /// Copies the view's current value rather than toggling, so repeated events leave the state
        /// unchanged.
        /// </summary>
        void Application_SettingsChanged(object sender, EventArgs e)
        {
            base.Checked = MapView.ActiveView.ShowTargetPosition;
        }
    }

    internal class PositionInformationCheckBox : Button
    {
        public PositionInformationCheckBox()
        {
            // The initial state comes from the view, as for target position.
            base.Checked = MapView.ActiveView.ShowPositionText;
            ESRI.ArcGISExplorer.Application.Application.SettingsChanged += new EventHandler(Application_SettingsChanged);
        }

        protected override void OnClick()
        {
            base.Checked = !(base.Checked);
            MapView.ActiveView.ShowPositionText = base.Checked;
        }

        /// <summary>
        /// Resyncs to ShowPositionText whenever application settings change.
        /// </summary>
        void Application_SettingsChanged(object sender, EventArgs e)
        {
            base.Checked = MapView.ActiveView.ShowPositionText;
        }
    }
}
