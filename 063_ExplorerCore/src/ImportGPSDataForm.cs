/*
 * A modal options dialog for a GPS file import. The caller reads its choices through the read-only
 * properties. Waypoints, routes and tracks start checked. Drawing points and attaching to the
 * surface start unchecked.
 */
using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that chooses what is imported from GPS files: waypoints, routes, tracks, whether
    /// track points are drawn and whether the data is placed on the surface.
    /// </summary>
    internal class ImportGPSDataForm : Globalization.Form
    {
        private readonly CheckBox _waypointsCheckBox = new CheckBox() { Text = Properties.Resources.GPSWaypoints, AutoSize = true, Checked = true };
        private readonly CheckBox _routesCheckBox = new CheckBox() { Text = Properties.Resources.GPSRoutes, AutoSize = true, Checked = true };
        private readonly CheckBox _tracksCheckBox = new CheckBox() { Text = Properties.Resources.GPSTracks, AutoSize = true, Checked = true };
        private readonly CheckBox _drawPointsCheckBox = new CheckBox() { Text = Properties.Resources.GPSDrawPoints, AutoSize = true };
        private readonly CheckBox _attachSurfaceCheckBox = new CheckBox() { Text = Properties.Resources.GPSAttachSurface, AutoSize = true };

        /// <summary>
        /// fileCount is only formatted into the heading label.
        /// </summary>
        public ImportGPSDataForm(int fileCount)
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, "", new Label() { Text = String.Format(Properties.Resources.GPSImportFiles, fileCount), AutoSize = true });
            DialogLayout.Add(table, "", _waypointsCheckBox);
            DialogLayout.Add(table, "", _routesCheckBox);
            DialogLayout.Add(table, "", _tracksCheckBox);
            DialogLayout.Add(table, "", _drawPointsCheckBox);
            DialogLayout.Add(table, "", _attachSurfaceCheckBox);
            DialogLayout.End(this, table);
            // Drawing points only has meaning for tracks, so that box is enabled only while Tracks
            // is checked. Tracks starts checked, so the box starts enabled.
            _tracksCheckBox.CheckedChanged += delegate { _drawPointsCheckBox.Enabled = _tracksCheckBox.Checked; };
        }

        public bool Waypoints
        {
            get { return _waypointsCheckBox.Checked; }
        }

        public bool Routes
        {
            get { return _routesCheckBox.Checked; }
        }

        public bool Tracks
        {
            get { return _tracksCheckBox.Checked; }
        }

        public bool DrawPoints
        {
            // A points box left checked but disabled does not count: with Tracks cleared, this
            // answers false whatever the other box shows.
            get { return _tracksCheckBox.Checked && _drawPointsCheckBox.Checked; }
        }

        public bool AttachSurface
        {
            get { return _attachSurfaceCheckBox.Checked; }
        }
    }
}
